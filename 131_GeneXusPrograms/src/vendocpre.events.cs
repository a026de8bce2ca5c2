/*
 * Page-event handlers for a web settings page for document-expiry mail: sender, server, body
 * texts, test mode and the tab shown. On a GET request the start routine reads each setting from a
 * parameter store, short values through pparlc and pparln40 and long texts through pparlclargo,
 * mostly under the group "VencDocP". It pushes each value to the client with AssignAttri and fills
 * in defaults where a value comes back zero or blank. On every request it hides the test-send
 * controls and restores the active tab from the web session. The tab button handlers restyle six
 * buttons, set AV35TabActual and then run S152 followed by S142. All handlers share the
 * returnInSub flag, which a subroutine can set to end the calling event early.
 */
using System;
using System.Runtime.CompilerServices;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class vendocpre : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start routine. Control runs in a fixed order: first the settings load (GET only), then the
      /// test-send controls are hidden, and last the tab is restored from the session. The
      /// subroutines S112, S122, S132 and S142 are called between steps. After each call, the
      /// handler returns at once if that call set returnInSub, so any later step is skipped.
      /// </summary>
      protected void E117H2( )
      {
         /* Start Routine */
         returnInSub = false;
         // Only a GET request reloads the stored settings. Any other method skips this whole block
         // and runs only the control hiding and tab restoration below it.
         if ( StringUtil.StrCmp(AV30httpRequest.Method, "GET") == 0 )
         {
            // Each short lookup loads group "VencDocP", a key and a zero into GXt_* temporaries
            // because the called procedure takes them by ref. The wanted value comes back through
            // the last ref argument.
            GXt_char1 = "VencDocP";
            GXt_char2 = "ServSMTP";
            GXt_int3 = 0;
            // pparlc is used for text settings and pparln40 for numeric ones. The same
            // three-temporaries-plus-target shape repeats for every key below.
            new pparlc(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV28ServidorSMTP) ;
            // AssignAttri sends the new value of the named attribute to the client. It follows
            // every change, so the page shows what the server now holds.
            AssignAttri("", false, "AV28ServidorSMTP", AV28ServidorSMTP);
            GXt_char4 = "VencDocP";
            GXt_char5 = "ServReqA";
            GXt_int6 = 0;
            new pparln40(context ).execute( ref  GXt_char4, ref  GXt_char5, ref  GXt_int6, ref  AV27ServidorReqAut) ;
            // Numeric flags are sent as one-digit text via StringUtil.Str(value, 1, 0). A value of
            // 1 is sent as "1".
            AssignAttri("", false, "AV27ServidorReqAut", StringUtil.Str( (decimal)(AV27ServidorReqAut), 1, 0));
            GXt_char7 = "VencDocP";
            GXt_char8 = "ServUsu";
            GXt_int9 = 0;
            new pparlc(context ).execute( ref  GXt_char7, ref  GXt_char8, ref  GXt_int9, ref  AV29ServidorUsuario) ;
            AssignAttri("", false, "AV29ServidorUsuario", AV29ServidorUsuario);
            GXt_char10 = "VencDocP";
            GXt_char11 = "ServContr";
            GXt_int12 = 0;
            new pparlc(context ).execute( ref  GXt_char10, ref  GXt_char11, ref  GXt_int12, ref  AV26ServidorContrasenia) ;
            AssignAttri("", false, "AV26ServidorContrasenia", AV26ServidorContrasenia);
            GXt_char13 = "VencDocP";
            GXt_char14 = "ServRecCon";
            GXt_int15 = 0;
            new pparln40(context ).execute( ref  GXt_char13, ref  GXt_char14, ref  GXt_int15, ref  AV25RecordarContrasenia) ;
            AssignAttri("", false, "AV25RecordarContrasenia", StringUtil.Str( (decimal)(AV25RecordarContrasenia), 1, 0));
            GXt_char16 = "VencDocP";
            GXt_char17 = "Puerto";
            GXt_int18 = 0;
            new pparln40(context ).execute( ref  GXt_char16, ref  GXt_char17, ref  GXt_int18, ref  AV36PuertoSMTP) ;
            // The port is sent as left-trimmed text of up to four digits. A port of 587 is sent as
            // "587".
            AssignAttri("", false, "AV36PuertoSMTP", StringUtil.LTrimStr( (decimal)(AV36PuertoSMTP), 4, 0));
            // A stored port of 0 is replaced with 25 and sent again. For example, 0 becomes 25,
            // while 465 is kept as is.
            if ( 0 == AV36PuertoSMTP )
            {
               AV36PuertoSMTP = 25;
               AssignAttri("", false, "AV36PuertoSMTP", StringUtil.LTrimStr( (decimal)(AV36PuertoSMTP), 4, 0));
            }
            // The GXt_char16/17 and GXt_int18 temporaries are reused, with their roles swapped.
            // This works because every temporary is reassigned right before the call that uses it.
            GXt_char17 = "VencDocP";
            GXt_char16 = "SSLTLS";
            GXt_int18 = 0;
            new pparln40(context ).execute( ref  GXt_char17, ref  GXt_char16, ref  GXt_int18, ref  AV37SSL_TLS) ;
            AssignAttri("", false, "AV37SSL_TLS", StringUtil.Str( (decimal)(AV37SSL_TLS), 1, 0));
            // S112 runs once the server settings (host, authentication, user, password, port,
            // SSL/TLS) are loaded. If it sets returnInSub, none of the remaining settings are
            // read.
            S112 ();
            if (returnInSub) return;
            GXt_char14 = "VencDocP";
            GXt_char13 = "NomRemite";
            GXt_int15 = 0;
            new pparlc(context ).execute( ref  GXt_char14, ref  GXt_char13, ref  GXt_int15, ref  AV19NombreRemitente) ;
            AssignAttri("", false, "AV19NombreRemitente", AV19NombreRemitente);
            GXt_char11 = "VencDocP";
            GXt_char10 = "CorrRemite";
            GXt_int12 = 0;
            new pparlc(context ).execute( ref  GXt_char11, ref  GXt_char10, ref  GXt_int12, ref  AV8CorreoRemitente) ;
            AssignAttri("", false, "AV8CorreoRemitente", AV8CorreoRemitente);
            // The wait time is preset to 2 before the lookup. That value is what stays on screen
            // if the call leaves the ref argument as it is. The value is sent with at most two
            // digits.
            AV12EsperarSeg = 2;
            AssignAttri("", false, "AV12EsperarSeg", StringUtil.LTrimStr( (decimal)(AV12EsperarSeg), 2, 0));
            GXt_char17 = "VencDocP";
            GXt_char16 = "EsperarSeg";
            GXt_int18 = 0;
            new pparln40(context ).execute( ref  GXt_char17, ref  GXt_char16, ref  GXt_int18, ref  AV12EsperarSeg) ;
            AssignAttri("", false, "AV12EsperarSeg", StringUtil.LTrimStr( (decimal)(AV12EsperarSeg), 2, 0));
            // "INT" is the preset send method. Only the exact value "CMDL" makes the command field
            // visible (see E127H2).
            AV38metodoEnvio = "INT";
            AssignAttri("", false, "AV38metodoEnvio", AV38metodoEnvio);
            GXt_char17 = "VencDocP";
            GXt_char16 = "MetEnvio";
            GXt_int18 = 0;
            new pparlc(context ).execute( ref  GXt_char17, ref  GXt_char16, ref  GXt_int18, ref  AV38metodoEnvio) ;
            AssignAttri("", false, "AV38metodoEnvio", AV38metodoEnvio);
            // S122 is called after the send method is known. E257H2 also calls it on its own.
            S122 ();
            if (returnInSub) return;
            // The command-line template holds %name% placeholders for the sender, server, port,
            // credentials, TLS flag, recipient, subject, body file and log. They are not
            // substituted here. The stored "ComEnvio" value read next can replace the whole
            // template.
            AV39comando = "\"%carpeta_webapp%sendEmail.exe\" -f \"%remitente%\" -s \"%servidor%:%puerto%\" -xu \"%usuario%\" -xp \"%contrasenia%\" -o tls=%tls% -t \"%destinatario%\" -u \"%asunto%\" -o message-file=\"%cuerpo%\" -v -l \"%log%\"";
            AssignAttri("", false, "AV39comando", AV39comando);
            // pparlclargo takes the group and key by value and only the text by ref. It is used
            // for every long text in this routine.
            new pparlclargo(context ).execute( "VencDocP", "ComEnvio", ref  AV39comando) ;
            AssignAttri("", false, "AV39comando", AV39comando);
            GXt_char17 = "VencDocP";
            GXt_char16 = "NomAdmin";
            GXt_int18 = 0;
            new pparlc(context ).execute( ref  GXt_char17, ref  GXt_char16, ref  GXt_int18, ref  AV18NombreAdminis) ;
            AssignAttri("", false, "AV18NombreAdminis", AV18NombreAdminis);
            GXt_char14 = "VencDocP";
            GXt_char13 = "CorrAdmin";
            GXt_int15 = 0;
            new pparlc(context ).execute( ref  GXt_char14, ref  GXt_char13, ref  GXt_int15, ref  AV6CorreoAdminis) ;
            AssignAttri("", false, "AV6CorreoAdminis", AV6CorreoAdminis);
            // The subject is preset in Spanish. The stored "Asunto" setting can overwrite it
            // through the ref argument.
            AV5AsuntoMsg = "Aviso de vencimiento de documento";
            AssignAttri("", false, "AV5AsuntoMsg", AV5AsuntoMsg);
            GXt_char17 = "VencDocP";
            GXt_char16 = "Asunto";
            GXt_int18 = 0;
            new pparlc(context ).execute( ref  GXt_char17, ref  GXt_char16, ref  GXt_int18, ref  AV5AsuntoMsg) ;
            AssignAttri("", false, "AV5AsuntoMsg", AV5AsuntoMsg);
            // The birthday-mail subject follows the same preset-then-lookup pattern, using the key
            // "AsuntoCump".
            AV33AsuntoMsgCumple = "Próximos cumpleaños";
            AssignAttri("", false, "AV33AsuntoMsgCumple", AV33AsuntoMsgCumple);
            GXt_char17 = "VencDocP";
            GXt_char16 = "AsuntoCump";
            GXt_int18 = 0;
            new pparlc(context ).execute( ref  GXt_char17, ref  GXt_char16, ref  GXt_int18, ref  AV33AsuntoMsgCumple) ;
            AssignAttri("", false, "AV33AsuntoMsgCumple", AV33AsuntoMsgCumple);
            // Each message body is read as long text. A body that comes back empty or
            // whitespace-only is replaced by a default.
            new pparlclargo(context ).execute( "VencDocP", "Cuerpo", ref  AV10CuerpoMsg) ;
            AssignAttri("", false, "AV10CuerpoMsg", AV10CuerpoMsg);
            // RTrim makes a body of only spaces count as empty. For example, "   " is replaced by
            // the default text, while " Hola" is kept.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10CuerpoMsg)) )
            {
               GXt_char17 = AV10CuerpoMsg;
               // The default generator takes a numeric selector and returns text through an out
               // argument. Selector 2 fills the recipient body.
               new vencdocprefcuerpodefault(context ).execute(  2, out  GXt_char17) ;
               AV10CuerpoMsg = GXt_char17;
               AssignAttri("", false, "AV10CuerpoMsg", AV10CuerpoMsg);
            }
            new pparlclargo(context ).execute( "VencDocP", "CuerpoAdm", ref  AV11CuerpoMsgAdm) ;
            AssignAttri("", false, "AV11CuerpoMsgAdm", AV11CuerpoMsgAdm);
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11CuerpoMsgAdm)) )
            {
               GXt_char17 = AV11CuerpoMsgAdm;
               // Selector 1 fills the administrator body (CuerpoAdm).
               new vencdocprefcuerpodefault(context ).execute(  1, out  GXt_char17) ;
               AV11CuerpoMsgAdm = GXt_char17;
               AssignAttri("", false, "AV11CuerpoMsgAdm", AV11CuerpoMsgAdm);
            }
            new pparlclargo(context ).execute( "VencDocP", "CuerpoCump", ref  AV34CuerpoMsgCumple) ;
            AssignAttri("", false, "AV34CuerpoMsgCumple", AV34CuerpoMsgCumple);
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34CuerpoMsgCumple)) )
            {
               GXt_char17 = AV34CuerpoMsgCumple;
               // Selector 3 fills the birthday body (CuerpoCump).
               new vencdocprefcuerpodefault(context ).execute(  3, out  GXt_char17) ;
               AV34CuerpoMsgCumple = GXt_char17;
               AssignAttri("", false, "AV34CuerpoMsgCumple", AV34CuerpoMsgCumple);
            }
            // The evaluator and evaluated bodies are read from the groups "PlanCoEvlr" and
            // "PlanCoEvdo", not "VencDocP". Changing their storage location means editing these
            // group names.
            new pparlclargo(context ).execute( "PlanCoEvlr", "PlanEvldr", ref  AV42CuerpoMsgEvldr) ;
            AssignAttri("", false, "AV42CuerpoMsgEvldr", AV42CuerpoMsgEvldr);
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV42CuerpoMsgEvldr)) )
            {
               GXt_char17 = AV42CuerpoMsgEvldr;
               // Selector 4 fills the evaluator body, and selector 5 below fills the evaluated
               // body.
               new vencdocprefcuerpodefault(context ).execute(  4, out  GXt_char17) ;
               AV42CuerpoMsgEvldr = GXt_char17;
               AssignAttri("", false, "AV42CuerpoMsgEvldr", AV42CuerpoMsgEvldr);
            }
            new pparlclargo(context ).execute( "PlanCoEvdo", "PlanEvldo", ref  AV43CuerpoMsgEvldo) ;
            AssignAttri("", false, "AV43CuerpoMsgEvldo", AV43CuerpoMsgEvldo);
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV43CuerpoMsgEvldo)) )
            {
               GXt_char17 = AV43CuerpoMsgEvldo;
               new vencdocprefcuerpodefault(context ).execute(  5, out  GXt_char17) ;
               AV43CuerpoMsgEvldo = GXt_char17;
               AssignAttri("", false, "AV43CuerpoMsgEvldo", AV43CuerpoMsgEvldo);
            }
            GXt_char16 = "VencDocP";
            GXt_char14 = "ModoPrueba";
            GXt_int18 = 0;
            // The test-mode flag is a numeric setting sent as one digit.
            new pparln40(context ).execute( ref  GXt_char16, ref  GXt_char14, ref  GXt_int18, ref  AV17ModoPrueba) ;
            AssignAttri("", false, "AV17ModoPrueba", StringUtil.Str( (decimal)(AV17ModoPrueba), 1, 0));
            // S132 runs after the test-mode flag is loaded and before the test address is read. If
            // it sets returnInSub, the load stops here.
            S132 ();
            if (returnInSub) return;
            GXt_char13 = "VencDocP";
            GXt_char11 = "CorrPrueba";
            GXt_int15 = 0;
            new pparlc(context ).execute( ref  GXt_char13, ref  GXt_char11, ref  GXt_int15, ref  AV7CorreoPruebas) ;
            AssignAttri("", false, "AV7CorreoPruebas", AV7CorreoPruebas);
            // History retention is preset to 6 months before the lookup. It is sent with at most
            // two digits.
            AV16MantHistoriaMeses = 6;
            AssignAttri("", false, "AV16MantHistoriaMeses", StringUtil.LTrimStr( (decimal)(AV16MantHistoriaMeses), 2, 0));
            GXt_char17 = "VencDocP";
            GXt_char16 = "MantHisMes";
            GXt_int18 = 0;
            new pparln40(context ).execute( ref  GXt_char17, ref  GXt_char16, ref  GXt_int18, ref  AV16MantHistoriaMeses) ;
            AssignAttri("", false, "AV16MantHistoriaMeses", StringUtil.LTrimStr( (decimal)(AV16MantHistoriaMeses), 2, 0));
            // The evaluation-notification switch comes from the separate group "GENTEAG" with key
            // "NOTIEVA".
            GXt_char14 = "GENTEAG";
            GXt_char13 = "NOTIEVA";
            GXt_int15 = 0;
            new pparln40(context ).execute( ref  GXt_char14, ref  GXt_char13, ref  GXt_int15, ref  AV41NotificacionesEvaluaciones) ;
            AssignAttri("", false, "AV41NotificacionesEvaluaciones", StringUtil.Str( (decimal)(AV41NotificacionesEvaluaciones), 1, 0));
            // Only the value 1 shows the evaluator and evaluated labels and editors. Any other
            // value, such as 0 or 2, hides all four.
            if ( AV41NotificacionesEvaluaciones == 1 )
            {
               lblCuerpoevaluador_Visible = 1;
               AssignProp("", false, lblCuerpoevaluador_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblCuerpoevaluador_Visible), 5, 0), true);
               edtavCuerpomsgevldr_Visible = 1;
               AssignProp("", false, edtavCuerpomsgevldr_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCuerpomsgevldr_Visible), 5, 0), true);
               lblCuerpoevaluados_Visible = 1;
               AssignProp("", false, lblCuerpoevaluados_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblCuerpoevaluados_Visible), 5, 0), true);
               edtavCuerpomsgevldo_Visible = 1;
               AssignProp("", false, edtavCuerpomsgevldo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCuerpomsgevldo_Visible), 5, 0), true);
            }
            else
            {
               lblCuerpoevaluador_Visible = 0;
               AssignProp("", false, lblCuerpoevaluador_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblCuerpoevaluador_Visible), 5, 0), true);
               edtavCuerpomsgevldr_Visible = 0;
               AssignProp("", false, edtavCuerpomsgevldr_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCuerpomsgevldr_Visible), 5, 0), true);
               lblCuerpoevaluados_Visible = 0;
               AssignProp("", false, lblCuerpoevaluados_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblCuerpoevaluados_Visible), 5, 0), true);
               edtavCuerpomsgevldo_Visible = 0;
               AssignProp("", false, edtavCuerpomsgevldo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCuerpomsgevldo_Visible), 5, 0), true);
            }
         }
         // These steps sit outside the GET block, so they run on every start. The recipient,
         // subject and body fields and the send button are hidden each time, whatever they showed
         // before.
         lblLbldestinatario_Visible = 0;
         AssignProp("", false, lblLbldestinatario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblLbldestinatario_Visible), 5, 0), true);
         edtavDestinatarioprueba_Visible = 0;
         AssignProp("", false, edtavDestinatarioprueba_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDestinatarioprueba_Visible), 5, 0), true);
         lblLblasunto_Visible = 0;
         AssignProp("", false, lblLblasunto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblLblasunto_Visible), 5, 0), true);
         edtavAsunto_Visible = 0;
         AssignProp("", false, edtavAsunto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavAsunto_Visible), 5, 0), true);
         lblLblcuerpo_Visible = 0;
         AssignProp("", false, lblLblcuerpo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblLblcuerpo_Visible), 5, 0), true);
         edtavCuerpo_Visible = 0;
         AssignProp("", false, edtavCuerpo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCuerpo_Visible), 5, 0), true);
         bttBotonemail_Visible = 0;
         AssignProp("", false, bttBotonemail_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBotonemail_Visible), 5, 0), true);
         // The active tab is read from the web session key "Vencimientos". NumberUtil.Val parses
         // it with "." as the decimal separator, and the result is cast to short. A stored "3"
         // becomes tab 3.
         AV35TabActual = (short)(NumberUtil.Val( AV32WebSession.Get("Vencimientos"), "."));
         AssignAttri("", false, "AV35TabActual", StringUtil.Str( (decimal)(AV35TabActual), 1, 0));
         // S142 runs last, after AV35TabActual is set, so it sees the restored tab.
         S142 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// The command field is shown only when the send method equals "CMDL". Any other value,
      /// including the preset "INT", hides it.
      /// </summary>
      protected void E127H2( )
      {
         returnInSub = false;
         // StringUtil.StrCmp returns 0 on a match, which is why the condition tests for == 0.
         if ( StringUtil.StrCmp(AV38metodoEnvio, "CMDL") == 0 )
         {
            edtavComando_Visible = 1;
            AssignProp("", false, edtavComando_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavComando_Visible), 5, 0), true);
         }
         else
         {
            edtavComando_Visible = 0;
            AssignProp("", false, edtavComando_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavComando_Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// This handler only resets returnInSub and runs S122 again. The start routine also calls
      /// S122, after it loads the send method.
      /// </summary>
      protected void E257H2( )
      {
         returnInSub = false;
         S122 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Sender-tab button handler. It marks this button with the "ActionButtonSelected" class and
      /// the light colour RGB(224,255,255). The other five buttons get "ActionButtonDisabled" and
      /// RGB(158,214,255). The same layout is repeated in each tab handler below.
      /// </summary>
      protected void E137H2( )
      {
         /* Buttonremitente_Click Routine */
         returnInSub = false;
         bttButtonremitente_Class = "ActionButtonSelected";
         AssignProp("", false, bttButtonremitente_Internalname, "Class", bttButtonremitente_Class, true);
         bttButtonremitente_Backcolor = GeneXus.Utils.GXUtil.RGB( 224, 255, 255);
         // The colour is sent as left-trimmed text of up to nine digits, the width used for every
         // button colour in these handlers.
         AssignProp("", false, bttButtonremitente_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonremitente_Backcolor), 9, 0), true);
         bttButtondestinatario_Class = "ActionButtonDisabled";
         AssignProp("", false, bttButtondestinatario_Internalname, "Class", bttButtondestinatario_Class, true);
         bttButtondestinatario_Backcolor = GeneXus.Utils.GXUtil.RGB( 158, 214, 255);
         AssignProp("", false, bttButtondestinatario_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtondestinatario_Backcolor), 9, 0), true);
         bttButtoncorreo_Class = "ActionButtonDisabled";
         AssignProp("", false, bttButtoncorreo_Internalname, "Class", bttButtoncorreo_Class, true);
         bttButtoncorreo_Backcolor = GeneXus.Utils.GXUtil.RGB( 158, 214, 255);
         AssignProp("", false, bttButtoncorreo_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtoncorreo_Backcolor), 9, 0), true);
         bttButtonpreferencias_Class = "ActionButtonDisabled";
         AssignProp("", false, bttButtonpreferencias_Internalname, "Class", bttButtonpreferencias_Class, true);
         bttButtonpreferencias_Backcolor = GeneXus.Utils.GXUtil.RGB( 158, 214, 255);
         AssignProp("", false, bttButtonpreferencias_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonpreferencias_Backcolor), 9, 0), true);
         bttButtoncumple_Class = "ActionButtonDisabled";
         AssignProp("", false, bttButtoncumple_Internalname, "Class", bttButtoncumple_Class, true);
         bttButtoncumple_Backcolor = GeneXus.Utils.GXUtil.RGB( 158, 214, 255);
         AssignProp("", false, bttButtoncumple_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtoncumple_Backcolor), 9, 0), true);
         bttButtonevaluaciones_Class = "ActionButtonDisabled";
         AssignProp("", false, bttButtonevaluaciones_Internalname, "Class", bttButtonevaluaciones_Class, true);
         bttButtonevaluaciones_Backcolor = GeneXus.Utils.GXUtil.RGB( 158, 214, 255);
         AssignProp("", false, bttButtonevaluaciones_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonevaluaciones_Backcolor), 9, 0), true);
         // Tab numbers are 1 for the sender, 2 for the recipient, 3 for mail and 4 for birthdays.
         // The start routine reads the tab number back from the session.
         AV35TabActual = 1;
         AssignAttri("", false, "AV35TabActual", StringUtil.Str( (decimal)(AV35TabActual), 1, 0));
         // S152 runs before S142 in every tab handler. If S152 sets returnInSub, S142 does not
         // run.
         S152 ();
         if (returnInSub) return;
         S142 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Recipient-tab handler. Only this button is styled as selected, and it sets tab 2.
      /// </summary>
      protected void E147H2( )
      {
         /* Buttondestinatario_Click Routine */
         returnInSub = false;
         bttButtonremitente_Class = "ActionButtonDisabled";
         AssignProp("", false, bttButtonremitente_Internalname, "Class", bttButtonremitente_Class, true);
         bttButtonremitente_Backcolor = GeneXus.Utils.GXUtil.RGB( 158, 214, 255);
         AssignProp("", false, bttButtonremitente_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonremitente_Backcolor), 9, 0), true);
         bttButtondestinatario_Class = "ActionButtonSelected";
         AssignProp("", false, bttButtondestinatario_Internalname, "Class", bttButtondestinatario_Class, true);
         bttButtondestinatario_Backcolor = GeneXus.Utils.GXUtil.RGB( 224, 255, 255);
         AssignProp("", false, bttButtondestinatario_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtondestinatario_Backcolor), 9, 0), true);
         bttButtoncorreo_Class = "ActionButtonDisabled";
         AssignProp("", false, bttButtoncorreo_Internalname, "Class", bttButtoncorreo_Class, true);
         bttButtoncorreo_Backcolor = GeneXus.Utils.GXUtil.RGB( 158, 214, 255);
         AssignProp("", false, bttButtoncorreo_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtoncorreo_Backcolor), 9, 0), true);
         bttButtonpreferencias_Class = "ActionButtonDisabled";
         AssignProp("", false, bttButtonpreferencias_Internalname, "Class", bttButtonpreferencias_Class, true);
         bttButtonpreferencias_Backcolor = GeneXus.Utils.GXUtil.RGB( 158, 214, 255);
         AssignProp("", false, bttButtonpreferencias_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonpreferencias_Backcolor), 9, 0), true);
         bttButtoncumple_Class = "ActionButtonDisabled";
         AssignProp("", false, bttButtoncumple_Internalname, "Class", bttButtoncumple_Class, true);
         bttButtoncumple_Backcolor = GeneXus.Utils.GXUtil.RGB( 158, 214, 255);
         AssignProp("", false, bttButtoncumple_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtoncumple_Backcolor), 9, 0), true);
         bttButtonevaluaciones_Class = "ActionButtonDisabled";
         AssignProp("", false, bttButtonevaluaciones_Internalname, "Class", bttButtonevaluaciones_Class, true);
         bttButtonevaluaciones_Backcolor = GeneXus.Utils.GXUtil.RGB( 158, 214, 255);
         AssignProp("", false, bttButtonevaluaciones_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonevaluaciones_Backcolor), 9, 0), true);
         // Tab 2 is passed on to S152 and S142.
         AV35TabActual = 2;
         AssignAttri("", false, "AV35TabActual", StringUtil.Str( (decimal)(AV35TabActual), 1, 0));
         S152 ();
         if (returnInSub) return;
         S142 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Mail-tab handler. Only this button is styled as selected, and it sets tab 3.
      /// </summary>
      protected void E157H2( )
      {
         /* Buttoncorreo_Click Routine */
         returnInSub = false;
         bttButtonremitente_Class = "ActionButtonDisabled";
         AssignProp("", false, bttButtonremitente_Internalname, "Class", bttButtonremitente_Class, true);
         bttButtonremitente_Backcolor = GeneXus.Utils.GXUtil.RGB( 158, 214, 255);
         AssignProp("", false, bttButtonremitente_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonremitente_Backcolor), 9, 0), true);
         bttButtondestinatario_Class = "ActionButtonDisabled";
         AssignProp("", false, bttButtondestinatario_Internalname, "Class", bttButtondestinatario_Class, true);
         bttButtondestinatario_Backcolor = GeneXus.Utils.GXUtil.RGB( 158, 214, 255);
         AssignProp("", false, bttButtondestinatario_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtondestinatario_Backcolor), 9, 0), true);
         bttButtoncorreo_Class = "ActionButtonSelected";
         AssignProp("", false, bttButtoncorreo_Internalname, "Class", bttButtoncorreo_Class, true);
         bttButtoncorreo_Backcolor = GeneXus.Utils.GXUtil.RGB( 224, 255, 255);
         AssignProp("", false, bttButtoncorreo_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtoncorreo_Backcolor), 9, 0), true);
         bttButtonpreferencias_Class = "ActionButtonDisabled";
         AssignProp("", false, bttButtonpreferencias_Internalname, "Class", bttButtonpreferencias_Class, true);
         bttButtonpreferencias_Backcolor = GeneXus.Utils.GXUtil.RGB( 158, 214, 255);
         AssignProp("", false, bttButtonpreferencias_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonpreferencias_Backcolor), 9, 0), true);
         bttButtoncumple_Class = "ActionButtonDisabled";
         AssignProp("", false, bttButtoncumple_Internalname, "Class", bttButtoncumple_Class, true);
         bttButtoncumple_Backcolor = GeneXus.Utils.GXUtil.RGB( 158, 214, 255);
         AssignProp("", false, bttButtoncumple_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtoncumple_Backcolor), 9, 0), true);
         bttButtonevaluaciones_Class = "ActionButtonDisabled";
         AssignProp("", false, bttButtonevaluaciones_Internalname, "Class", bttButtonevaluaciones_Class, true);
         bttButtonevaluaciones_Backcolor = GeneXus.Utils.GXUtil.RGB( 158, 214, 255);
         AssignProp("", false, bttButtonevaluaciones_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonevaluaciones_Backcolor), 9, 0), true);
         // Tab 3 is passed on to S152 and S142.
         AV35TabActual = 3;
         AssignAttri("", false, "AV35TabActual", StringUtil.Str( (decimal)(AV35TabActual), 1, 0));
         S152 ();
         if (returnInSub) return;
         S142 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Birthday-tab handler. Only this button is styled as selected, and it sets tab 4.
      /// </summary>
      protected void E167H2( )
      {
         /* Buttoncumple_Click Routine */
         returnInSub = false;
         bttButtonremitente_Class = "ActionButtonDisabled";
         AssignProp("", false, bttButtonremitente_Internalname, "Class", bttButtonremitente_Class, true);
         bttButtonremitente_Backcolor = GeneXus.Utils.GXUtil.RGB( 158, 214, 255);
         AssignProp("", false, bttButtonremitente_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonremitente_Backcolor), 9, 0), true);
         bttButtondestinatario_Class = "ActionButtonDisabled";
         AssignProp("", false, bttButtondestinatario_Internalname, "Class", bttButtondestinatario_Class, true);
         bttButtondestinatario_Backcolor = GeneXus.Utils.GXUtil.RGB( 158, 214, 255);
         AssignProp("", false, bttButtondestinatario_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtondestinatario_Backcolor), 9, 0), true);
         bttButtoncorreo_Class = "ActionButtonDisabled";
         AssignProp("", false, bttButtoncorreo_Internalname, "Class", bttButtoncorreo_Class, true);
         bttButtoncorreo_Backcolor = GeneXus.Utils.GXUtil.RGB( 158, 214, 255);
         AssignProp("", false, bttButtoncorreo_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtoncorreo_Backcolor), 9, 0), true);
         bttButtonpreferencias_Class = "ActionButtonDisabled";
         AssignProp("", false, bttButtonpreferencias_Internalname, "Class", bttButtonpreferencias_Class, true);
         bttButtonpreferencias_Backcolor = GeneXus.Utils.GXUtil.RGB( 158, 214, 255);
         AssignProp("", false, bttButtonpreferencias_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonpreferencias_Backcolor), 9, 0), true);
         bttButtoncumple_Class = "ActionButtonSelected";
         AssignProp("", false, bttButtoncumple_Internalname, "Class", bttButtoncumple_Class, true);
         bttButtoncumple_Backcolor = GeneXus.Utils.GXUtil.RGB( 224, 255, 255);
         AssignProp("", false, bttButtoncumple_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtoncumple_Backcolor), 9, 0), true);
         bttButtonevaluaciones_Class = "ActionButtonDisabled";
         AssignProp("", false, bttButtonevaluaciones_Internalname, "Class", bttButtonevaluaciones_Class, true);
         bttButtonevaluaciones_Backcolor = GeneXus.Utils.GXUtil.RGB( 158, 214, 255);
         AssignProp("", false, bttButtonevaluaciones_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonevaluaciones_Backcolor), 9, 0), true);
         // Tab 4 is the highest number set in these handlers.
         AV35TabActual = 4;
         AssignAttri("", false, "AV35TabActual", StringUtil.Str( (decimal)(AV35TabActual), 1, 0));
         // The same S152-then-S142 order is used here, with the same early return on returnInSub.
         S152 ();
         if (returnInSub) return;
         S142 ();
         if (returnInSub) return;
      }

   }

}

/*
 * Serves one window whose state is rebuilt on every request: INITWEB reads file and title from the
 * URL, the Start event (E11022) runs again and resets the shown file and the Resumir button, and
 * only then does a post's button event run and change them. Because of that order, Resumir's
 * summary lasts only for the answer to that post; the next post starts again from the original
 * file. Rendering reads the shown file from disk each time and builds the form action with
 * GetSelfLink, which needs GXKey set first. A print or Cerrar sets a flag that webExecute checks
 * to skip rendering.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The notice window that 111's wccapalin opens after an import with errors:
   /// muestraavisos.aspx with (file, title). It shows the title and the lines of the notice file.
   /// Its Start sums the file up (resumenavisos); Resumir, shown when resumenavisos asks for it
   /// (BotonResumir 1), shows the summary instead. Imprimir prints the file (rimpav1), Imprimir
   /// resumen the summary (rimpav2), as the answer of the post (nothing sets MostrarSoloErrores:
   /// every line is printed). Cerrar returns the file to the opener, as its popup asks.
   /// </summary>
   public class muestraavisos : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// IsMain is true here, so cleanup closes the connections of this instance's own context.
      /// </summary>
      public muestraavisos( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false leaves its connections open for the caller.
      /// </summary>
      public muestraavisos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// archivo is copied back to the caller after the page has run, so the caller sees whatever
      /// the field holds then; titulo is only read in.
      /// </summary>
      public void execute( ref string aP0_archivo ,
                           string aP1_titulo )
      {
         this.AV5archivo = aP0_archivo;
         this.AV6titulo = aP1_titulo;
         executePrivate();
         aP0_archivo=this.AV5archivo;
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>The parameters come by position in the (encrypted) URL: file, title.</summary>
      protected void INITWEB( )
      {
         // Runs on every request: it resets the internal names and makes Resumir visible again
         // before Start decides.
         initialize_properties( ) ;
         // nGotPars makes the parameters be read once for this instance.
         if ( nGotPars == 0 )
         {
            // Parameters come by position: the file first, the title next.
            AV5archivo = GetFirstPar( "archivo");
            AV6titulo = GetNextPar( );
            nGotPars = 1;
         }
      }

      public override void webExecute( )
      {
         // initialized is set to 1 by initialize, so a later call on the same instance keeps its
         // values.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // In Ajax call mode nothing runs but cleanup.
         if ( ! isAjaxCallMode( ) )
         {
            // The session cookie is decrypted with the server key; GetSelfLink encrypts the form
            // action with this key, so it must be set before rendering.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // A nonzero result from Start skips the events; otherwise the post's button runs after
            // Start.
            if ( ExecuteStartEvent( ) == 0 )
            {
               DispatchEvents( ) ;
            }
            // Print has already written its own document as the answer and Cerrar returns to the
            // opener, so appending the form then would add a second document.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ( nImpreso == 0 ) )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
               RenderHtmlContent( ) ;
               RenderHtmlCloseForm( ) ;
            }
         }
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // Clears a redirect target and a return flag left in the shared context, so nUserReturn 1
         // only comes from this request's Cerrar.
         context.wjLoc = "";
         context.nUserReturn = 0;
         /* Execute Start event */
         E11022 ();
         return (short)(GxWebError) ;
      }

      /// <summary>Runs the button that the post names in _EventName.</summary>
      public override void DispatchEvents( )
      {
         // A GET only shows the page; a post whose event name matches none of these does nothing
         // beyond Start.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            if ( StringUtil.StrCmp(sEvt, "E'RESUMIR'.") == 0 )
            {
               /* Execute user event: 'Resumir' */
               E12022 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "E'IMPRIMIR'.") == 0 )
            {
               /* Execute user event: 'Imprimir' */
               E13022 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "E'IMPRIMIRRESUMEN'.") == 0 )
            {
               /* Execute user event: 'ImprimirResumen' */
               E14022 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "E'CERRAR'.") == 0 )
            {
               /* Execute user event: 'Cerrar' */
               E15022 ();
            }
         }
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( AV6titulo) ;
         context.WriteHtmlTextNl( "</title>") ;
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Form\">") ;
         // The action is the page's own encrypted link, so the post brings file and title back and
         // INITWEB reads them again.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+GetSelfLink( )+"\">") ;
         // Empty until a button's client script puts its event name here (E'RESUMIR'. and so on)
         // and posts.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      /// <summary>The title, the lines of the file shown (one a row) and the buttons.</summary>
      public override void RenderHtmlContent( )
      {
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "center", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTitulo_Internalname, AV6titulo, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlockTitle", 0, "", 1, 1, 0, 0, "HLP_MuestraAvisos.htm");
         context.WriteHtmlText( "</td></tr>") ;
         // AV10ArchivoMostrado is the original file unless Resumir replaced it during this
         // request.
         AV8File.Source = AV10ArchivoMostrado;
         // Read as Windows-1252, the same encoding arimpav1 uses for its print.
         AV11lineas = AV8File.ReadAllLines("Windows-1252");
         AV13GXV1 = 1;
         while ( AV13GXV1 <= AV11lineas.Count )
         {
            AV12linea = AV11lineas.GetString(AV13GXV1);
            // Blank lines are skipped, but the counter still advances, so row ids keep the file's
            // line numbers.
            if ( StringUtil.StrCmp(StringUtil.Trim( AV12linea), "") != 0 )
            {
               context.WriteHtmlText( "<tr><td>") ;
               GxWebStd.gx_label_ctrl( context, lblAviso_Internalname+"_"+StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(AV13GXV1), 4, 0)), 4, "0"), AV12linea, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_MuestraAvisos.htm");
               context.WriteHtmlText( "</td></tr>") ;
            }
            AV13GXV1 = (int)(AV13GXV1+1);
         }
         context.WriteHtmlText( "<tr><td>") ;
         // Only Resumir's visibility varies, through bttBtnresumir_Visible; the other three
         // buttons are always written visible.
         GxWebStd.gx_button_ctrl( context, bttBtnresumir_Internalname, "", "Resumir", "", 5, "Resumir", "", "", "BtnEnter", bttBtnresumir_Visible, 1, "standard", "'',false,'E\\'RESUMIR\\'.'", "", "", context.GetButtonType( ), "HLP_MuestraAvisos.htm");
         GxWebStd.gx_button_ctrl( context, bttBtnimprimir_Internalname, "", "Imprimir", "", 5, "Imprimir", "", "", "BtnEnter", 1, 1, "standard", "'',false,'E\\'IMPRIMIR\\'.'", "", "", context.GetButtonType( ), "HLP_MuestraAvisos.htm");
         GxWebStd.gx_button_ctrl( context, bttBtnimprimirresumen_Internalname, "", "Imprimir resumen", "", 5, "Imprimir resumen", "", "", "BtnEnter", 1, 1, "standard", "'',false,'E\\'IMPRIMIRRESUMEN\\'.'", "", "", context.GetButtonType( ), "HLP_MuestraAvisos.htm");
         GxWebStd.gx_button_ctrl( context, bttBtncerrar_Internalname, "", "Cerrar", "", 5, "Cerrar", "", "", "BtnEnter", 1, 1, "standard", "'',false,'E\\'CERRAR\\'.'", "", "", context.GetButtonType( ), "HLP_MuestraAvisos.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
      }

      public override void RenderHtmlCloseForm( )
      {
         context.WriteHtmlTextNl( "</form>") ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>The page's own URL with its parameters, so that its post keeps them.</summary>
      public override String GetSelfLink( )
      {
         // The parameters go comma-separated after the page name, a six-character checksum is
         // appended, and the whole is encrypted with GXKey, the form INITWEB later reads by
         // position.
         GXEncryptionTmp = "muestraavisos.aspx"+UrlEncode(StringUtil.RTrim(AV5archivo)) + "," + UrlEncode(StringUtil.RTrim(AV6titulo));
         return formatLink("muestraavisos.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override String GetPgmname( )
      {
         return "MuestraAvisos" ;
      }

      public override String GetPgmdesc( )
      {
         return "Avisos" ;
      }

      /// <summary>Start: the file is shown; its summary is made, and Resumir shown as resumenavisos says.</summary>
      protected void E11022( )
      {
         /* Start Routine */
         new resumenavisos(context ).execute(  AV5archivo, out  AV7ArchivoResumido, out  AV9BotonResumir) ;
         // Set again on every request, so an earlier Resumir does not carry over.
         AV10ArchivoMostrado = AV5archivo;
         // Only 0 hides Resumir; any other value leaves it visible.
         if ( AV9BotonResumir == 0 )
         {
            bttBtnresumir_Visible = 0;
         }
      }

      /// <summary>Shows the summary in place of the file.</summary>
      protected void E12022( )
      {
         /* 'Resumir' Routine */
         AV10ArchivoMostrado = AV7ArchivoResumido;
      }

      /// <summary>Prints the file under the title (rimpav1): the print is the answer.</summary>
      protected void E13022( )
      {
         /* 'Imprimir' Routine */
         new rimpav1(context ).execute( ref  AV5archivo, ref  AV6titulo, ref  AV14MostrarSoloErrores) ;
         // Stops webExecute from rendering the form after the print has been written.
         nImpreso = 1;
      }

      /// <summary>Prints the summary under the title (rimpav2): the print is the answer.</summary>
      protected void E14022( )
      {
         /* 'ImprimirResumen' Routine */
         new rimpav2(context ).execute( ref  AV7ArchivoResumido, ref  AV6titulo, ref  AV14MostrarSoloErrores) ;
         // The summary path goes by ref and could come back changed, but Start recomputes it on
         // the next request.
         nImpreso = 1;
      }

      /// <summary>Returns to the opener with the file (the window's first parameter goes back).</summary>
      protected void E15022( )
      {
         /* 'Cerrar' Routine */
         context.setWebReturnParms(new Object[] {AV5archivo});
         // Names the variable whose value is returned, in the same order as the return values.
         context.setWebReturnParmsMetadata(new Object[] {"AV5archivo"});
         context.wjLocDisableFrm = 1;
         // Besides returning to the opener, nUserReturn 1 keeps webExecute from rendering the
         // form.
         context.nUserReturn = 1;
      }

      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         tblTable1_Internalname = "TABLE1";
         lblTitulo_Internalname = "TITULO";
         lblAviso_Internalname = "AVISO";
         bttBtnresumir_Internalname = "BTNRESUMIR";
         bttBtnimprimir_Internalname = "BTNIMPRIMIR";
         bttBtnimprimirresumen_Internalname = "BTNIMPRIMIRRESUMEN";
         bttBtncerrar_Internalname = "BTNCERRAR";
         // Reset to visible each request; Start may hide it again.
         bttBtnresumir_Visible = 1;
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         AV5archivo = "";
         AV6titulo = "";
         AV7ArchivoResumido = "";
         AV10ArchivoMostrado = "";
         AV12linea = "";
         AV8File = new GxFile(context.GetPhysicalPath());
         AV11lineas = new GxSimpleCollection<string>();
         sEvt = "";
         sStyleString = "";
         GXKey = "";
         GXEncryptionTmp = "";
         Form = new GXWebForm();
         // Marks the instance ready, so webExecute calls this only once per instance.
         initialized = 1;
      }

      private short nGotPars ;
      private short GxWebError ;
      private short initialized ;
      /// <summary>
      /// 1 after a print event; webExecute then skips rendering.
      /// </summary>
      private short nImpreso ;
      /// <summary>
      /// Filled by resumenavisos in Start; 0 hides Resumir.
      /// </summary>
      private short AV9BotonResumir ;
      private short AV14MostrarSoloErrores ;
      private int bttBtnresumir_Visible ;
      private int AV13GXV1 ;
      private string AV5archivo ;
      private string AV6titulo ;
      private string AV7ArchivoResumido ;
      /// <summary>
      /// The file RenderHtmlContent reads: the original or, after Resumir, the summary.
      /// </summary>
      private string AV10ArchivoMostrado ;
      private string AV12linea ;
      private string sEvt ;
      private string sStyleString ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string tblTable1_Internalname ;
      private string lblTitulo_Internalname ;
      private string lblAviso_Internalname ;
      private string bttBtnresumir_Internalname ;
      private string bttBtnimprimir_Internalname ;
      private string bttBtnimprimirresumen_Internalname ;
      private string bttBtncerrar_Internalname ;
      private GxSimpleCollection<string> AV11lineas ;
      private GxFile AV8File ;
      private GXWebForm Form ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
   }

}

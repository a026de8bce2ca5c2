/*
 * Shows the result of an import as a page: a title taken from the request parameter "Titulo", and
 * the error count and observation rows read from the session entry "SDTAvisosErrores". webExecute
 * drives each request. It initializes once, reads the parameter and decrypts the session key from
 * a cookie. A GET loads the list, a POST dispatches the Cerrar event, and the page is rendered
 * unless that event asked to return. The title, the error list and the key are fields shared
 * between these steps.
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
   /// The popup that an import opens when it finds errors (054's evresultwc and 053's
   /// evresultobjwc after impevobjetivos): msgimportacion.aspx with the import's title. It shows the
   /// observations that the import kept in the session ("SDTAvisosErrores": the spreadsheet's row and
   /// the text of each, the count of errors), which it takes out of the session, and its button
   /// Cerrar returns to the page that opened it.
   /// </summary>
   public class msgimportacion : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the entry point: it builds its own context and loads the data
      /// stores, and IsMain makes cleanup close the connections at the end.
      /// </summary>
      public msgimportacion( )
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
      /// Used when another program supplies the context: IsMain stays false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public msgimportacion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_Titulo )
      {
         this.AV5Titulo = aP0_Titulo;
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // nGotPars makes the parameter be read from the request once per instance.
         if ( nGotPars == 0 )
         {
            AV5Titulo = GetFirstPar( "Titulo");
            nGotPars = 1;
         }
      }

      public override void webExecute( )
      {
         // The initialized flag is set at the end of initialize, so fields are reset only on the
         // first run of an instance.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // GXKey must be set before rendering, because GetSelfLink encrypts the form's action
            // URL with it.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            if ( ExecuteStartEvent( ) == 0 )
            {
               DispatchEvents( ) ;
            }
            // Output is skipped when a redirect is pending or when the Cerrar event set
            // nUserReturn to 1.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
               RenderHtmlContent( ) ;
               RenderHtmlCloseForm( ) ;
            }
         }
         cleanup();
      }

      /// <summary>Start: the observations of the import, read once from the session (the next import begins a new list).</summary>
      public override short ExecuteStartEvent( )
      {
         // These are reset on every request, so a return flagged earlier cannot suppress this
         // page's output.
         context.wjLoc = "";
         context.nUserReturn = 0;
         // A POST does not read the list again, because it was removed from the session when the
         // page was first shown.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            AV6SDTAvisosErrores.FromXml(AV7WebSession.Get("SDTAvisosErrores"), null, "", "");
            AV7WebSession.Remove("SDTAvisosErrores");
         }
         return (short)(GxWebError) ;
      }

      /// <summary>Runs the button that the post names in _EventName: E'CERRAR'.</summary>
      public override void DispatchEvents( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The hidden field _EventName is written empty in RenderHtmlOpenForm, and the button's
            // client script fills it in before posting.
            sEvt = cgiGet( "_EventName");
            if ( StringUtil.StrCmp(sEvt, "E'CERRAR'.") == 0 )
            {
               /* Execute user event: 'Cerrar' */
               E11012 ();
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
         context.SendWebValue( AV5Titulo) ;
         context.WriteHtmlTextNl( "</title>") ;
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Form\">") ;
         // The action points back to this page through GetSelfLink, so the post carries the same
         // encrypted title.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+GetSelfLink( )+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      /// <summary>The title, the count of errors, the observations (row, text) and the button.</summary>
      public override void RenderHtmlContent( )
      {
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "center", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td colspan=\"2\">") ;
         GxWebStd.gx_label_ctrl( context, lblTitulo_Internalname, AV5Titulo, "", "", "", "'',false,''", "", "TextBlockTitle", 0, "", 1, 1, 0, 0, "HLP_MsgImportacion.htm");
         context.WriteHtmlText( "</td></tr><tr><td colspan=\"2\">") ;
         // The count comes from the list's own Canterrores field, not from the number of
         // observations. For example, 12 is formatted as "12" with width 4 and no decimals, then
         // trimmed, giving "Errores: 12".
         GxWebStd.gx_label_ctrl( context, lblCanterrores_Internalname, "Errores: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV6SDTAvisosErrores.gxTpr_Canterrores), 4, 0)), "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_MsgImportacion.htm");
         context.WriteHtmlText( "</td></tr><tr><th>Línea</th><th>Observación</th></tr>") ;
         // Item is indexed from 1, so the loop runs from 1 through Count inclusive; an empty list
         // writes only the header row.
         AV8GXV1 = 1;
         while ( AV8GXV1 <= AV6SDTAvisosErrores.gxTpr_Observaciones.Count )
         {
            AV9ObservacionesItem = ((SdtSDTAvisosErrores_ObservacionesItem)AV6SDTAvisosErrores.gxTpr_Observaciones.Item(AV8GXV1));
            context.WriteHtmlText( "<tr class=\"OBSERVACION\"><td>") ;
            // The row number is formatted with width 8 and then trimmed, so 1534 becomes "1534".
            context.SendWebValue( StringUtil.Trim( StringUtil.Str( (decimal)(AV9ObservacionesItem.gxTpr_Linea), 8, 0))) ;
            context.WriteHtmlText( "</td><td>") ;
            context.SendWebValue( StringUtil.RTrim( AV9ObservacionesItem.gxTpr_Observacion)) ;
            context.WriteHtmlText( "</td></tr>") ;
            AV8GXV1 = (int)(AV8GXV1+1);
         }
         context.WriteHtmlText( "<tr><td colspan=\"2\">") ;
         // The click script names the event "E'CERRAR'.", which is exactly the string
         // DispatchEvents compares _EventName against.
         GxWebStd.gx_button_ctrl( context, bttBtncerrar_Internalname, "", "Cerrar", "", 5, "Cerrar", "", "", "BtnEnter", 1, 1, "standard", "'',false,'E\\'CERRAR\\'.'", "", "", context.GetButtonType( ), "HLP_MsgImportacion.htm");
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

      /// <summary>The page's own URL with its parameter, so that its post keeps it.</summary>
      public override String GetSelfLink( )
      {
         // The plain text is the page name followed by the URL-encoded, right-trimmed title. A
         // 6-character checksum of that text is appended before encrypting with GXKey, so a title
         // "Ventas" is encrypted as "msgimportacion.aspxVentas" plus its checksum.
         GXEncryptionTmp = "msgimportacion.aspx"+UrlEncode(StringUtil.RTrim(AV5Titulo));
         return formatLink("msgimportacion.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override String GetPgmname( )
      {
         return "MsgImportacion" ;
      }

      public override String GetPgmdesc( )
      {
         return "Resultado de la importación" ;
      }

      /// <summary>
      /// Returns to the caller with no return values. Setting nUserReturn to 1 is what makes
      /// webExecute skip rendering this page.
      /// </summary>
      protected void E11012( )
      {
         /* 'Cerrar' Routine */
         context.setWebReturnParms(new Object[] {});
         context.setWebReturnParmsMetadata(new Object[] {});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
      }

      /// <summary>
      /// These internal names become the HTML ids of the table, the two labels and the button.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         tblTable1_Internalname = "TABLE1";
         lblTitulo_Internalname = "TITULO";
         lblCanterrores_Internalname = "CANTERRORES";
         bttBtncerrar_Internalname = "BTNCERRAR";
      }

      public override void cleanup( )
      {
         // Only an instance that created its own context closes the connections.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Sets every string field to empty and creates the list, the reusable row item, the session
      /// handle and the form. The list stays empty until the start event fills it.
      /// </summary>
      public override void initialize( )
      {
         AV5Titulo = "";
         sEvt = "";
         sStyleString = "";
         GXKey = "";
         GXEncryptionTmp = "";
         AV6SDTAvisosErrores = new SdtSDTAvisosErrores(context);
         AV9ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
         AV7WebSession = context.GetSession();
         Form = new GXWebForm();
         initialized = 1;
      }

      /// <summary>
      /// Stays 0 until INITWEB has read the parameter.
      /// </summary>
      private short nGotPars ;
      private short GxWebError ;
      private short initialized ;
      /// <summary>
      /// The 1-based index of the observation loop in RenderHtmlContent.
      /// </summary>
      private int AV8GXV1 ;
      private string AV5Titulo ;
      private string sEvt ;
      private string sStyleString ;
      /// <summary>
      /// The key decrypted from the GX_SESSION_ID cookie, used to encrypt the self link.
      /// </summary>
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string tblTable1_Internalname ;
      private string lblTitulo_Internalname ;
      private string lblCanterrores_Internalname ;
      private string bttBtncerrar_Internalname ;
      private GXWebForm Form ;
      /// <summary>
      /// Filled from the session's XML on a GET, it holds the error count and the observations.
      /// </summary>
      private SdtSDTAvisosErrores AV6SDTAvisosErrores ;
      private SdtSDTAvisosErrores_ObservacionesItem AV9ObservacionesItem ;
      /// <summary>
      /// The session handle from which the list is both read and removed.
      /// </summary>
      private IGxSession AV7WebSession ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
   }

}

/*
 * Shows a form with a document type and a number for the employee search and writes the filled
 * ones back into the search object kept in the session under "SDTFunBuscar". On each request
 * ExecuteStartEvent loads that object, then reads the two posted fields or, on a first request,
 * fills them from the Fundocumentos lines through S112. DispatchEvents runs Confirmar or Cancelar
 * for a post. Confirmar (E11012) rebuilds only Fundocumentos, stores the object and returns
 * through S132, after which webExecute draws nothing.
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
   /// The document criteria of the employee search (funbuscar's 'MODIFDOCUM' opens it in a window): the type of
   /// document and its number; Confirmar puts those with a value in the place of the search's document criteria
   /// (the session's "SDTFunBuscar") and returns. In no part: written plainly, its criteria as funbuscaficha
   /// reads them (Document joined with TipDocum).
   /// </summary>
   public class busdocumento : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Main entry: builds its own context and data stores, so IsMain is true and cleanup closes
      /// the connections at the end of the request.
      /// </summary>
      public busdocumento( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used when another object calls in with its own context; IsMain stays false, so cleanup
      /// leaves that context's connections to the caller.
      /// </summary>
      public busdocumento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute(  )
      {
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// No combos are needed here; the two inputs are plain edits drawn in RenderHtmlContent.
      /// </summary>
      protected override void createObjects( )
      {

      }

      protected void INITWEB( )
      {
         initialize_properties( ) ;
      }

      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         // INITWEB runs on every request and before ExecuteStartEvent, because the cgiGet reads
         // there use the internal names it sets.
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            if ( ExecuteStartEvent( ) == 0 )
            {
               DispatchEvents( ) ;
            }
            // After Confirmar or Cancelar, S132 has set nUserReturn to 1, so no HTML is written; a
            // first GET or an unknown event draws the form.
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

      /// <summary>The search's criteria from the session; a post reads the fields, a first request shows the criteria kept.</summary>
      public override short ExecuteStartEvent( )
      {
         context.wjLoc = "";
         context.nUserReturn = 0;
         // The whole search object is loaded in both branches, because Confirmar keeps every other
         // section and replaces only Fundocumentos.
         AV8SDTFunBuscar.FromXml(AV4Websession.Get("SDTFunBuscar"), null, "", "");
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // On a post the typed values take the place of the session ones; an emptied field
            // gives an empty string and so no criterion on Confirmar.
            AV10Tdocdes = cgiGet( edtavTdocdes_Internalname);
            AV11Docnro = cgiGet( edtavDocnro_Internalname);
         }
         else
         {
            // On a first request the fields are prefilled from the criteria kept, so reopening the
            // window shows the earlier values.
            S112 ();
         }
         return 0 ;
      }

      /// <summary>Runs the button that the post names in _EventName: E'CONFIRMAR'. or E'CANCELAR'.</summary>
      public override void DispatchEvents( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            return  ;
         }
         // The hidden _EventName field carries the button's event string; any other value runs
         // nothing and the form is drawn again.
         sEvt = cgiGet( "_EventName");
         if ( StringUtil.StrCmp(sEvt, "E'CONFIRMAR'.") == 0 )
         {
            /* Execute user event: 'Confirmar' */
            E11012 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "E'CANCELAR'.") == 0 )
         {
            /* Execute user event: 'Cancelar' */
            S132 ();
         }
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( "Búsqueda por Documentos") ;
         context.WriteHtmlTextNl( "</title>") ;
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Form\">") ;
         // The form posts back to this same page, so the next request takes ExecuteStartEvent's
         // POST branch.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+GetSelfLink( )+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      public override void RenderHtmlContent( )
      {
         GxWebStd.gx_table_start( context, "TABLE1", "TABLE1", "", "Table", 0, "", "", 1, 2, "", "", "", 0);
         context.WriteHtmlText( "<tbody><tr class='titulo'><td colspan=\"2\">") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCKTITULO", "Búsqueda por Documentos", "", "", "", "'',false,''", "", "TextBlockTitle", 0, "", 1, 1, 0, 0, "HLP_busdocumento.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK1", "Tipo de documento", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_busdocumento.htm");
         context.WriteHtmlText( "</td><td>") ;
         // The internal name passed here is the key cgiGet reads on the post.
         GxWebStd.gx_single_line_edit( context, edtavTdocdes_Internalname, StringUtil.RTrim( AV10Tdocdes), StringUtil.RTrim( AV10Tdocdes), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_busdocumento.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK2", "Número", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_busdocumento.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtavDocnro_Internalname, StringUtil.RTrim( AV11Docnro), StringUtil.RTrim( AV11Docnro), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_busdocumento.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         // The event string given to each button is the one DispatchEvents compares with.
         GxWebStd.gx_button_ctrl( context, "BTNCONFIRMAR", "", "Confirmar", "", 5, "Confirmar", "", "", "BtnEnter", 1, 1, "standard", "'',false,'E\\'CONFIRMAR\\'.'", "", "", context.GetButtonType( ), "HLP_busdocumento.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_button_ctrl( context, "BTNCANCELAR", "", "Cancelar", "", 5, "Cancelar", "", "", "BtnCancel", 1, 1, "standard", "'',false,'E\\'CANCELAR\\'.'", "", "", context.GetButtonType( ), "HLP_busdocumento.htm");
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

      public override String GetSelfLink( )
      {
         return formatLink("busdocumento.aspx") ;
      }

      public override String GetPgmname( )
      {
         return "busdocumento" ;
      }

      public override String GetPgmdesc( )
      {
         return "Búsqueda por Documentos" ;
      }

      /// <summary>'Confirmar': the criteria of the fields with a value take the place of the section's, kept in the session; back to the search.</summary>
      protected void E11012( )
      {
         // Clearing first makes the section hold only what is on the form now: an emptied field
         // drops its old criterion and repeated confirms add no duplicates.
         AV8SDTFunBuscar.gxTpr_Fundocumentos.Clear();
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10Tdocdes)) )
         {
            AV7Linea = new SdtSDTFunBuscar_FunDocumentosItem(context);
            AV7Linea.gxTpr_Atributo = "TDocDes";
            AV7Linea.gxTpr_Descripcion = "Tipo de documento";
            // Both fields use Compara 2 and Tipodato C, so the number is kept as the typed string
            // rather than converted.
            AV7Linea.gxTpr_Compara = 2;
            AV7Linea.gxTpr_Valores = AV10Tdocdes;
            AV7Linea.gxTpr_Tabla = "TipDocum";
            AV7Linea.gxTpr_Columna = "TDocDes";
            AV7Linea.gxTpr_Tipodato = "C";
            AV8SDTFunBuscar.gxTpr_Fundocumentos.Add(AV7Linea, 0);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11Docnro)) )
         {
            AV7Linea = new SdtSDTFunBuscar_FunDocumentosItem(context);
            AV7Linea.gxTpr_Atributo = "DocNro";
            AV7Linea.gxTpr_Descripcion = "Número";
            AV7Linea.gxTpr_Compara = 2;
            AV7Linea.gxTpr_Valores = AV11Docnro;
            // Type and number point at different tables, TipDocum and Document, one line each.
            AV7Linea.gxTpr_Tabla = "Document";
            AV7Linea.gxTpr_Columna = "DocNro";
            AV7Linea.gxTpr_Tipodato = "C";
            AV8SDTFunBuscar.gxTpr_Fundocumentos.Add(AV7Linea, 0);
         }

         // Without this write the search would not see the new criteria, which is what Cancelar
         // relies on.
         AV4Websession.Set("SDTFunBuscar", AV8SDTFunBuscar.ToXml(false, true, "", ""));
         S132 ();
      }

      /// <summary>'LOAD': the fields take the values of the section's criteria kept.</summary>
      protected void S112( )
      {
         // 1-based positions from 1 up to Count; an empty section leaves both fields empty.
         AV6i = 1;
         while ( AV6i <= AV8SDTFunBuscar.gxTpr_Fundocumentos.Count )
         {
            AV7Linea = ((SdtSDTFunBuscar_FunDocumentosItem)AV8SDTFunBuscar.gxTpr_Fundocumentos.Item(AV6i));
            // Lines are matched by Atributo; unknown ones are skipped and, if one appears twice,
            // the later line wins.
            if ( StringUtil.StrCmp(AV7Linea.gxTpr_Atributo, "TDocDes") == 0 )
            {
               AV10Tdocdes = AV7Linea.gxTpr_Valores;
            }
            else if ( StringUtil.StrCmp(AV7Linea.gxTpr_Atributo, "DocNro") == 0 )
            {
               AV11Docnro = AV7Linea.gxTpr_Valores;
            }
            AV6i = (int)(AV6i+1);
         }
      }

      /// <summary>'RETURN': back to the search, which reads the criteria from the session.</summary>
      protected void S132( )
      {
         // No values are passed back; nUserReturn 1 makes webExecute skip the rendering and the
         // caller reads the session.
         context.setWebReturnParms(new Object[] {});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
      }

      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         // These names are both the ids of the rendered inputs and the keys of the cgiGet reads,
         // so the two sides must stay equal.
         edtavTdocdes_Internalname = "vTDOCDES";
         edtavDocnro_Internalname = "vDOCNRO";
      }

      public override void cleanup( )
      {
         // Only the instance that built its own context closes the connections.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         AV10Tdocdes = "";
         AV11Docnro = "";
         sEvt = "";
         GXKey = "";
         GXEncryptionTmp = "";
         Form = new GXWebForm();
         AV4Websession = context.GetSession();
         AV8SDTFunBuscar = new SdtSDTFunBuscar(context);
         // Marks the instance so createObjects and initialize do not run again on a later
         // webExecute.
         initialized = 1;
      }

      private short initialized ;
      private int AV6i ;
      private string AV10Tdocdes ;
      private string AV11Docnro ;
      private string edtavTdocdes_Internalname ;
      private string edtavDocnro_Internalname ;

      private string sEvt ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private IGxSession AV4Websession ;
      private SdtSDTFunBuscar AV8SDTFunBuscar ;
      private SdtSDTFunBuscar_FunDocumentosItem AV7Linea ;
      private GXWebForm Form ;
      private IGxDataStore dsDefault ;
   }

}

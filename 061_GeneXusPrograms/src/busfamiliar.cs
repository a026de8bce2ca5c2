/*
 * Edits the family section of the search criteria kept as XML in the session under "SDTFunBuscar".
 * ExecuteStartEvent reloads that structure on each request. A GET fills the three fields from the
 * family lines kept (S112), while a POST reads the typed values and DispatchEvents runs Confirmar
 * or Cancelar from _EventName. Confirmar (E11012) replaces every family line with one line per
 * non-empty field, writes the whole structure back and returns through S132; Cancelar returns
 * without writing. The page takes no parameter, so there is a single set of family criteria.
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
   /// The family criteria of the employee search (funbuscar's 'AGREGADATFAMILIAR' opens it in a window): a
   /// family member's name, kinship (its number, of Parentes) and employer; Confirmar puts those with a value in
   /// the place of the search's family criteria (the session's "SDTFunBuscar") and returns. In no part: written
   /// plainly, its criteria as funbuscaficha reads them (Familiar) and funbuscar shows them.
   /// </summary>
   public class busfamiliar : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds its own context, so IsMain is true and cleanup closes the connections.
      /// </summary>
      public busfamiliar( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Shares the caller's context; with IsMain false, the caller's connections stay open.
      /// </summary>
      public busfamiliar( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Takes no parameters because the page edits the one family list.
      /// </summary>
      public void execute(  )
      {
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

      /// <summary>
      /// Sets only the control names; nothing is read from the URL.
      /// </summary>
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
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            if ( ExecuteStartEvent( ) == 0 )
            {
               DispatchEvents( ) ;
            }
            // Rendering is skipped once S132 has set nUserReturn to 1.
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
         // Loaded on every request; only Confirmar writes it back.
         AV8SDTFunBuscar.FromXml(AV4Websession.Get("SDTFunBuscar"), null, "", "");
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // On a post the typed values are kept, so a redrawn form shows them.
            AV10Famnom = cgiGet( edtavFamnom_Internalname);
            // The kinship is taken as text with no number check here, although E11012 marks its
            // line with Tipodato "N".
            AV11Famprtid = cgiGet( edtavFamprtid_Internalname);
            AV12Famempresa = cgiGet( edtavFamempresa_Internalname);
         }
         else
         {
            // A GET fills the fields from the family lines kept; with none, they stay empty.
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
         // A name matching neither button runs no event, and the form is drawn again.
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
         context.SendWebValue( "Búsqueda por Familiar") ;
         context.WriteHtmlTextNl( "</title>") ;
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Form\">") ;
         // Posts back to the same plain link, since there is no parameter to carry.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+GetSelfLink( )+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      public override void RenderHtmlContent( )
      {
         GxWebStd.gx_table_start( context, "TABLE1", "TABLE1", "", "Table", 0, "", "", 1, 2, "", "", "", 0);
         context.WriteHtmlText( "<tbody><tr class='titulo'><td colspan=\"2\">") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCKTITULO", "Búsqueda por Familiar", "", "", "", "'',false,''", "", "TextBlockTitle", 0, "", 1, 1, 0, 0, "HLP_busfamiliar.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK1", "Nombre", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_busfamiliar.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtavFamnom_Internalname, StringUtil.RTrim( AV10Famnom), StringUtil.RTrim( AV10Famnom), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_busfamiliar.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK2", "Parentesco (número)", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_busfamiliar.htm");
         context.WriteHtmlText( "</td><td>") ;
         // Free-text field for the kinship number.
         GxWebStd.gx_single_line_edit( context, edtavFamprtid_Internalname, StringUtil.RTrim( AV11Famprtid), StringUtil.RTrim( AV11Famprtid), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_busfamiliar.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK3", "Empresa", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_busfamiliar.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtavFamempresa_Internalname, StringUtil.RTrim( AV12Famempresa), StringUtil.RTrim( AV12Famempresa), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_busfamiliar.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         // The event string E'CONFIRMAR'. must match the one DispatchEvents compares against.
         GxWebStd.gx_button_ctrl( context, "BTNCONFIRMAR", "", "Confirmar", "", 5, "Confirmar", "", "", "BtnEnter", 1, 1, "standard", "'',false,'E\\'CONFIRMAR\\'.'", "", "", context.GetButtonType( ), "HLP_busfamiliar.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_button_ctrl( context, "BTNCANCELAR", "", "Cancelar", "", 5, "Cancelar", "", "", "BtnCancel", 1, 1, "standard", "'',false,'E\\'CANCELAR\\'.'", "", "", context.GetButtonType( ), "HLP_busfamiliar.htm");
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
         // With no parameter, the link is the program's URL without encryption.
         return formatLink("busfamiliar.aspx") ;
      }

      public override String GetPgmname( )
      {
         return "busfamiliar" ;
      }

      public override String GetPgmdesc( )
      {
         return "Búsqueda por Familiar" ;
      }

      /// <summary>'Confirmar': the criteria of the fields with a value take the place of the section's, kept in the session; back to the search.</summary>
      protected void E11012( )
      {
         // The whole family list is cleared first, so a field left empty removes its earlier
         // criterion, and confirming with every field empty leaves no family criteria. E.g. name
         // and employer were kept and only a name is confirmed: the list ends with the single
         // FamNom line.
         AV8SDTFunBuscar.gxTpr_Funfamiliar.Clear();
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10Famnom)) )
         {
            AV7Linea = new SdtSDTFunBuscar_FunFamiliarItem(context);
            AV7Linea.gxTpr_Atributo = "FamNom";
            AV7Linea.gxTpr_Descripcion = "Nombre";
            // Name and employer lines use Compara 2; the kinship line uses Compara 0.
            AV7Linea.gxTpr_Compara = 2;
            AV7Linea.gxTpr_Valores = AV10Famnom;
            AV7Linea.gxTpr_Tabla = "Familiar";
            AV7Linea.gxTpr_Columna = "FamNom";
            AV7Linea.gxTpr_Tipodato = "C";
            AV8SDTFunBuscar.gxTpr_Funfamiliar.Add(AV7Linea, 0);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11Famprtid)) )
         {
            AV7Linea = new SdtSDTFunBuscar_FunFamiliarItem(context);
            AV7Linea.gxTpr_Atributo = "FamPrtId";
            AV7Linea.gxTpr_Descripcion = "Parentesco";
            AV7Linea.gxTpr_Compara = 0;
            AV7Linea.gxTpr_Valores = AV11Famprtid;
            AV7Linea.gxTpr_Tabla = "Familiar";
            AV7Linea.gxTpr_Columna = "FamPrtId";
            // The value stays the typed text; only the line's type marks it as numeric.
            AV7Linea.gxTpr_Tipodato = "N";
            AV8SDTFunBuscar.gxTpr_Funfamiliar.Add(AV7Linea, 0);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12Famempresa)) )
         {
            AV7Linea = new SdtSDTFunBuscar_FunFamiliarItem(context);
            AV7Linea.gxTpr_Atributo = "FamEmpresa";
            AV7Linea.gxTpr_Descripcion = "Empresa";
            AV7Linea.gxTpr_Compara = 2;
            AV7Linea.gxTpr_Valores = AV12Famempresa;
            AV7Linea.gxTpr_Tabla = "Familiar";
            AV7Linea.gxTpr_Columna = "FamEmpresa";
            AV7Linea.gxTpr_Tipodato = "C";
            AV8SDTFunBuscar.gxTpr_Funfamiliar.Add(AV7Linea, 0);
         }

         // Writes the whole structure back, with other sections as they were loaded.
         AV4Websession.Set("SDTFunBuscar", AV8SDTFunBuscar.ToXml(false, true, "", ""));
         S132 ();
      }

      /// <summary>'LOAD': the fields take the values of the section's criteria kept.</summary>
      protected void S112( )
      {
         // 1-based walk over the family lines: each sets the field its Atributo names. A repeated
         // name keeps the last value, and unknown names are ignored.
         AV6i = 1;
         while ( AV6i <= AV8SDTFunBuscar.gxTpr_Funfamiliar.Count )
         {
            AV7Linea = ((SdtSDTFunBuscar_FunFamiliarItem)AV8SDTFunBuscar.gxTpr_Funfamiliar.Item(AV6i));
            if ( StringUtil.StrCmp(AV7Linea.gxTpr_Atributo, "FamNom") == 0 )
            {
               AV10Famnom = AV7Linea.gxTpr_Valores;
            }
            else if ( StringUtil.StrCmp(AV7Linea.gxTpr_Atributo, "FamPrtId") == 0 )
            {
               AV11Famprtid = AV7Linea.gxTpr_Valores;
            }
            else if ( StringUtil.StrCmp(AV7Linea.gxTpr_Atributo, "FamEmpresa") == 0 )
            {
               AV12Famempresa = AV7Linea.gxTpr_Valores;
            }
            AV6i = (int)(AV6i+1);
         }
      }

      /// <summary>'RETURN': back to the search, which reads the criteria from the session.</summary>
      protected void S132( )
      {
         // Nothing is passed back; with nUserReturn at 1, webExecute skips rendering.
         context.setWebReturnParms(new Object[] {});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
      }

      public override void initialize_properties( )
      {
         // Control names that cgiGet in ExecuteStartEvent and the render share.
         context.SetDefaultTheme("Humano");
         edtavFamnom_Internalname = "vFAMNOM";
         edtavFamprtid_Internalname = "vFAMPRTID";
         edtavFamempresa_Internalname = "vFAMEMPRESA";
      }

      public override void cleanup( )
      {
         // Only a page with its own context closes the connections.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         // Empty start values, shown when the session holds no family lines.
         AV10Famnom = "";
         AV11Famprtid = "";
         AV12Famempresa = "";
         sEvt = "";
         GXKey = "";
         GXEncryptionTmp = "";
         Form = new GXWebForm();
         AV4Websession = context.GetSession();
         AV8SDTFunBuscar = new SdtSDTFunBuscar(context);
         initialized = 1;
      }

      private short initialized ;
      private int AV6i ;
      private string AV10Famnom ;
      private string AV11Famprtid ;
      private string AV12Famempresa ;
      private string edtavFamnom_Internalname ;
      private string edtavFamprtid_Internalname ;
      private string edtavFamempresa_Internalname ;

      private string sEvt ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private IGxSession AV4Websession ;
      /// <summary>
      /// Copy of the session's criteria, reloaded from XML on each request.
      /// </summary>
      private SdtSDTFunBuscar AV8SDTFunBuscar ;
      /// <summary>
      /// The line being read in S112 or built in E11012.
      /// </summary>
      private SdtSDTFunBuscar_FunFamiliarItem AV7Linea ;
      private GXWebForm Form ;
      private IGxDataStore dsDefault ;
   }

}

/*
 * Edits one education condition of the search criteria kept as XML in the session under
 * "SDTFunBuscar". Each request reloads that structure in ExecuteStartEvent. A GET fills the form
 * from the condition whose number equals Nro (S112), while a POST reads the typed fields and
 * DispatchEvents runs Confirmar or Cancelar from the posted _EventName. Confirmar (E11012)
 * rebuilds that condition's lines and writes the whole structure back to the session, then S132
 * marks the request as returning so webExecute skips rendering. Cancelar returns without writing,
 * so the session copy stays as it was; the condition number travels in the page's own encrypted
 * link so a post edits the same condition.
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
   /// An education condition of the employee search (funbuscar's 'AGREGAEDUCA' opens it with 0 for a new one,
   /// 'MODIFEDU' with the condition's number): the level, formal or not, area, institution, career and whether
   /// completed, and "has no such education"; Confirmar puts the lines with a value in the condition (a new one
   /// numbered after the last, joined with "Y"; one left without lines is taken out), kept in the session's
   /// "SDTFunBuscar", and returns. In no part: written plainly, its lines as funbuscaficha reads them (Educacio
   /// joined with EduNivel, EduArea, EduInsti, EduCarre) and funbuscar shows them.
   /// </summary>
   public class buseducacion : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Stand-alone entry: it builds its own context and data stores, so IsMain is true and
      /// cleanup closes the connections at the end of the request.
      /// </summary>
      public buseducacion( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Runs inside a caller's context; with IsMain false, cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public buseducacion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The number comes directly from the caller; setting nGotPars to 1 stops INITWEB from
      /// replacing it with the URL parameter.
      /// </summary>
      public void execute( short aP0_Nro )
      {
         this.AV5Nro = aP0_Nro;
         nGotPars = 1;
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         cmbavNiformal = new GXCombobox();
         cmbavEdcompl = new GXCombobox();
      }

      /// <summary>
      /// Runs on every request. When execute gave no number, Nro is parsed from the first URL
      /// parameter with '.' as decimal separator and cast to short, e.g. "3" gives 3.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            AV5Nro = (short)(NumberUtil.Val( GetFirstPar( "Nro"), "."));
            nGotPars = 1;
         }
      }

      public override void webExecute( )
      {
         // Objects and defaults are set up once per instance; createObjects must run before
         // INITWEB because initialize_properties fills the comboboxes it creates.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The session key decrypted from the GX_SESSION_ID cookie is what GetSelfLink encrypts
            // the form's action with, so it has to be set before rendering.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            if ( ExecuteStartEvent( ) == 0 )
            {
               DispatchEvents( ) ;
            }
            // S132 sets nUserReturn to 1 after Confirmar or Cancelar, so the form is drawn only
            // while the page stays open.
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
         // Cleared here so that only an event of this request can suppress the form.
         context.nUserReturn = 0;
         // The criteria are reloaded from the session on every request and nothing else carries
         // them between requests, so Confirmar changes this fresh copy and writes it back whole.
         AV8SDTFunBuscar.FromXml(AV4Websession.Get("SDTFunBuscar"), null, "", "");
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // On a post the fields keep what the user typed, so a redrawn form shows the same
            // values and the kept condition is not reloaded.
            AV10Nidesc = cgiGet( edtavNidesc_Internalname);
            AV11Niformal = cgiGet( cmbavNiformal_Internalname);
            AV12Ardesc = cgiGet( edtavArdesc_Internalname);
            AV13Insdesc = cgiGet( edtavInsdesc_Internalname);
            AV14Carrdesc = cgiGet( edtavCarrdesc_Internalname);
            AV15Edcompl = cgiGet( cmbavEdcompl_Internalname);
            // The checkbox is read by its control name vNO; E11012 treats only the value "S" as
            // checked.
            AV30No = cgiGet( "vNO");
         }
         else
         {
            // A request that is not a post fills the fields from the condition numbered Nro,
            // leaving them empty when none matches.
            S112 ();
         }
         return 0 ;
      }

      /// <summary>Runs the button that the post names in _EventName: E'CONFIRMAR'. or E'CANCELAR'.</summary>
      public override void DispatchEvents( )
      {
         // Events arrive only with a post; a GET just renders the form that S112 filled.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            return  ;
         }
         // The button's client script puts the event name in the hidden _EventName field; any
         // other value runs no event and the form is drawn again.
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
         context.SendWebValue( "Búsqueda por Educación") ;
         context.WriteHtmlTextNl( "</title>") ;
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Form\">") ;
         // The action is GetSelfLink, so the post reaches this page with the same encrypted Nro
         // and edits the same condition.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+GetSelfLink( )+"\">") ;
         // Starts empty; a button fills it and DispatchEvents reads it.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      public override void RenderHtmlContent( )
      {
         GxWebStd.gx_table_start( context, "TABLE1", "TABLE1", "", "Table", 0, "", "", 1, 2, "", "", "", 0);
         context.WriteHtmlText( "<tbody><tr class='titulo'><td colspan=\"2\">") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCKTITULO", "Búsqueda por Educación", "", "", "", "'',false,''", "", "TextBlockTitle", 0, "", 1, 1, 0, 0, "HLP_buseducacion.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK1", "Nivel", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_buseducacion.htm");
         context.WriteHtmlText( "</td><td>") ;
         // Values are right-trimmed for display, and E11012 also tests them after RTrim, so a
         // field of only blanks counts as empty.
         GxWebStd.gx_single_line_edit( context, edtavNidesc_Internalname, StringUtil.RTrim( AV10Nidesc), StringUtil.RTrim( AV10Nidesc), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_buseducacion.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK2", "Educación", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_buseducacion.htm");
         context.WriteHtmlText( "</td><td>") ;
         // The combobox's first item has the empty value, which E11012 takes as no condition on
         // this field.
         GxWebStd.gx_combobox_ctrl1( context, cmbavNiformal, cmbavNiformal_Internalname, StringUtil.RTrim( AV11Niformal), 1, "", 0, "'',false,''", "char", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_buseducacion.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK3", "Área", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_buseducacion.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtavArdesc_Internalname, StringUtil.RTrim( AV12Ardesc), StringUtil.RTrim( AV12Ardesc), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_buseducacion.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK4", "Institución", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_buseducacion.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtavInsdesc_Internalname, StringUtil.RTrim( AV13Insdesc), StringUtil.RTrim( AV13Insdesc), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_buseducacion.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK5", "Carrera o curso", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_buseducacion.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtavCarrdesc_Internalname, StringUtil.RTrim( AV14Carrdesc), StringUtil.RTrim( AV14Carrdesc), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_buseducacion.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK6", "Estado", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_buseducacion.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbavEdcompl, cmbavEdcompl_Internalname, StringUtil.RTrim( AV15Edcompl), 1, "", 0, "'',false,''", "char", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_buseducacion.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCKNO", "No tiene esta educación", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_buseducacion.htm");
         context.WriteHtmlText( "</td><td>") ;
         // The checked value is "S", the same value E11012 stores in the condition's No.
         GxWebStd.gx_checkbox_ctrl( context, "vNO", StringUtil.RTrim( AV30No), "", "", 1, 1, "S", "", "", "", "", "", "");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         // The event string given here, E'CONFIRMAR'., is the one DispatchEvents compares against,
         // so the two must change together.
         GxWebStd.gx_button_ctrl( context, "BTNCONFIRMAR", "", "Confirmar", "", 5, "Confirmar", "", "", "BtnEnter", 1, 1, "standard", "'',false,'E\\'CONFIRMAR\\'.'", "", "", context.GetButtonType( ), "HLP_buseducacion.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_button_ctrl( context, "BTNCANCELAR", "", "Cancelar", "", 5, "Cancelar", "", "", "BtnCancel", 1, 1, "standard", "'',false,'E\\'CANCELAR\\'.'", "", "", context.GetButtonType( ), "HLP_buseducacion.htm");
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
         // Nro is written with at most 4 digits and no decimals, e.g. 12 gives
         // "buseducacion.aspx12". A checksum is appended and the whole is encrypted with the
         // session key, so the number goes into the URL encrypted rather than in clear.
         GXEncryptionTmp = "buseducacion.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(AV5Nro),4,0));
         return formatLink("buseducacion.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override String GetPgmname( )
      {
         return "buseducacion" ;
      }

      public override String GetPgmdesc( )
      {
         return "Búsqueda por Educación" ;
      }

      /// <summary>'Confirmar': the criteria of the fields with a value take the place of the section's, kept in the session; back to the search.</summary>
      protected void E11012( )
      {
         // Lookup by number: the loop does not stop at a match, so if two conditions share Nro the
         // last one is taken. Indexes run from 1 to Count.
         AV9Item = null;
         AV6i = 1;
         while ( AV6i <= AV8SDTFunBuscar.gxTpr_Funeducacion.Count )
         {
            if ( ((SdtSDTFunBuscar_FunEducacionItem)AV8SDTFunBuscar.gxTpr_Funeducacion.Item(AV6i)).gxTpr_Nro == AV5Nro )
            {
               AV9Item = ((SdtSDTFunBuscar_FunEducacionItem)AV8SDTFunBuscar.gxTpr_Funeducacion.Item(AV6i));
            }
            AV6i = (int)(AV6i+1);
         }
         // With no match, a new condition gets the number after Ultnroedu and the "Y" joiner, and
         // it is added before its lines are built. E.g. Ultnroedu 2 gives the new condition number
         // 3 and leaves Ultnroedu at 3.
         if ( AV9Item == null )
         {
            AV9Item = new SdtSDTFunBuscar_FunEducacionItem(context);
            AV8SDTFunBuscar.gxTpr_Ultnroedu = (short)(AV8SDTFunBuscar.gxTpr_Ultnroedu+1);
            AV9Item.gxTpr_Nro = AV8SDTFunBuscar.gxTpr_Ultnroedu;
            AV9Item.gxTpr_Andor = "Y";
            AV8SDTFunBuscar.gxTpr_Funeducacion.Add(AV9Item, 0);
         }
         // Any value other than "S" is stored as empty.
         AV9Item.gxTpr_No = (StringUtil.StrCmp(AV30No, "S") == 0 ? "S" : "");
         // Lines are rebuilt from scratch, so a field left empty drops the line it had before.
         AV9Item.gxTpr_Lineas.Clear();
         // Each non-empty field adds one line naming its table and column, in the form's order.
         // Text fields use Compara 2, the two comboboxes use Compara 0, and all lines use Tipodato
         // "C".
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10Nidesc)) )
         {
            AV7Linea = new SdtSDTFunBuscar_FunEducacionItem_LineasItem(context);
            AV7Linea.gxTpr_Atributo = "NiDesc";
            AV7Linea.gxTpr_Descripcion = "Nivel";
            AV7Linea.gxTpr_Compara = 2;
            AV7Linea.gxTpr_Valores = AV10Nidesc;
            AV7Linea.gxTpr_Tabla = "EduNivel";
            AV7Linea.gxTpr_Columna = "NiDesc";
            AV7Linea.gxTpr_Tipodato = "C";
            AV9Item.gxTpr_Lineas.Add(AV7Linea, 0);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11Niformal)) )
         {
            AV7Linea = new SdtSDTFunBuscar_FunEducacionItem_LineasItem(context);
            AV7Linea.gxTpr_Atributo = "NiFormal";
            AV7Linea.gxTpr_Descripcion = "Educación";
            AV7Linea.gxTpr_Compara = 0;
            AV7Linea.gxTpr_Valores = AV11Niformal;
            AV7Linea.gxTpr_Tabla = "EduNivel";
            AV7Linea.gxTpr_Columna = "NiFormal";
            AV7Linea.gxTpr_Tipodato = "C";
            AV9Item.gxTpr_Lineas.Add(AV7Linea, 0);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12Ardesc)) )
         {
            AV7Linea = new SdtSDTFunBuscar_FunEducacionItem_LineasItem(context);
            AV7Linea.gxTpr_Atributo = "ArDesc";
            AV7Linea.gxTpr_Descripcion = "Área";
            AV7Linea.gxTpr_Compara = 2;
            AV7Linea.gxTpr_Valores = AV12Ardesc;
            AV7Linea.gxTpr_Tabla = "EduArea";
            AV7Linea.gxTpr_Columna = "ArDesc";
            AV7Linea.gxTpr_Tipodato = "C";
            AV9Item.gxTpr_Lineas.Add(AV7Linea, 0);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13Insdesc)) )
         {
            AV7Linea = new SdtSDTFunBuscar_FunEducacionItem_LineasItem(context);
            AV7Linea.gxTpr_Atributo = "InsDesc";
            AV7Linea.gxTpr_Descripcion = "Institución";
            AV7Linea.gxTpr_Compara = 2;
            AV7Linea.gxTpr_Valores = AV13Insdesc;
            AV7Linea.gxTpr_Tabla = "EduInsti";
            AV7Linea.gxTpr_Columna = "InsDesc";
            AV7Linea.gxTpr_Tipodato = "C";
            AV9Item.gxTpr_Lineas.Add(AV7Linea, 0);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14Carrdesc)) )
         {
            AV7Linea = new SdtSDTFunBuscar_FunEducacionItem_LineasItem(context);
            AV7Linea.gxTpr_Atributo = "CarrDesc";
            AV7Linea.gxTpr_Descripcion = "Carrera o curso";
            AV7Linea.gxTpr_Compara = 2;
            AV7Linea.gxTpr_Valores = AV14Carrdesc;
            AV7Linea.gxTpr_Tabla = "EduCarre";
            AV7Linea.gxTpr_Columna = "CarrDesc";
            AV7Linea.gxTpr_Tipodato = "C";
            AV9Item.gxTpr_Lineas.Add(AV7Linea, 0);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15Edcompl)) )
         {
            AV7Linea = new SdtSDTFunBuscar_FunEducacionItem_LineasItem(context);
            AV7Linea.gxTpr_Atributo = "EdCompl";
            AV7Linea.gxTpr_Descripcion = "Estado";
            AV7Linea.gxTpr_Compara = 0;
            AV7Linea.gxTpr_Valores = AV15Edcompl;
            AV7Linea.gxTpr_Tabla = "Educacio";
            AV7Linea.gxTpr_Columna = "EdCompl";
            AV7Linea.gxTpr_Tipodato = "C";
            AV9Item.gxTpr_Lineas.Add(AV7Linea, 0);
         }
         // A condition left with no line is taken out of the list even when No is "S". Ultnroedu
         // keeps its increment, so numbers are not reused.
         if ( AV9Item.gxTpr_Lineas.Count == 0 )
         {
            AV8SDTFunBuscar.gxTpr_Funeducacion.RemoveItem(AV8SDTFunBuscar.gxTpr_Funeducacion.IndexOf(AV9Item));
         }
         // The whole structure, other sections included, replaces the session's XML.
         AV4Websession.Set("SDTFunBuscar", AV8SDTFunBuscar.ToXml(false, true, "", ""));
         // The return is requested only after saving, so the search reads the updated criteria.
         S132 ();
      }

      /// <summary>'LOAD': the fields take the values of the section's criteria kept.</summary>
      protected void S112( )
      {
         // Same lookup as in E11012: the last condition numbered Nro is taken.
         AV9Item = null;
         AV6i = 1;
         while ( AV6i <= AV8SDTFunBuscar.gxTpr_Funeducacion.Count )
         {
            if ( ((SdtSDTFunBuscar_FunEducacionItem)AV8SDTFunBuscar.gxTpr_Funeducacion.Item(AV6i)).gxTpr_Nro == AV5Nro )
            {
               AV9Item = ((SdtSDTFunBuscar_FunEducacionItem)AV8SDTFunBuscar.gxTpr_Funeducacion.Item(AV6i));
            }
            AV6i = (int)(AV6i+1);
         }
         if ( AV9Item != null )
         {
               // Any non-empty No shows the checkbox as checked with "S".
               AV30No = (String.IsNullOrEmpty(StringUtil.RTrim( AV9Item.gxTpr_No)) ? "" : "S");
            AV6i = 1;
            while ( AV6i <= AV9Item.gxTpr_Lineas.Count )
            {
               // Each line's value goes to the field its Atributo names. Lines with other names
               // are ignored, and a repeated name keeps the last value.
               AV7Linea = ((SdtSDTFunBuscar_FunEducacionItem_LineasItem)AV9Item.gxTpr_Lineas.Item(AV6i));
               if ( StringUtil.StrCmp(AV7Linea.gxTpr_Atributo, "NiDesc") == 0 )
               {
                  AV10Nidesc = AV7Linea.gxTpr_Valores;
               }
               else if ( StringUtil.StrCmp(AV7Linea.gxTpr_Atributo, "NiFormal") == 0 )
               {
                  AV11Niformal = AV7Linea.gxTpr_Valores;
               }
               else if ( StringUtil.StrCmp(AV7Linea.gxTpr_Atributo, "ArDesc") == 0 )
               {
                  AV12Ardesc = AV7Linea.gxTpr_Valores;
               }
               else if ( StringUtil.StrCmp(AV7Linea.gxTpr_Atributo, "InsDesc") == 0 )
               {
                  AV13Insdesc = AV7Linea.gxTpr_Valores;
               }
               else if ( StringUtil.StrCmp(AV7Linea.gxTpr_Atributo, "CarrDesc") == 0 )
               {
                  AV14Carrdesc = AV7Linea.gxTpr_Valores;
               }
               else if ( StringUtil.StrCmp(AV7Linea.gxTpr_Atributo, "EdCompl") == 0 )
               {
                  AV15Edcompl = AV7Linea.gxTpr_Valores;
               }
               AV6i = (int)(AV6i+1);
            }
         }
      }

      /// <summary>'RETURN': back to the search, which reads the criteria from the session.</summary>
      protected void S132( )
      {
         // Nothing is passed back; with nUserReturn at 1, webExecute skips drawing this form.
         context.setWebReturnParms(new Object[] {});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
      }

      public override void initialize_properties( )
      {
         // Runs on every request through INITWEB: it sets the control names that cgiGet and the
         // render share and fills the comboboxes.
         context.SetDefaultTheme("Humano");
         edtavNidesc_Internalname = "vNIDESC";
         cmbavNiformal_Internalname = "vNIFORMAL";
         edtavArdesc_Internalname = "vARDESC";
         edtavInsdesc_Internalname = "vINSDESC";
         edtavCarrdesc_Internalname = "vCARRDESC";
         cmbavEdcompl_Internalname = "vEDCOMPL";
         cmbavNiformal.Name = "vNIFORMAL";
         cmbavNiformal.WebTags = "";
         // The empty first item lets each combobox mean no condition, which E11012 skips.
         cmbavNiformal.addItem("", "", 0);
         cmbavNiformal.addItem("F", "Formal", 0);
         cmbavNiformal.addItem("N", "No formal", 0);
         cmbavEdcompl.Name = "vEDCOMPL";
         cmbavEdcompl.WebTags = "";
         cmbavEdcompl.addItem("", "", 0);
         cmbavEdcompl.addItem("C", "Completo", 0);
         cmbavEdcompl.addItem("I", "Incompleto", 0);
         cmbavEdcompl.addItem("E", "Cursando", 0);
      }

      public override void cleanup( )
      {
         // Only a page that created its own context closes the connections.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Runs once per instance; the fields start empty, so a GET with no matching condition
      /// renders empty fields.
      /// </summary>
      public override void initialize( )
      {
         AV10Nidesc = "";
         AV11Niformal = "";
         AV12Ardesc = "";
         AV13Insdesc = "";
         AV14Carrdesc = "";
         AV15Edcompl = "";
         AV30No = "";
         sEvt = "";
         GXKey = "";
         GXEncryptionTmp = "";
         Form = new GXWebForm();
         // Session handle that ExecuteStartEvent reads "SDTFunBuscar" from and E11012 writes it
         // to.
         AV4Websession = context.GetSession();
         AV8SDTFunBuscar = new SdtSDTFunBuscar(context);
         initialized = 1;
      }

      /// <summary>
      /// Number of the condition being edited; between requests it is kept only in GetSelfLink's
      /// URL.
      /// </summary>
      private short AV5Nro ;
      private short nGotPars ;
      /// <summary>
      /// The condition found by number, or the new one that E11012 adds.
      /// </summary>
      private SdtSDTFunBuscar_FunEducacionItem AV9Item ;
      private string AV30No ;
      private GXCheckbox chkavNo ;
      private short initialized ;
      /// <summary>
      /// 1-based index shared by the lookup loops and the line loop in S112.
      /// </summary>
      private int AV6i ;
      private string AV10Nidesc ;
      private string AV11Niformal ;
      private string AV12Ardesc ;
      private string AV13Insdesc ;
      private string AV14Carrdesc ;
      private string AV15Edcompl ;
      private string edtavNidesc_Internalname ;
      private string edtavArdesc_Internalname ;
      private string edtavInsdesc_Internalname ;
      private string edtavCarrdesc_Internalname ;
      private GXCombobox cmbavNiformal ;
      private string cmbavNiformal_Internalname ;
      private GXCombobox cmbavEdcompl ;
      private string cmbavEdcompl_Internalname ;
      private string sEvt ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private IGxSession AV4Websession ;
      /// <summary>
      /// Copy of the session's search criteria, reloaded from XML on each request.
      /// </summary>
      private SdtSDTFunBuscar AV8SDTFunBuscar ;
      private SdtSDTFunBuscar_FunEducacionItem_LineasItem AV7Linea ;
      private GXWebForm Form ;
      private IGxDataStore dsDefault ;
   }

}

/*
 * Edits one language condition of a search stored as XML in the web session under "SDTFunBuscar".
 * Each request goes through webExecute: it initializes once, then INITWEB fixes the condition
 * number and ExecuteStartEvent loads the stored search. On a post it reads the five fields; on a
 * first request S112 fills them from the stored condition. DispatchEvents then runs the pressed
 * button, and the page is rendered only if no button ended it. Confirmar and Cancelar both end in
 * S132, which stops rendering; only Confirmar writes the search back to the session.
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
   /// A language condition of the employee search (funbuscar's 'AGREGAIDIOMA' opens it with 0 for a new one,
   /// 'MODIFIDI' with the condition's number): the language, the levels of reading, speaking and writing, and
   /// the years of study (a number, or a range a:b); Confirmar puts the lines with a value in the condition (a
   /// new one numbered after the last, joined with "Y"; one left without lines is taken out), kept in the
   /// session's "SDTFunBuscar", and returns. In no part: written plainly, its lines as funbuscaficha reads them
   /// (EduIdiom joined with Idioma and IdiNivel as NivLee, NivHabla, NivEscri) and funbuscar shows them.
   /// </summary>
   public class busidioma : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and sets IsMain so
      /// that cleanup closes the connections this instance opened.
      /// </summary>
      public busidioma( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used when another object calls this one: it shares the caller's context, and IsMain stays
      /// false so cleanup leaves the caller's connections open.
      /// </summary>
      public busidioma( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Setting nGotPars to 1 stops INITWEB from reading the number again from the request, so a
      /// number passed here wins over any "Nro" parameter.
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

      }

      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            // Only reached when execute was not called. Val parses with "." as the decimal
            // separator, and the result is cast to short.
            AV5Nro = (short)(NumberUtil.Val( GetFirstPar( "Nro"), "."));
            nGotPars = 1;
         }
      }

      public override void webExecute( )
      {
         // initialize runs once per instance; after it, initialized is 1 and later calls skip this
         // block.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The key must be decrypted before rendering, because GetSelfLink uses GXKey to
            // encrypt the form's action link.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // ExecuteStartEvent here always returns 0, so DispatchEvents always runs; on a GET it
            // returns at once.
            if ( ExecuteStartEvent( ) == 0 )
            {
               DispatchEvents( ) ;
            }
            // S132 sets nUserReturn to 1, so after either button no HTML is written and the caller
            // takes over.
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
         // The stored search is loaded on every request, because Confirmar edits this copy and
         // saves it whole.
         context.wjLoc = "";
         context.nUserReturn = 0;
         AV8SDTFunBuscar.FromXml(AV4Websession.Get("SDTFunBuscar"), null, "", "");
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // On a post the typed values replace whatever S112 would load, so a redisplay keeps
            // what the user entered.
            AV10Idiomadesc = cgiGet( edtavIdiomadesc_Internalname);
            AV11Lee = cgiGet( edtavLee_Internalname);
            AV12Habla = cgiGet( edtavHabla_Internalname);
            AV13Escribe = cgiGet( edtavEscribe_Internalname);
            AV14Anios = cgiGet( edtavAnios_Internalname);
         }
         else
         {
            S112 ();
         }
         return 0 ;
      }

      /// <summary>Runs the button that the post names in _EventName: E'CONFIRMAR'. or E'CANCELAR'.</summary>
      public override void DispatchEvents( )
      {
         // A GET has no button to run; its fields were already filled by S112.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            return  ;
         }
         // The buttons' event strings rendered in RenderHtmlContent must match these literals
         // exactly. Any other name runs nothing, and the page is shown again with the posted
         // values.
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
         context.SendWebValue( "Búsqueda por Idiomas") ;
         context.WriteHtmlTextNl( "</title>") ;
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Form\">") ;
         // The form posts back to GetSelfLink, so the condition number travels with every post of
         // this page.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+GetSelfLink( )+"\">") ;
         // This hidden field receives the name of the pressed button, and DispatchEvents reads it
         // after the post.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      public override void RenderHtmlContent( )
      {
         GxWebStd.gx_table_start( context, "TABLE1", "TABLE1", "", "Table", 0, "", "", 1, 2, "", "", "", 0);
         context.WriteHtmlText( "<tbody><tr class='titulo'><td colspan=\"2\">") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCKTITULO", "Búsqueda por Idiomas", "", "", "", "'',false,''", "", "TextBlockTitle", 0, "", 1, 1, 0, 0, "HLP_busidioma.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK1", "Idioma", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_busidioma.htm");
         context.WriteHtmlText( "</td><td>") ;
         // Each field's internal name, set in initialize_properties, is also the name cgiGet reads
         // in ExecuteStartEvent. Renaming it in only one place would lose the value on the post.
         GxWebStd.gx_single_line_edit( context, edtavIdiomadesc_Internalname, StringUtil.RTrim( AV10Idiomadesc), StringUtil.RTrim( AV10Idiomadesc), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_busidioma.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK2", "Lee", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_busidioma.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtavLee_Internalname, StringUtil.RTrim( AV11Lee), StringUtil.RTrim( AV11Lee), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_busidioma.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK3", "Habla", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_busidioma.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtavHabla_Internalname, StringUtil.RTrim( AV12Habla), StringUtil.RTrim( AV12Habla), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_busidioma.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK4", "Escribe", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_busidioma.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtavEscribe_Internalname, StringUtil.RTrim( AV13Escribe), StringUtil.RTrim( AV13Escribe), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_busidioma.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK5", "Años de estudio", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_busidioma.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtavAnios_Internalname, StringUtil.RTrim( AV14Anios), StringUtil.RTrim( AV14Anios), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_busidioma.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         // The quoted event 'E\'CONFIRMAR\'.' becomes _EventName "E'CONFIRMAR'." on post, the
         // string DispatchEvents compares.
         GxWebStd.gx_button_ctrl( context, "BTNCONFIRMAR", "", "Confirmar", "", 5, "Confirmar", "", "", "BtnEnter", 1, 1, "standard", "'',false,'E\\'CONFIRMAR\\'.'", "", "", context.GetButtonType( ), "HLP_busidioma.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_button_ctrl( context, "BTNCANCELAR", "", "Cancelar", "", 5, "Cancelar", "", "", "BtnCancel", 1, 1, "standard", "'',false,'E\\'CANCELAR\\'.'", "", "", context.GetButtonType( ), "HLP_busidioma.htm");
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
         // The link is the page name followed by the number, trimmed with LTrimStr; for Nro 3 the
         // text is "busidioma.aspx3". A 6-character checksum is then appended and the whole is
         // encrypted with GXKey.
         GXEncryptionTmp = "busidioma.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(AV5Nro),4,0));
         return formatLink("busidioma.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override String GetPgmname( )
      {
         return "busidioma" ;
      }

      public override String GetPgmdesc( )
      {
         return "Búsqueda por Idiomas" ;
      }

      /// <summary>'Confirmar': the criteria of the fields with a value take the place of the section's, kept in the session; back to the search.</summary>
      protected void E11012( )
      {
         AV9Item = null;
         AV6i = 1;
         // Collections here are indexed from 1 up to Count inclusive. The loop does not stop at a
         // match, so if two conditions shared a number the last one would be edited.
         while ( AV6i <= AV8SDTFunBuscar.gxTpr_Funidioma.Count )
         {
            if ( ((SdtSDTFunBuscar_FunIdiomaItem)AV8SDTFunBuscar.gxTpr_Funidioma.Item(AV6i)).gxTpr_Nro == AV5Nro )
            {
               AV9Item = ((SdtSDTFunBuscar_FunIdiomaItem)AV8SDTFunBuscar.gxTpr_Funidioma.Item(AV6i));
            }
            AV6i = (int)(AV6i+1);
         }
         // No condition has this number (for example, number 0), so a new one is created. If
         // Ultnroidi is 2, the new condition gets number 3 and the counter becomes 3.
         if ( AV9Item == null )
         {
            AV9Item = new SdtSDTFunBuscar_FunIdiomaItem(context);
            AV8SDTFunBuscar.gxTpr_Ultnroidi = (short)(AV8SDTFunBuscar.gxTpr_Ultnroidi+1);
            AV9Item.gxTpr_Nro = AV8SDTFunBuscar.gxTpr_Ultnroidi;
            AV9Item.gxTpr_Andor = "Y";
            AV8SDTFunBuscar.gxTpr_Funidioma.Add(AV9Item, 0);
         }
         // The lines are rebuilt from scratch, so clearing a field removes its line. Lines are
         // added in the order language, reading, speaking, writing, years.
         AV9Item.gxTpr_Lineas.Clear();
         // RTrim first, so a field of only spaces counts as empty and adds no line. Valores keeps
         // the untrimmed text.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10Idiomadesc)) )
         {
            AV7Linea = new SdtSDTFunBuscar_FunIdiomaItem_LineasItem(context);
            AV7Linea.gxTpr_Atributo = "IdiDesc";
            AV7Linea.gxTpr_Descripcion = "Idioma";
            AV7Linea.gxTpr_Compara = 2;
            AV7Linea.gxTpr_Valores = AV10Idiomadesc;
            AV7Linea.gxTpr_Tabla = "Idioma";
            AV7Linea.gxTpr_Columna = "IdiDesc";
            AV7Linea.gxTpr_Tipodato = "C";
            AV9Item.gxTpr_Lineas.Add(AV7Linea, 0);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11Lee)) )
         {
            AV7Linea = new SdtSDTFunBuscar_FunIdiomaItem_LineasItem(context);
            AV7Linea.gxTpr_Atributo = "EdIdiLee";
            AV7Linea.gxTpr_Descripcion = "Lee";
            AV7Linea.gxTpr_Compara = 2;
            AV7Linea.gxTpr_Valores = AV11Lee;
            // The three level lines share Columna "IdiNDesc" and differ only in Tabla, so Tabla is
            // what tells the levels apart.
            AV7Linea.gxTpr_Tabla = "NivLee";
            AV7Linea.gxTpr_Columna = "IdiNDesc";
            AV7Linea.gxTpr_Tipodato = "C";
            AV9Item.gxTpr_Lineas.Add(AV7Linea, 0);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12Habla)) )
         {
            AV7Linea = new SdtSDTFunBuscar_FunIdiomaItem_LineasItem(context);
            AV7Linea.gxTpr_Atributo = "EdIdiHabla";
            AV7Linea.gxTpr_Descripcion = "Habla";
            AV7Linea.gxTpr_Compara = 2;
            AV7Linea.gxTpr_Valores = AV12Habla;
            AV7Linea.gxTpr_Tabla = "NivHabla";
            AV7Linea.gxTpr_Columna = "IdiNDesc";
            AV7Linea.gxTpr_Tipodato = "C";
            AV9Item.gxTpr_Lineas.Add(AV7Linea, 0);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13Escribe)) )
         {
            AV7Linea = new SdtSDTFunBuscar_FunIdiomaItem_LineasItem(context);
            AV7Linea.gxTpr_Atributo = "EdIdiEscribe";
            AV7Linea.gxTpr_Descripcion = "Escribe";
            AV7Linea.gxTpr_Compara = 2;
            AV7Linea.gxTpr_Valores = AV13Escribe;
            AV7Linea.gxTpr_Tabla = "NivEscri";
            AV7Linea.gxTpr_Columna = "IdiNDesc";
            AV7Linea.gxTpr_Tipodato = "C";
            AV9Item.gxTpr_Lineas.Add(AV7Linea, 0);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14Anios)) )
         {
            AV7Linea = new SdtSDTFunBuscar_FunIdiomaItem_LineasItem(context);
            AV7Linea.gxTpr_Atributo = "EdIdiAnios";
            AV7Linea.gxTpr_Descripcion = "Años";
            // Unlike the text lines, which use Compara 2 and Tipodato "C", the years line uses
            // Compara 0 and Tipodato "N". Its value is stored as typed, for example "3" or "2:5".
            AV7Linea.gxTpr_Compara = 0;
            AV7Linea.gxTpr_Valores = AV14Anios;
            AV7Linea.gxTpr_Tabla = "EduIdiom";
            AV7Linea.gxTpr_Columna = "EdIdiAnios";
            AV7Linea.gxTpr_Tipodato = "N";
            AV9Item.gxTpr_Lineas.Add(AV7Linea, 0);
         }
         // A condition with no lines is removed, whether it existed before or was just added. In
         // the new case Ultnroidi keeps its increment, so the next new condition skips that
         // number.
         if ( AV9Item.gxTpr_Lineas.Count == 0 )
         {
            AV8SDTFunBuscar.gxTpr_Funidioma.RemoveItem(AV8SDTFunBuscar.gxTpr_Funidioma.IndexOf(AV9Item));
         }
         // Nothing reaches the session until this line, so Cancelar leaves the stored search
         // unchanged.
         AV4Websession.Set("SDTFunBuscar", AV8SDTFunBuscar.ToXml(false, true, "", ""));
         S132 ();
      }

      /// <summary>'LOAD': the fields take the values of the section's criteria kept.</summary>
      protected void S112( )
      {
         AV9Item = null;
         AV6i = 1;
         while ( AV6i <= AV8SDTFunBuscar.gxTpr_Funidioma.Count )
         {
            // The search is the same as in E11012: the last condition with a matching number wins.
            if ( ((SdtSDTFunBuscar_FunIdiomaItem)AV8SDTFunBuscar.gxTpr_Funidioma.Item(AV6i)).gxTpr_Nro == AV5Nro )
            {
               AV9Item = ((SdtSDTFunBuscar_FunIdiomaItem)AV8SDTFunBuscar.gxTpr_Funidioma.Item(AV6i));
            }
            AV6i = (int)(AV6i+1);
         }
         // If no condition matches, the fields keep the empty values set in initialize, which
         // gives a blank form for a new condition.
         if ( AV9Item != null )
         {
            AV6i = 1;
            while ( AV6i <= AV9Item.gxTpr_Lineas.Count )
            {
               AV7Linea = ((SdtSDTFunBuscar_FunIdiomaItem_LineasItem)AV9Item.gxTpr_Lineas.Item(AV6i));
               // Lines are mapped to fields by Atributo. A line with any other Atributo is
               // ignored, and a repeated Atributo leaves the last value in the field.
               if ( StringUtil.StrCmp(AV7Linea.gxTpr_Atributo, "IdiDesc") == 0 )
               {
                  AV10Idiomadesc = AV7Linea.gxTpr_Valores;
               }
               else if ( StringUtil.StrCmp(AV7Linea.gxTpr_Atributo, "EdIdiLee") == 0 )
               {
                  AV11Lee = AV7Linea.gxTpr_Valores;
               }
               else if ( StringUtil.StrCmp(AV7Linea.gxTpr_Atributo, "EdIdiHabla") == 0 )
               {
                  AV12Habla = AV7Linea.gxTpr_Valores;
               }
               else if ( StringUtil.StrCmp(AV7Linea.gxTpr_Atributo, "EdIdiEscribe") == 0 )
               {
                  AV13Escribe = AV7Linea.gxTpr_Valores;
               }
               else if ( StringUtil.StrCmp(AV7Linea.gxTpr_Atributo, "EdIdiAnios") == 0 )
               {
                  AV14Anios = AV7Linea.gxTpr_Valores;
               }
               AV6i = (int)(AV6i+1);
            }
         }
      }

      /// <summary>'RETURN': back to the search, which reads the criteria from the session.</summary>
      protected void S132( )
      {
         // The return carries no parameters; the result is passed only through the session.
         context.setWebReturnParms(new Object[] {});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
      }

      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         // These names must stay equal to those rendered in RenderHtmlContent and read with
         // cgiGet.
         edtavIdiomadesc_Internalname = "vIDIDESC";
         edtavLee_Internalname = "vEDIDILEE";
         edtavHabla_Internalname = "vEDIDIHABLA";
         edtavEscribe_Internalname = "vEDIDIESCRIBE";
         edtavAnios_Internalname = "vEDIDIANIOS";
      }

      public override void cleanup( )
      {
         // Only an instance that created its own context closes the connections; a shared context
         // is left to its owner.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         AV10Idiomadesc = "";
         AV11Lee = "";
         AV12Habla = "";
         AV13Escribe = "";
         AV14Anios = "";
         sEvt = "";
         GXKey = "";
         GXEncryptionTmp = "";
         Form = new GXWebForm();
         // The session object and the empty search are created here, and ExecuteStartEvent fills
         // the search from the session on each request.
         AV4Websession = context.GetSession();
         AV8SDTFunBuscar = new SdtSDTFunBuscar(context);
         initialized = 1;
      }

      /// <summary>
      /// The number of the condition being edited; it is read by E11012, S112 and GetSelfLink.
      /// </summary>
      private short AV5Nro ;
      private short nGotPars ;
      /// <summary>
      /// The condition being edited. E11012 and S112 reset it to null before each search.
      /// </summary>
      private SdtSDTFunBuscar_FunIdiomaItem AV9Item ;
      private short initialized ;
      /// <summary>
      /// A shared 1-based loop index, reused by both loops in S112 and by the loop in E11012.
      /// </summary>
      private int AV6i ;
      private string AV10Idiomadesc ;
      private string AV11Lee ;
      private string AV12Habla ;
      private string AV13Escribe ;
      private string AV14Anios ;
      private string edtavIdiomadesc_Internalname ;
      private string edtavLee_Internalname ;
      private string edtavHabla_Internalname ;
      private string edtavEscribe_Internalname ;
      private string edtavAnios_Internalname ;

      private string sEvt ;
      /// <summary>
      /// The key decrypted from the session cookie, used to encrypt this page's own link.
      /// </summary>
      private string GXKey ;
      private string GXEncryptionTmp ;
      private IGxSession AV4Websession ;
      private SdtSDTFunBuscar AV8SDTFunBuscar ;
      private SdtSDTFunBuscar_FunIdiomaItem_LineasItem AV7Linea ;
      private GXWebForm Form ;
      private IGxDataStore dsDefault ;
   }

}

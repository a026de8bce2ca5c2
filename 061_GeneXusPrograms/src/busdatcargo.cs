/*
 * Shows a form of five position criteria for the employee search and writes the filled ones back
 * into the search object kept in the session under "SDTFunBuscar". On each request
 * ExecuteStartEvent loads that object, then either reads the posted fields or, on a first request,
 * fills the fields from its Fundatcargo lines through S112. DispatchEvents then runs Confirmar or
 * Cancelar for a post. Confirmar (E11012) rebuilds only the Fundatcargo lines, stores the object
 * again and returns through S132, after which webExecute draws nothing.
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
   /// The position criteria of the employee search (funbuscar's 'AGREGADATCARGO' opens it in a window): the
   /// position, the place of work, administrative or manual worker, monthly or daily paid and active or left;
   /// Confirmar puts those with a value in the place of the search's position criteria (the session's
   /// "SDTFunBuscar") and returns. In no part: written plainly, its criteria as funbuscaficha reads them
   /// (CargosFu joined with Cargos and LugarTra) and funbuscar shows them.
   /// </summary>
   public class busdatcargo : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Main entry: builds its own context and data stores, so IsMain is true and cleanup closes
      /// the connections at the end of the request.
      /// </summary>
      public busdatcargo( )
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
      public busdatcargo( IGxContext context )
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

      protected override void createObjects( )
      {
         // The three combos must exist before initialize_properties fills their items; webExecute
         // calls createObjects only on the first run of an instance.
         cmbavFunadmobr = new GXCombobox();
         cmbavFunmenjor = new GXCombobox();
         cmbavActbaja = new GXCombobox();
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
         // In Ajax call mode nothing is read, dispatched or drawn; only cleanup runs.
         if ( ! isAjaxCallMode( ) )
         {
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // ExecuteStartEvent here always returns 0, so DispatchEvents runs on every non-Ajax
            // request and itself ignores anything but a POST.
            if ( ExecuteStartEvent( ) == 0 )
            {
               DispatchEvents( ) ;
            }
            // After Confirmar or Cancelar, S132 has set nUserReturn to 1, so no HTML is written
            // and the caller takes over; a first GET or an unknown event draws the form.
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
         // Cleared before any event runs; only S132 sets nUserReturn back to 1 later in the same
         // request.
         context.wjLoc = "";
         context.nUserReturn = 0;
         // The whole search object is loaded in both branches, because Confirmar keeps every other
         // section of it and replaces only Fundatcargo.
         AV8SDTFunBuscar.FromXml(AV4Websession.Get("SDTFunBuscar"), null, "", "");
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // On a post the typed values take the place of the session ones; an emptied field
            // gives an empty string and so no criterion on Confirmar.
            AV10Cardesc = cgiGet( edtavCardesc_Internalname);
            AV11Tradesc = cgiGet( edtavTradesc_Internalname);
            AV12Funadmobr = cgiGet( cmbavFunadmobr_Internalname);
            AV13Funmenjor = cgiGet( cmbavFunmenjor_Internalname);
            AV14Actbaja = cgiGet( cmbavActbaja_Internalname);
         }
         else
         {
            // On a first request the fields are prefilled from the criteria kept, so reopening the
            // window shows the earlier choices.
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
         // The hidden _EventName field written in RenderHtmlOpenForm carries the button's event
         // string; any other value, empty included, runs nothing and the form is drawn again with
         // the posted values.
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
         context.SendWebValue( "Búsqueda por Datos del cargo") ;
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
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCKTITULO", "Búsqueda por Datos del cargo", "", "", "", "'',false,''", "", "TextBlockTitle", 0, "", 1, 1, 0, 0, "HLP_busdatcargo.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK1", "Cargo", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_busdatcargo.htm");
         context.WriteHtmlText( "</td><td>") ;
         // Values are shown right-trimmed; the internal name passed here is the key cgiGet reads
         // on the post.
         GxWebStd.gx_single_line_edit( context, edtavCardesc_Internalname, StringUtil.RTrim( AV10Cardesc), StringUtil.RTrim( AV10Cardesc), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_busdatcargo.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK2", "Lugar de trabajo", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_busdatcargo.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtavTradesc_Internalname, StringUtil.RTrim( AV11Tradesc), StringUtil.RTrim( AV11Tradesc), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_busdatcargo.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK3", "Administrativo / Obrero", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_busdatcargo.htm");
         context.WriteHtmlText( "</td><td>") ;
         // The combo shows the item whose code equals the variable; its items come from
         // initialize_properties.
         GxWebStd.gx_combobox_ctrl1( context, cmbavFunadmobr, cmbavFunadmobr_Internalname, StringUtil.RTrim( AV12Funadmobr), 1, "", 0, "'',false,''", "char", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_busdatcargo.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK4", "Mensual / Jornalero", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_busdatcargo.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbavFunmenjor, cmbavFunmenjor_Internalname, StringUtil.RTrim( AV13Funmenjor), 1, "", 0, "'',false,''", "char", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_busdatcargo.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK5", "Situación", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_busdatcargo.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbavActbaja, cmbavActbaja_Internalname, StringUtil.RTrim( AV14Actbaja), 1, "", 0, "'',false,''", "char", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_busdatcargo.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         // The event string given to each button is the one DispatchEvents compares with.
         GxWebStd.gx_button_ctrl( context, "BTNCONFIRMAR", "", "Confirmar", "", 5, "Confirmar", "", "", "BtnEnter", 1, 1, "standard", "'',false,'E\\'CONFIRMAR\\'.'", "", "", context.GetButtonType( ), "HLP_busdatcargo.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_button_ctrl( context, "BTNCANCELAR", "", "Cancelar", "", 5, "Cancelar", "", "", "BtnCancel", 1, 1, "standard", "'',false,'E\\'CANCELAR\\'.'", "", "", context.GetButtonType( ), "HLP_busdatcargo.htm");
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
         return formatLink("busdatcargo.aspx") ;
      }

      public override String GetPgmname( )
      {
         return "busdatcargo" ;
      }

      public override String GetPgmdesc( )
      {
         return "Búsqueda por Datos del cargo" ;
      }

      /// <summary>'Confirmar': the criteria of the fields with a value take the place of the section's, kept in the session; back to the search.</summary>
      protected void E11012( )
      {
         // Clearing first makes the section hold only what is on the form now: a field the user
         // emptied drops its old criterion, and confirming twice does not pile up lines.
         AV8SDTFunBuscar.gxTpr_Fundatcargo.Clear();
         // A value of only spaces counts as empty after RTrim and adds no line.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10Cardesc)) )
         {
            AV7Linea = new SdtSDTFunBuscar_FunDatCargoItem(context);
            AV7Linea.gxTpr_Atributo = "CarDesc1";
            AV7Linea.gxTpr_Descripcion = "Cargo";
            // The two text fields use Compara 2 while the three combos use 0.
            AV7Linea.gxTpr_Compara = 2;
            AV7Linea.gxTpr_Valores = AV10Cardesc;
            AV7Linea.gxTpr_Tabla = "Cargos";
            AV7Linea.gxTpr_Columna = "CarDesc1";
            AV7Linea.gxTpr_Tipodato = "C";
            AV8SDTFunBuscar.gxTpr_Fundatcargo.Add(AV7Linea, 0);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11Tradesc)) )
         {
            AV7Linea = new SdtSDTFunBuscar_FunDatCargoItem(context);
            AV7Linea.gxTpr_Atributo = "TraDesc";
            AV7Linea.gxTpr_Descripcion = "Lugar de trabajo";
            AV7Linea.gxTpr_Compara = 2;
            AV7Linea.gxTpr_Valores = AV11Tradesc;
            AV7Linea.gxTpr_Tabla = "LugarTra";
            AV7Linea.gxTpr_Columna = "TraDesc";
            AV7Linea.gxTpr_Tipodato = "C";
            AV8SDTFunBuscar.gxTpr_Fundatcargo.Add(AV7Linea, 0);
         }
         // Combo codes are stored as chosen: A or O here, M or J in the next line.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12Funadmobr)) )
         {
            AV7Linea = new SdtSDTFunBuscar_FunDatCargoItem(context);
            AV7Linea.gxTpr_Atributo = "FunAdmObr";
            AV7Linea.gxTpr_Descripcion = "Administrativo / Obrero";
            AV7Linea.gxTpr_Compara = 0;
            AV7Linea.gxTpr_Valores = AV12Funadmobr;
            AV7Linea.gxTpr_Tabla = "CargosFu";
            AV7Linea.gxTpr_Columna = "FunAdmObr";
            AV7Linea.gxTpr_Tipodato = "C";
            AV8SDTFunBuscar.gxTpr_Fundatcargo.Add(AV7Linea, 0);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13Funmenjor)) )
         {
            AV7Linea = new SdtSDTFunBuscar_FunDatCargoItem(context);
            AV7Linea.gxTpr_Atributo = "FunMenJor";
            AV7Linea.gxTpr_Descripcion = "Mensual / Jornalero";
            AV7Linea.gxTpr_Compara = 0;
            AV7Linea.gxTpr_Valores = AV13Funmenjor;
            AV7Linea.gxTpr_Tabla = "CargosFu";
            AV7Linea.gxTpr_Columna = "FunMenJor";
            AV7Linea.gxTpr_Tipodato = "C";
            AV8SDTFunBuscar.gxTpr_Fundatcargo.Add(AV7Linea, 0);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14Actbaja)) )
         {
            AV7Linea = new SdtSDTFunBuscar_FunDatCargoItem(context);
            AV7Linea.gxTpr_Atributo = "CargosActBaja";
            AV7Linea.gxTpr_Descripcion = "Situación";
            AV7Linea.gxTpr_Compara = 0;
            // Unlike the other lines, Valores holds a condition on FunFecBaja rather than the
            // combo code: A gives the equal form and any other non-empty code, such as B, the
            // not-equal form; S112 turns it back into A or B by searching for <>.
            AV7Linea.gxTpr_Valores = (StringUtil.StrCmp(AV14Actbaja, "A") == 0 ? " AND CargosFu.FunFecBaja = '01/01/1753'" : " AND CargosFu.FunFecBaja <> '01/01/1753'");
            AV7Linea.gxTpr_Tabla = "CargosFu";
            AV7Linea.gxTpr_Columna = "FunFecBaja";
            AV7Linea.gxTpr_Tipodato = "C";
            AV8SDTFunBuscar.gxTpr_Fundatcargo.Add(AV7Linea, 0);
         }

         // The object goes back to the session as XML; without this write the search would not see
         // the new criteria, which is what Cancelar relies on.
         AV4Websession.Set("SDTFunBuscar", AV8SDTFunBuscar.ToXml(false, true, "", ""));
         // S132 ends the request with a return, so the form is not drawn again.
         S132 ();
      }

      /// <summary>'LOAD': the fields take the values of the section's criteria kept.</summary>
      protected void S112( )
      {
         // The collection is read by 1-based position, from 1 up to Count; an empty section leaves
         // every field as initialize set it.
         AV6i = 1;
         while ( AV6i <= AV8SDTFunBuscar.gxTpr_Fundatcargo.Count )
         {
            AV7Linea = ((SdtSDTFunBuscar_FunDatCargoItem)AV8SDTFunBuscar.gxTpr_Fundatcargo.Item(AV6i));
            // Lines are matched by Atributo; unknown ones are skipped and, if an attribute appears
            // twice, the later line wins.
            if ( StringUtil.StrCmp(AV7Linea.gxTpr_Atributo, "CarDesc1") == 0 )
            {
               AV10Cardesc = AV7Linea.gxTpr_Valores;
            }
            else if ( StringUtil.StrCmp(AV7Linea.gxTpr_Atributo, "TraDesc") == 0 )
            {
               AV11Tradesc = AV7Linea.gxTpr_Valores;
            }
            else if ( StringUtil.StrCmp(AV7Linea.gxTpr_Atributo, "FunAdmObr") == 0 )
            {
               AV12Funadmobr = AV7Linea.gxTpr_Valores;
            }
            else if ( StringUtil.StrCmp(AV7Linea.gxTpr_Atributo, "FunMenJor") == 0 )
            {
               AV13Funmenjor = AV7Linea.gxTpr_Valores;
            }
            else if ( StringUtil.StrCmp(AV7Linea.gxTpr_Atributo, "CargosActBaja") == 0 )
            {
               // Example: Valores " AND CargosFu.FunFecBaja <> '01/01/1753'" holds <> at a
               // position above 0, so B; the equal form holds none and gives A.
               AV14Actbaja = (StringUtil.StringSearch( AV7Linea.gxTpr_Valores, "<>", 1) > 0 ? "B" : "A");
            }
            AV6i = (int)(AV6i+1);
         }
      }

      /// <summary>'RETURN': back to the search, which reads the criteria from the session.</summary>
      protected void S132( )
      {
         // No values are passed back; the caller reads the criteria from the session.
         context.setWebReturnParms(new Object[] {});
         context.wjLocDisableFrm = 1;
         // nUserReturn 1 is what makes webExecute skip the HTML rendering.
         context.nUserReturn = 1;
      }

      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         // These names are both the ids of the rendered inputs and the keys of the cgiGet reads,
         // so the two sides must stay equal.
         edtavCardesc_Internalname = "vCARDESC";
         edtavTradesc_Internalname = "vTRADESC";
         cmbavFunadmobr_Internalname = "vFUNADMOBR";
         cmbavFunmenjor_Internalname = "vFUNMENJOR";
         cmbavActbaja_Internalname = "vACTBAJA";
         cmbavFunadmobr.Name = "vFUNADMOBR";
         cmbavFunadmobr.WebTags = "";
         // Each combo starts with an empty item, so leaving it blank adds no criterion on
         // Confirmar.
         cmbavFunadmobr.addItem("", "", 0);
         cmbavFunadmobr.addItem("A", "Administrativo", 0);
         cmbavFunadmobr.addItem("O", "Obrero", 0);
         cmbavFunmenjor.Name = "vFUNMENJOR";
         cmbavFunmenjor.WebTags = "";
         cmbavFunmenjor.addItem("", "", 0);
         cmbavFunmenjor.addItem("M", "Mensual", 0);
         cmbavFunmenjor.addItem("J", "Jornalero", 0);
         cmbavActbaja.Name = "vACTBAJA";
         cmbavActbaja.WebTags = "";
         cmbavActbaja.addItem("", "", 0);
         cmbavActbaja.addItem("A", "Activo", 0);
         // A and B are the only codes S112 gives back, matching the two forms of the condition
         // Confirmar writes.
         cmbavActbaja.addItem("B", "Dado de baja", 0);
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
         AV10Cardesc = "";
         AV11Tradesc = "";
         AV12Funadmobr = "";
         AV13Funmenjor = "";
         AV14Actbaja = "";
         sEvt = "";
         GXKey = "";
         GXEncryptionTmp = "";
         Form = new GXWebForm();
         // Session and search object are made once per instance; ExecuteStartEvent refills the
         // object from the session on every request.
         AV4Websession = context.GetSession();
         AV8SDTFunBuscar = new SdtSDTFunBuscar(context);
         // Marks the instance so createObjects and initialize do not run again on a later
         // webExecute.
         initialized = 1;
      }

      private short initialized ;
      /// <summary>
      /// 1-based position used by S112's loop over the section's lines.
      /// </summary>
      private int AV6i ;
      private string AV10Cardesc ;
      private string AV11Tradesc ;
      private string AV12Funadmobr ;
      private string AV13Funmenjor ;
      private string AV14Actbaja ;
      private string edtavCardesc_Internalname ;
      private string edtavTradesc_Internalname ;
      private GXCombobox cmbavFunadmobr ;
      private string cmbavFunadmobr_Internalname ;
      private GXCombobox cmbavFunmenjor ;
      private string cmbavFunmenjor_Internalname ;
      private GXCombobox cmbavActbaja ;
      private string cmbavActbaja_Internalname ;
      private string sEvt ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private IGxSession AV4Websession ;
      private SdtSDTFunBuscar AV8SDTFunBuscar ;
      /// <summary>
      /// Reused for each line built in E11012 and each line read in S112; E11012 creates a new item
      /// before each Add.
      /// </summary>
      private SdtSDTFunBuscar_FunDatCargoItem AV7Linea ;
      private GXWebForm Form ;
      private IGxDataStore dsDefault ;
   }

}

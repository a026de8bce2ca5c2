/*
 * Serves a page where one language record is entered once and then applied to every employee in a
 * list held in the session. webExecute sets the page's properties and hands the page to the master
 * page as its data area. ExecuteStartEvent fills the three level combos; on a POST it turns the
 * typed language, institution and exam texts into codes through lookup cursors and reads the other
 * fields. DispatchEvents then runs Confirmar or the institution's validation, or forwards the
 * event to the embedded component W0111. Confirmar checks the values, stores them in the session
 * as XML, calls genanoeducacion once for each list item, then opens msgbox with the count.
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
   /// The language notes page (the menu's "Generación de datos" - "Idiomas"), in no part: only its
   /// SQL helper (genanoidiomas__default) is. Written in its plainest form from that helper and from
   /// the education notes page genanoed, which works the same way: the language asked for once (the
   /// language, exam and institution typed by their names, the levels of reading, speaking and
   /// writing, years and notes) goes to the session ("GenAnotIdiomas"), and genanoeducacion ("I")
   /// adds it to each employee that the employees' component (funanotaciones, W0111) has chosen
   /// (session "SDTFuncionariosAnotaciones"); then a message tells how many were added.
   /// </summary>
   public class genanoidiomas : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Top-level constructor: it creates its own context, loads the data stores and sets IsMain,
      /// so cleanup closes its connections.
      /// </summary>
      public genanoidiomas( )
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
      /// Used when the caller shares its context; cleanup then leaves the connections open.
      /// </summary>
      public genanoidiomas( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( )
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
         // The combo objects are created once per instance; init_web_controls clears and refills
         // their items on each request.
         dynavEdidilee = new GXCombobox();
         dynavEdidihabla = new GXCombobox();
         dynavEdidiescribe = new GXCombobox();
      }

      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         // Theme, caption and message display mode are set on every request, before the master
         // page runs.
         initialize_properties( ) ;
         // The master page is created by name through ClassLoader, so a renamed appmasterpage
         // class would only be noticed at run time. It receives this page as its data area before
         // its own webExecute runs.
         MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {context});
         MasterPageObj.setDataArea(this,false);
         MasterPageObj.webExecute();
         cleanup();
      }

      /// <summary>The levels' lists, the session's user, and on a post the values typed (names looked up by their codes).</summary>
      public override short ExecuteStartEvent( )
      {
         context.wjLoc = "";
         context.nUserReturn = 0;
         // msgbox's link in Confirmar is encrypted with this key, so it must be read before any
         // event runs.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The combos are filled before the post is read, so they hold their lists whatever event
         // follows.
         init_web_controls( ) ;
         new get_sdtglobal(context ).execute( out  AV18sdtGlobal) ;
         AV19UsuNombre = AV18sdtGlobal.gxTpr_Usunombre;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The posted text for the language is passed to cursor 12, and the code of the row
            // found is kept. Empty text, or text with no row, leaves the code at 0, which
            // Confirmar reports as no language.
            hV5EduIDIId = cgiGet( "vEDUIDIID");
            AV5EduIDIId = 0;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( hV5EduIDIId)) )
            {
               /* Using cursor H005814 */
               pr_default.execute(12, new Object[] {hV5EduIDIId});
               // The buffer is read only when getStatus is not 101; otherwise the default set just
               // above stays.
               if ( (pr_default.getStatus(12) != 101) )
               {
                  AV5EduIDIId = H005814_A1202IDIId[0];
               }
               pr_default.close(12);
            }
            // The institution's text goes through cursor 13 the same way. With no match the code
            // stays empty, and Confirmar then asks for an institution.
            hV13InsId = cgiGet( "vINSID");
            AV13InsId = "";
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( hV13InsId)) )
            {
               /* Using cursor H005815 */
               pr_default.execute(13, new Object[] {hV13InsId});
               if ( (pr_default.getStatus(13) != 101) )
               {
                  AV13InsId = H005815_A1173InsId[0];
               }
               pr_default.close(13);
            }
            // The exam's text goes through cursor 14. Unmatched text leaves 0, and because the
            // text itself is not empty, Confirmar still passes that 0 with the language to cursor
            // 15.
            hV11IDIEId = cgiGet( "vIDIEID");
            AV11IDIEId = 0;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( hV11IDIEId)) )
            {
               /* Using cursor H005816 */
               pr_default.execute(14, new Object[] {hV11IDIEId});
               if ( (pr_default.getStatus(14) != 101) )
               {
                  AV11IDIEId = H005816_A1207IDIEId[0];
               }
               pr_default.close(14);
            }
            // Each combo's blank first item posts 0, so a level left unchosen reaches Confirmar as
            // 0.
            AV6EdIdiLee = (short)(NumberUtil.Val( cgiGet( "vEDIDILEE"), "."));
            AV7EdIdiHabla = (short)(NumberUtil.Val( cgiGet( "vEDIDIHABLA"), "."));
            AV8EdIdiEscribe = (short)(NumberUtil.Val( cgiGet( "vEDIDIESCRIBE"), "."));
            AV10IdiInsDesc = cgiGet( "vIDIINSDESC");
            // Years are read with the local number format and cast to short; the page draws this
            // field two characters wide.
            AV9EdIdiAnios = (short)(context.localUtil.CToN( cgiGet( "vEDIDIANIOS"), ",", "."));
            AV12EdIdiObs = cgiGet( "vEDIDIOBS");
         }
         // Returns 0 on every path.
         return 0 ;
      }

      /// <summary>Runs the event that the post names: E'ENTER'. or EVINSID.ISVALID.</summary>
      public override void DispatchEvents( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The hidden _EventName field is written empty by RenderHtmlOpenForm and carries the
            // name of the event being posted.
            sEvt = cgiGet( "_EventName");
            // EENTER. is the exact text the Confirmar button writes into its script in
            // RenderHtmlContent.
            if ( StringUtil.StrCmp(sEvt, "EENTER.") == 0 )
            {
               context.wbHandled = 1;
               E11582 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "EVINSID.ISVALID.") == 0 )
            {
               context.wbHandled = 1;
               E12582 ();
            }
            else if ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "W0111") == 0 )
            {
               // Any event whose first five characters are W0111 belongs to the employee
               // component. The component is recreated from the class name posted in the hidden
               // W0111 field and receives the rest of the event name. Example: W0111EENTER. has
               // length 12, so the rightmost 12 − 5 = 7 characters, EENTER., go to the component.
               context.wbHandled = 1;
               WebComp_Webcfunanotaciones = getWebComponent(GetType(), "GeneXus.Programs", cgiGet( "W0111"), new Object[] {context} );
               WebComp_Webcfunanotaciones.ComponentInit();
               WebComp_Webcfunanotaciones.componentprocess("W0111", "", StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-5)));
            }
         }
      }

      /// <summary>'Confirmar': checks the language asked for and adds it to each employee chosen.</summary>
      protected void E11582( )
      {
         // AV21Mal starts at N, and each failed check below sets it to S. Every check runs, so the
         // user sees all the messages at once rather than only the first.
         AV21Mal = "N";
         // The employee list is read again from the session on each Confirmar, so the page keeps
         // no copy of its own between posts.
         AV15SDTFuncionarios.FromXml(AV17Session.Get("SDTFuncionariosAnotaciones"), null, "SDTFuncionarios", "");
         if ( AV5EduIDIId == 0 )
         {
            GX_msglist.addItem("Debe indicar un idioma");
            AV21Mal = "S";
         }
         // All three levels must be chosen; any one left at 0 gives this single message.
         if ( ( AV6EdIdiLee == 0 ) || ( AV7EdIdiHabla == 0 ) || ( AV8EdIdiEscribe == 0 ) )
         {
            GX_msglist.addItem("Debe indicar los niveles de lectura, habla y escritura");
            AV21Mal = "S";
         }
         // Trace: institution O with an empty description fails; an empty code fails whatever the
         // description; any other code passes here and gets its stored description from S112
         // later.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV10IdiInsDesc)) && ( StringUtil.StrCmp(AV13InsId, "O") == 0 ) ) || String.IsNullOrEmpty(StringUtil.RTrim( AV13InsId)) )
         {
            GX_msglist.addItem("Debe indicar una institución");
            AV21Mal = "S";
         }
         // The exam is optional. Only when text was typed does cursor 15 check the exam code
         // together with the language code, and a 101 status gives the error.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( hV11IDIEId)) )
         {
            /* Using cursor H005817 */
            pr_default.execute(15, new Object[] {AV11IDIEId, AV5EduIDIId});
            if ( (pr_default.getStatus(15) == 101) )
            {
               GX_msglist.addItem("No existe 'Examen de idioma'.");
               AV21Mal = "S";
            }
            pr_default.close(15);
         }
         AV22HayFuncionarios = 0;
         // At least one item must have a positive Funid; the loop stops at the first one it finds.
         foreach ( SdtSDTFuncionarios_SDTFuncionariosItem item in AV15SDTFuncionarios )
         {
            if ( item.gxTpr_Funid > 0 )
            {
               AV22HayFuncionarios = 1;
               break;
            }
         }
         // An empty list or one where no item has a positive Funid ends here with the message and
         // the S mark.
         if ( AV22HayFuncionarios == 0 )
         {
            GX_msglist.addItem("Debe seleccionar al menos un funcionario");
            AV21Mal = "S";
         }
         if ( StringUtil.StrCmp(AV21Mal, "N") == 0 )
         {
            // For a listed institution, the typed description is replaced by the stored one; with
            // O, the typed description is kept as is.
            if ( StringUtil.StrCmp(AV13InsId, "O") != 0 )
            {
               S112 ();
            }
            // All nine values are copied into the session object. The Set below comes before the
            // loop, so every genanoeducacion call runs after the session holds this language.
            AV14sdtEduIdiomas.gxTpr_Eduidiid = AV5EduIDIId;
            AV14sdtEduIdiomas.gxTpr_Edidilee = AV6EdIdiLee;
            AV14sdtEduIdiomas.gxTpr_Edidihabla = AV7EdIdiHabla;
            AV14sdtEduIdiomas.gxTpr_Edidiescribe = AV8EdIdiEscribe;
            AV14sdtEduIdiomas.gxTpr_Insid = AV13InsId;
            AV14sdtEduIdiomas.gxTpr_Idiinsdesc = AV10IdiInsDesc;
            AV14sdtEduIdiomas.gxTpr_Edidianios = AV9EdIdiAnios;
            AV14sdtEduIdiomas.gxTpr_Idieid = AV11IDIEId;
            AV14sdtEduIdiomas.gxTpr_Edidiobs = AV12EdIdiObs;
            AV17Session.Set("GenAnotIdiomas", AV14sdtEduIdiomas.ToXml(false, true, "", ""));
            // The count covers every item in the list, including those whose Funid is 0.
            // genanoeducacion is called for each of them with the item's Edobservaciones and the
            // mode I.
            AV23CntAnotaciones = 0;
            foreach ( SdtSDTFuncionarios_SDTFuncionariosItem item in AV15SDTFuncionarios )
            {
               AV23CntAnotaciones = (int)(AV23CntAnotaciones+1);
               new genanoeducacion(context ).execute(  item.gxTpr_Funid,  item.gxTpr_Edobservaciones,  "I") ;
            }
            // Example: three items give "Se han generado 3 anotaciones en idiomas". Str writes the
            // count four characters wide, and Trim removes the padding.
            Gx_msg = "Se han generado " + StringUtil.Trim( StringUtil.Str( (decimal)(AV23CntAnotaciones), 4, 0)) + " anotaciones en idiomas";
            // Builds msgbox's encrypted URL the way msgbox's own GetSelfLink does: title, message
            // and kind S, plus the checksum, encrypted with GXKey. The popup opens only when every
            // check passed.
            GXEncryptionTmp = "msgbox.aspx"+ UrlEncode(StringUtil.RTrim("Generación de anotaciones")) + "," + UrlEncode(StringUtil.RTrim(Gx_msg)) + "," + UrlEncode(StringUtil.RTrim("S"));
            context.PopUp(formatLink("msgbox.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
         }
      }

      /// <summary>Insid.Isvalid: an institution other than "O" (other) brings its own description.</summary>
      protected void E12582( )
      {
         // For a listed code, the typed description is cleared and the stored one loaded. If S112
         // finds no row, the description stays empty. With O, the typed description is left alone.
         if ( StringUtil.StrCmp(AV13InsId, "O") != 0 )
         {
            AV10IdiInsDesc = "";
            S112 ();
         }
      }

      /// <summary>'BUSCARINSTITUCION': the institution's description.</summary>
      protected void S112( )
      {
         /* Using cursor H005818 */
         pr_default.execute(16, new Object[] {AV13InsId});
         // S112 uses AV13InsId as it stands; when no row comes back, AV10IdiInsDesc keeps its
         // previous value.
         if ( (pr_default.getStatus(16) != 101) )
         {
            AV10IdiInsDesc = H005818_A1174InsDesc[0];
         }
         pr_default.close(16);
      }

      /// <summary>The three levels' combo boxes, from the levels of languages (IdiNivel).</summary>
      protected void init_web_controls( )
      {
         // Cursors 20, 21 and 22 each fill one combo through their own buffer pair. These indexes
         // must match the positions bound in initialize.
         fill_levels_582( dynavEdidilee, "vEDIDILEE", 20, H005822_A1204IDINId, H005822_A1205IDINDesc) ;
         fill_levels_582( dynavEdidihabla, "vEDIDIHABLA", 21, H005823_A1204IDINId, H005823_A1205IDINDesc) ;
         fill_levels_582( dynavEdidiescribe, "vEDIDIESCRIBE", 22, H005824_A1204IDINId, H005824_A1205IDINDesc) ;
      }

      /// <summary>
      /// Shared by the three level combos; the cursor's row lands in index 0 of the two arrays
      /// passed in.
      /// </summary>
      protected void fill_levels_582( GXCombobox combo ,
                                      string name ,
                                      int cursor ,
                                      short[] ids ,
                                      string[] descriptions )
      {
         combo.Name = name;
         // Items are cleared first, so refilling on each request does not duplicate them.
         combo.removeAllItems();
         // A blank first item with value 0 lets a level stay unchosen, which Confirmar treats as
         // missing.
         combo.addItem("0", "", 0);
         pr_default.execute(cursor);
         // Reads rows until status 101, adding each code written two wide and trimmed, and each
         // description right-trimmed. Example: code 3 with description "Bueno   " becomes item "3"
         // shown as "Bueno".
         while ( (pr_default.getStatus(cursor) != 101) )
         {
            combo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(ids[0]), 2, 0)), StringUtil.RTrim( descriptions[0]), 0);
            pr_default.readNext(cursor);
         }
         pr_default.close(cursor);
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         MasterPageObj.master_styles();
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Form\">") ;
         // autocomplete is off, and the form posts back to this page's plain URL.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+GetSelfLink( )+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      public override void RenderHtmlContent( )
      {
         // The employee component is created only while its name is still empty; later renders in
         // the same instance reuse it.
         if ( StringUtil.StrCmp(WebComp_Webcfunanotaciones_Component, "") == 0 )
         {
            WebComp_Webcfunanotaciones = getWebComponent(GetType(), "GeneXus.Programs", "funanotaciones", new Object[] {context} );
            WebComp_Webcfunanotaciones.ComponentInit();
            WebComp_Webcfunanotaciones.Name = "FunAnotaciones";
            WebComp_Webcfunanotaciones_Component = "FunAnotaciones";
         }
         WebComp_Webcfunanotaciones.setjustcreated();
         // It is prepared with prefix W0111 and mode I; DispatchEvents routes events to it by that
         // same prefix.
         WebComp_Webcfunanotaciones.componentprepare(new Object[] {(string)"W0111",(string)"",(string)"I"});
         WebComp_Webcfunanotaciones.componentbind(new Object[] {(string)""});
         WebComp_Webcfunanotaciones.componentstart();
         GxWebStd.gx_table_start( context, "TABLE1", "TABLE1", "", "Table", 0, "", "", 1, 2, "", "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td colspan=\"2\" class='titulo'>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK1", "Generación de datos de idiomas", "", "", "", "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, 0, "HLP_GenAnoIdiomas.htm");
         context.WriteHtmlText( "</td></tr>") ;
         // The language, institution and exam edits show the posted text (the hV fields), not the
         // looked-up codes, so what the user typed reappears after a post.
         wb_edit_582( "Idioma", "vEDUIDIID", hV5EduIDIId, 20) ;
         wb_combo_582( "Lee", dynavEdidilee, AV6EdIdiLee) ;
         wb_combo_582( "Habla", dynavEdidihabla, AV7EdIdiHabla) ;
         wb_combo_582( "Escribe", dynavEdidiescribe, AV8EdIdiEscribe) ;
         wb_edit_582( "Institución", "vINSID", hV13InsId, 30) ;
         // Shows AV10IdiInsDesc, which the institution's validation and Confirmar can replace with
         // the stored description.
         wb_edit_582( "", "vIDIINSDESC", AV10IdiInsDesc, 30) ;
         // LTrimStr writes the years without padding, for example 5 as "5" and 0 as "0".
         wb_edit_582( "Años de estudio", "vEDIDIANIOS", StringUtil.LTrimStr( (decimal)(AV9EdIdiAnios), 2, 0), 2) ;
         wb_edit_582( "Exámen", "vIDIEID", hV11IDIEId, 50) ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "", "Observaciones", "", "", "", "", "", "LabelBlack", 0, "", 1, 1, 0, 0, "");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_html_textarea( context, "vEDIDIOBS", StringUtil.RTrim( AV12EdIdiObs), "", "", 0, 1, 1, 0, 80, "chr", 3, "row", "", "Attribute", "", "", "200", -1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"''", 0, "HLP_GenAnoIdiomas.htm");
         context.WriteHtmlText( "</td></tr><tr><td colspan=\"2\">") ;
         GxWebStd.gx_button_ctrl( context, "BTN_ENTER", "", "Confirmar", "", 5, "Confirmar", "", "", "SpecialButtons", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", "", "", context.GetButtonType( ), "HLP_GenAnoIdiomas.htm");
         context.WriteHtmlText( "</td></tr><tr><td colspan=\"2\">") ;
         // The messages added by Confirmar's checks appear here, inside the table.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         // Holds the component's name, or empty for the null component. DispatchEvents passes it
         // to getWebComponent on the next post.
         GxWebStd.gx_hidden_field( context, "W0111", ( WebComp_Webcfunanotaciones is GXNullWebComponent ? "" : WebComp_Webcfunanotaciones_Component));
         context.WriteHtmlText( "<div id=\"gxHTMLWrpW0111\">") ;
         WebComp_Webcfunanotaciones.componentdraw();
         context.WriteHtmlText( "</div>") ;
      }

      /// <summary>
      /// Writes one label-and-edit row; the value is right-trimmed, and length sets the field's
      /// size.
      /// </summary>
      protected void wb_edit_582( string caption ,
                                  string name ,
                                  string value ,
                                  int length )
      {
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "", caption, "", "", "", "", "", "LabelBlack", 0, "", 1, 1, 0, 0, "");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, name, StringUtil.RTrim( value), StringUtil.RTrim( value), "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", length, "chr", 1, "row", length, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_GenAnoIdiomas.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>
      /// Selects the item whose value is the level written two wide and trimmed, the same way
      /// fill_levels_582 wrote the items, so 0 selects the blank item.
      /// </summary>
      protected void wb_combo_582( string caption ,
                                   GXCombobox combo ,
                                   short value )
      {
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "", caption, "", "", "", "", "", "LabelBlack", 0, "", 1, 1, 0, 0, "");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, combo, combo.Name, StringUtil.Trim( StringUtil.Str( (decimal)(value), 2, 0)), 1, "", 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, (short)(1), "HLP_GenAnoIdiomas.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      public override void RenderHtmlCloseForm( )
      {
         // Closes only the form; unlike msgbox, this class writes no closing body or html tag.
         context.WriteHtmlTextNl( "</form>") ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         // A plain URL without parameters, since this page takes none.
         return formatLink("genanoidiomas.aspx") ;
      }

      public override String GetPgmname( )
      {
         return "GenAnoIdiomas" ;
      }

      public override String GetPgmdesc( )
      {
         return "Generación de datos de idiomas" ;
      }

      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         Form.Caption = "Generación de datos de idiomas";
         context.GX_msglist.DisplayMode = 1;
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
         hV5EduIDIId = "";
         hV13InsId = "";
         hV11IDIEId = "";
         AV13InsId = "";
         AV10IdiInsDesc = "";
         AV12EdIdiObs = "";
         AV19UsuNombre = "";
         AV21Mal = "";
         Gx_msg = "";
         sEvt = "";
         GXKey = "";
         GXEncryptionTmp = "";
         WebComp_Webcfunanotaciones_Component = "";
         Form = new GXWebForm();
         AV14sdtEduIdiomas = new SdtsdtEduIdiomas(context);
         AV15SDTFuncionarios = new GXBaseCollection<SdtSDTFuncionarios_SDTFuncionariosItem>( context, "SDTFuncionariosItem", "HumanoV2");
         // One session handle serves both the employee list that is read and the language record
         // that is written.
         AV17Session = context.GetSession();
         AV18sdtGlobal = new SdtsdtGlobal(context);
         WebComp_Webcfunanotaciones = new GXNullWebComponent();
         // Each buffer has one element, because the cursor writes its current row into index 0;
         // every read uses [0].
         H005822_A1204IDINId = new short[1] ;
         H005822_A1205IDINDesc = new string[] {""} ;
         H005823_A1204IDINId = new short[1] ;
         H005823_A1205IDINDesc = new string[] {""} ;
         H005824_A1204IDINId = new short[1] ;
         H005824_A1205IDINDesc = new string[] {""} ;
         H005814_A1203IDIDesc = new string[] {""} ;
         H005814_A1202IDIId = new short[1] ;
         H005815_A1174InsDesc = new string[] {""} ;
         H005815_A1173InsId = new string[] {""} ;
         H005816_A1208IDIEDesc = new string[] {""} ;
         H005816_A1207IDIEId = new short[1] ;
         H005817_A1207IDIEId = new short[1] ;
         H005817_A1202IDIId = new short[1] ;
         H005818_A1173InsId = new string[] {""} ;
         H005818_A1174InsDesc = new string[] {""} ;
         // The buffers follow the order of genanoidiomas__default's cursors; the page runs only the
         // levels' lists (20-22), the lookups by name (12-14), the exam of the language (15) and the
         // institution by its code (16).
         short[] unusedShort = new short[1] ;
         string[] unusedText = new string[] {""} ;
         // Position n of this array holds the buffers of cursor n. For example, position 12 holds
         // the language lookup's description and code, which ExecuteStartEvent reads as
         // H005814_A1202IDIId[0]. Moving an entry would make a cursor write into the wrong
         // buffers.
         pr_default = new DataStoreProvider(context, new genanoidiomas__default(),
            new Object[][] {
                new Object[] {unusedShort, unusedText}
               , new Object[] {unusedShort, unusedText}
               , new Object[] {unusedShort, unusedText}
               , new Object[] {unusedText}
               , new Object[] {unusedText}
               , new Object[] {unusedText}
               , new Object[] {unusedText, unusedShort}
               , new Object[] {unusedText, unusedText}
               , new Object[] {unusedText, unusedShort}
               , new Object[] {unusedShort, unusedText}
               , new Object[] {unusedShort, unusedText}
               , new Object[] {unusedShort, unusedText}
               , new Object[] {H005814_A1203IDIDesc, H005814_A1202IDIId}
               , new Object[] {H005815_A1174InsDesc, H005815_A1173InsId}
               , new Object[] {H005816_A1208IDIEDesc, H005816_A1207IDIEId}
               , new Object[] {H005817_A1207IDIEId, H005817_A1202IDIId}
               , new Object[] {H005818_A1173InsId, H005818_A1174InsDesc}
               , new Object[] {unusedText, unusedShort}
               , new Object[] {unusedText, unusedShort}
               , new Object[] {unusedText, unusedText}
               , new Object[] {H005822_A1204IDINId, H005822_A1205IDINDesc}
               , new Object[] {H005823_A1204IDINId, H005823_A1205IDINDesc}
               , new Object[] {H005824_A1204IDINId, H005824_A1205IDINDesc}
               , new Object[] {unusedText, unusedShort}
               , new Object[] {unusedText, unusedText}
               , new Object[] {unusedText, unusedShort}
            }
         );
         initialized = 1;
      }

      private short initialized ;
      private short AV5EduIDIId ;
      private short AV6EdIdiLee ;
      private short AV7EdIdiHabla ;
      private short AV8EdIdiEscribe ;
      private short AV9EdIdiAnios ;
      private short AV11IDIEId ;
      /// <summary>
      /// Set to 1 as soon as an item with a positive Funid is found.
      /// </summary>
      private short AV22HayFuncionarios ;
      private int AV23CntAnotaciones ;
      /// <summary>
      /// These three hold the posted text for language, institution and exam; the AV fields named
      /// alike hold the codes looked up from that text.
      /// </summary>
      private string hV5EduIDIId ;
      private string hV13InsId ;
      private string hV11IDIEId ;
      private string AV13InsId ;
      private string AV10IdiInsDesc ;
      private string AV12EdIdiObs ;
      private string AV19UsuNombre ;
      private string AV21Mal ;
      private string Gx_msg ;
      private string sEvt ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string WebComp_Webcfunanotaciones_Component ;
      private GXWebForm Form ;
      private GXCombobox dynavEdidilee ;
      private GXCombobox dynavEdidihabla ;
      private GXCombobox dynavEdidiescribe ;
      private GXWebComponent WebComp_Webcfunanotaciones ;
      private SdtsdtEduIdiomas AV14sdtEduIdiomas ;
      private GXBaseCollection<SdtSDTFuncionarios_SDTFuncionariosItem> AV15SDTFuncionarios ;
      private IGxSession AV17Session ;
      private SdtsdtGlobal AV18sdtGlobal ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private short[] H005822_A1204IDINId ;
      private string[] H005822_A1205IDINDesc ;
      private short[] H005823_A1204IDINId ;
      private string[] H005823_A1205IDINDesc ;
      private short[] H005824_A1204IDINId ;
      private string[] H005824_A1205IDINDesc ;
      private string[] H005814_A1203IDIDesc ;
      private short[] H005814_A1202IDIId ;
      private string[] H005815_A1174InsDesc ;
      private string[] H005815_A1173InsId ;
      private string[] H005816_A1208IDIEDesc ;
      private short[] H005816_A1207IDIEId ;
      private short[] H005817_A1207IDIEId ;
      private short[] H005817_A1202IDIId ;
      private string[] H005818_A1173InsId ;
      private string[] H005818_A1174InsDesc ;
   }

}

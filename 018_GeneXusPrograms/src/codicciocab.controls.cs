/*
 * Edits one record in a web component: a name, a description, a group, an evaluation type, two
 * scale dropdowns and two visibility combos. The property setup methods give each control a
 * prefixed internal name and default state, and the control setup loads dropdown items from
 * database cursors and fills in default values. The dynamic dropdowns share two parallel lists, a
 * code list and a description list. Each data method fills them from a cursor; the list writers
 * then send them as a JSON array to Ajax callers or load them into the control. Each Valid_ method
 * re-reads the three dropdown values, checks its field, sets AnyError and the focus on failure,
 * and sends outputs back with AssignAttri.
 */
using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class codicciocab : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Strips one leading "&amp;" from the control name and reads the posted value stored under
      /// the prefix, then "v", then the upper-cased name. StringUtil.Substring is 1-based, so
      /// position 1 length 1 is the first character. For example, "&amp;cocnom" with an empty
      /// prefix reads the value posted as "vCOCNOM".
      /// </summary>
      public override string getstring( string sGXControl )
      {
         string sCtrlName ;
         if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
         {
            // Takes everything after the first character: the start is 2 and the length is one
            // less than the whole.
            sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl) - 1);
         }
         else
         {
            sCtrlName = sGXControl;
         }
         return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName)) ;
      }

      public override void componentjscripts( )
      {
         include_jscripts( ) ;
      }

      public override void componentthemes( )
      {
         define_styles( ) ;
      }

      /// <summary>
      /// Adds the theme stylesheet with a cache token, then registers each script in
      /// Form.Jscriptsrc. For SPA requests it turns output on for the duration so the references
      /// are written, and afterwards turns it off only if it was off on entry.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         // Form.Jscriptsrc is walked with a 1-based index, so the loop runs while the index is no
         // greater than Count.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202631112404347", true, true);
            idxLst = (int)(idxLst+1);
         }
         // Restores the output state captured before the loop, so a caller that had output
         // disabled does not find it turned on.
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      /// <summary>
      /// The first script takes the runtime cache token, while the component script carries a fixed
      /// query string.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("codicciocab.js", "?202631112404347", false, true);
      }

      /// <summary>
      /// Every internal name starts with sPrefix, so two instances of the component on one page get
      /// distinct element ids. This must run before any code that reads an *_Internalname field.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblockcocnom_Internalname = sPrefix+"TEXTBLOCKCOCNOM";
         edtCoCNom_Internalname = sPrefix+"COCNOM";
         chkCoCActiva_Internalname = sPrefix+"COCACTIVA";
         tblTable4_Internalname = sPrefix+"TABLE4";
         lblTextblockcocdes_Internalname = sPrefix+"TEXTBLOCKCOCDES";
         edtCoCDes_Internalname = sPrefix+"COCDES";
         tblTable5_Internalname = sPrefix+"TABLE5";
         lblTextblockcogid_Internalname = sPrefix+"TEXTBLOCKCOGID";
         dynCoGId_Internalname = sPrefix+"COGID";
         lblTextblockevmetodo2_Internalname = sPrefix+"TEXTBLOCKEVMETODO2";
         radCoCCompTip_Internalname = sPrefix+"COCCOMPTIP";
         lblTextblockcoeid_Internalname = sPrefix+"TEXTBLOCKCOEID";
         dynCoEId_Internalname = sPrefix+"COEID";
         lblTextblockconeid_Internalname = sPrefix+"TEXTBLOCKCONEID";
         dynConEId_Internalname = sPrefix+"CONEID";
         lblTextblockcovisuhu_Internalname = sPrefix+"TEXTBLOCKCOVISUHU";
         cmbCoVisuHU_Internalname = sPrefix+"COVISUHU";
         lblTextblockcovisuag_Internalname = sPrefix+"TEXTBLOCKCOVISUAG";
         cmbCoVisuAG_Internalname = sPrefix+"COVISUAG";
         tblTable6_Internalname = sPrefix+"TABLE6";
         bttBtn_enter_Internalname = sPrefix+"BTN_ENTER";
         bttBtn_cancel_Internalname = sPrefix+"BTN_CANCEL";
         bttBtn_help_Internalname = sPrefix+"BTN_HELP";
         tblTable1_Internalname = sPrefix+"TABLE1";
         tblTable3_Internalname = sPrefix+"TABLE3";
         Form.Internalname = sPrefix+"FORM";
      }

      /// <summary>
      /// An empty sPrefix means the component is rendered without a prefix. Only in that case does
      /// it set the default theme and, for SPA requests, suppress JS output while properties are
      /// set. Output is re-enabled at the end under the same two conditions.
      /// </summary>
      public override void initialize_properties( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("Humano");
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
         }
         // Internal names are assigned first, then every control is made visible and enabled with
         // an empty Jsonclick.
         init_default_properties( ) ;
         bttBtn_help_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Enabled = 1;
         bttBtn_enter_Visible = 1;
         cmbCoVisuAG_Jsonclick = "";
         cmbCoVisuAG.Enabled = 1;
         cmbCoVisuHU_Jsonclick = "";
         cmbCoVisuHU.Enabled = 1;
         dynConEId_Jsonclick = "";
         dynConEId.Visible = 1;
         dynConEId.Enabled = 1;
         lblTextblockconeid_Visible = 1;
         dynCoEId_Jsonclick = "";
         dynCoEId.Visible = 1;
         dynCoEId.Enabled = 1;
         lblTextblockcoeid_Visible = 1;
         radCoCCompTip_Jsonclick = "";
         radCoCCompTip.Enabled = 1;
         dynCoGId_Jsonclick = "";
         dynCoGId.Enabled = 1;
         edtCoCDes_Enabled = 1;
         chkCoCActiva.Enabled = 1;
         edtCoCNom_Jsonclick = "";
         edtCoCNom_Enabled = 1;
         context.GX_msglist.DisplayMode = 1;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Writes the group list as an outer array holding an inner array of
      /// {"c":code,"d":description} objects, with each value escaped by EncodeJSConstant. If there
      /// are no rows, ",101" follows the inner array. With two rows the output is
      /// [[{"c":"1","d":"A"},{"c":"2","d":"B"}]], and with none it is [[],101]. The first object is
      /// prefixed by whatever gxwrpcisep holds on entry; each later one gets a comma.
      /// </summary>
      protected void GXDLACOGID3J1( )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            // Plain, non-Ajax responses get a no-store header so the browser does not cache the
            // list.
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[[") ;
         GXDLACOGID_data3J1( ) ;
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            AddString( gxwrpcisep+"{"+"\"c\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex))+"\""+",\"d\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex))+"\""+"}") ;
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            gxwrpcisep = ",";
         }
         AddString( "]") ;
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101") ;
         }
         AddString( "]") ;
      }

      /// <summary>
      /// Reloads the shared lists, then adds each entry to the group dropdown. Each code passes
      /// through short and back to a trimmed string, so "12" is added as "12". Existing items are
      /// kept only during an Ajax refresh of dynamic controls; otherwise the dropdown is cleared
      /// first.
      /// </summary>
      protected void GXACOGID_html3J1( )
      {
         GXDLACOGID_data3J1( ) ;
         gxdynajaxindex = 1;
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynCoGId.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            dynCoGId.addItem(StringUtil.Trim( StringUtil.Str( (decimal)((short)(NumberUtil.Val( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex)), "."))), 4, 0)), ((string)gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// Both lists are cleared together so index i in the code list always matches index i in the
      /// description list. The cursor is read until its status is 101, which ends the loop. Codes
      /// are formatted with 4 digits, no decimals and left-trimmed.
      /// </summary>
      protected void GXDLACOGID_data3J1( )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         /* Using cursor T003J24 */
         pr_default.execute(22);
         while ( (pr_default.getStatus(22) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T003J24_A1257CoGId[0]), 4, 0, ".", "")));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T003J24_A1258CoGNom[0]));
            pr_default.readNext(22);
         }
         pr_default.close(22);
      }

      /// <summary>
      /// Same JSON layout as the group list writer, but the data comes from the first scale's data
      /// method. Its leading zero entry means the ",101" marker is never written.
      /// </summary>
      protected void GXDLACOEID3J123( )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[[") ;
         GXDLACOEID_data3J123( ) ;
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            AddString( gxwrpcisep+"{"+"\"c\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex))+"\""+",\"d\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex))+"\""+"}") ;
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            gxwrpcisep = ",";
         }
         AddString( "]") ;
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101") ;
         }
         AddString( "]") ;
      }

      /// <summary>
      /// Loads the first scale dropdown from the shared lists, including the leading "0" entry with
      /// an empty description.
      /// </summary>
      protected void GXACOEID_html3J123( )
      {
         GXDLACOEID_data3J123( ) ;
         gxdynajaxindex = 1;
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynCoEId.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            dynCoEId.addItem(StringUtil.Trim( StringUtil.Str( (decimal)((short)(NumberUtil.Val( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex)), "."))), 4, 0)), ((string)gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// Starts both lists with code "0" (StringUtil.Str of 0, width 1) and an empty description,
      /// so the dropdown offers a blank choice ahead of the cursor rows. Valid_Coeid treats 0 as no
      /// scale selected.
      /// </summary>
      protected void GXDLACOEID_data3J123( )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         gxdynajaxctrlcodr.Add(StringUtil.Str( (decimal)(0), 1, 0));
         gxdynajaxctrldescr.Add("");
         /* Using cursor T003J25 */
         pr_default.execute(23);
         while ( (pr_default.getStatus(23) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T003J25_A1407CoEId[0]), 4, 0, ".", "")));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T003J25_A1244CoENom[0]));
            pr_default.readNext(23);
         }
         pr_default.close(23);
      }

      /// <summary>
      /// Same JSON writer as above, fed by the second scale's data method, which also starts with a
      /// "0" entry.
      /// </summary>
      protected void GXDLACONEID3J123( )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[[") ;
         GXDLACONEID_data3J123( ) ;
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            AddString( gxwrpcisep+"{"+"\"c\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex))+"\""+",\"d\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex))+"\""+"}") ;
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            gxwrpcisep = ",";
         }
         AddString( "]") ;
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101") ;
         }
         AddString( "]") ;
      }

      /// <summary>
      /// Loads the second scale dropdown from the shared lists, after clearing it unless an Ajax
      /// refresh is in progress.
      /// </summary>
      protected void GXACONEID_html3J123( )
      {
         GXDLACONEID_data3J123( ) ;
         gxdynajaxindex = 1;
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynConEId.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            dynConEId.addItem(StringUtil.Trim( StringUtil.Str( (decimal)((short)(NumberUtil.Val( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex)), "."))), 4, 0)), ((string)gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// As with the first scale, a leading "0" with an empty description gives a blank choice.
      /// Valid_Coneid accepts 0 unless evaluation type 2 is chosen.
      /// </summary>
      protected void GXDLACONEID_data3J123( )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         gxdynajaxctrlcodr.Add(StringUtil.Str( (decimal)(0), 1, 0));
         gxdynajaxctrldescr.Add("");
         /* Using cursor T003J26 */
         pr_default.execute(24);
         while ( (pr_default.getStatus(24) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T003J26_A1243ConEId[0]), 4, 0, ".", "")));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T003J26_A1409ConENom[0]));
            pr_default.readNext(24);
         }
         pr_default.close(24);
      }

      /// <summary>
      /// Configures each control and sets its default values. The group dropdown is loaded here
      /// straight from a cursor, unlike the two scale dropdowns.
      /// </summary>
      protected void init_web_controls( )
      {
         chkCoCActiva.Name = "COCACTIVA";
         chkCoCActiva.WebTags = "";
         chkCoCActiva.Caption = "Activa";
         AssignProp(sPrefix, false, chkCoCActiva_Internalname, "TitleCaption", chkCoCActiva.Caption, true);
         // In insert mode a false or unset flag is forced to true. CheckedValue "false" only sets
         // the value posted for the box.
         chkCoCActiva.CheckedValue = "false";
         // In insert mode a false or unset flag is forced to true, so a new record starts out
         // active. CheckedValue "false" only sets the value posted for the box.
         if ( IsIns( ) && ! ( A1259CoCActiva ) )
         {
            A1259CoCActiva = true;
            AssignAttri(sPrefix, false, "A1259CoCActiva", A1259CoCActiva);
         }
         dynCoGId.Name = "COGID";
         dynCoGId.WebTags = "";
         dynCoGId.removeAllItems();
         /* Using cursor T003J27 */
         pr_default.execute(25);
         while ( (pr_default.getStatus(25) != 101) )
         {
            dynCoGId.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(T003J27_A1257CoGId[0]), 4, 0)), T003J27_A1258CoGNom[0], 0);
            pr_default.readNext(25);
         }
         pr_default.close(25);
         // The group gets the value in E1257CoGId only when it is still 0 and the dropdown has at
         // least one item.
         if ( dynCoGId.ItemCount > 0 )
         {
            if ( 0 == A1257CoGId )
            {
               A1257CoGId = E1257CoGId;
               AssignAttri(sPrefix, false, "A1257CoGId", StringUtil.LTrimStr( (decimal)(A1257CoGId), 4, 0));
            }
         }
         radCoCCompTip.Name = "COCCOMPTIP";
         radCoCCompTip.WebTags = "";
         // The codes "1" and "2" are the values A1416CoCCompTip is checked against: 1 makes the
         // first scale required in Valid_Coeid, and 2 makes the second required in Valid_Coneid.
         radCoCCompTip.addItem("1", "Evaluación por grado de desarrollo", 0);
         radCoCCompTip.addItem("2", "Evaluación por conductas", 0);
         dynCoEId.Name = "COEID";
         dynCoEId.WebTags = "";
         dynConEId.Name = "CONEID";
         dynConEId.WebTags = "";
         cmbCoVisuHU.Name = "COVISUHU";
         cmbCoVisuHU.WebTags = "";
         cmbCoVisuHU.addItem("V", "Solo Ver", 0);
         cmbCoVisuHU.addItem("VE", "Ver y Evaluar", 0);
         cmbCoVisuHU.addItem("N", "No disponible", 0);
         // A blank visibility value defaults to "VE", and clearing the n flag marks the attribute
         // as holding a value.
         if ( cmbCoVisuHU.ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A1582CoVisuHU)) )
            {
               A1582CoVisuHU = "VE";
               n1582CoVisuHU = false;
               AssignAttri(sPrefix, false, "A1582CoVisuHU", A1582CoVisuHU);
            }
         }
         cmbCoVisuAG.Name = "COVISUAG";
         cmbCoVisuAG.WebTags = "";
         cmbCoVisuAG.addItem("V", "Solo Ver", 0);
         cmbCoVisuAG.addItem("VE", "Ver y Evaluar", 0);
         cmbCoVisuAG.addItem("N", "No disponible", 0);
         if ( cmbCoVisuAG.ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A1583CoVisuAG)) )
            {
               A1583CoVisuAG = "VE";
               n1583CoVisuAG = false;
               AssignAttri(sPrefix, false, "A1583CoVisuAG", A1583CoVisuAG);
            }
         }
      }

      /// <summary>
      /// Each mode helper compares Gx_mode exactly against its code: "INS", "DLT", "UPD" or "DSP".
      /// </summary>
      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
      }

      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
      }

      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
      }

      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
      }

      /// <summary>
      /// Like every validator here, it first copies the current dropdown values into their
      /// attributes and clears the matching n flags. The blank check and the duplicate check both
      /// run, so a blank name can raise both errors. cocnomrepetido gets the name and the record
      /// id, and any result above 0 counts as a duplicate.
      /// </summary>
      public void Valid_Cocnom( )
      {
         n1407CoEId = false;
         A1407CoEId = (short)(NumberUtil.Val( dynCoEId.CurrentValue, "."));
         n1407CoEId = false;
         n1243ConEId = false;
         A1243ConEId = (short)(NumberUtil.Val( dynConEId.CurrentValue, "."));
         n1243ConEId = false;
         A1257CoGId = (short)(NumberUtil.Val( dynCoGId.CurrentValue, "."));
         // The previous name value goes back to the client in AV12ACoCNom.
         AV12ACoCNom = O1254CoCNom;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A1254CoCNom)) )
         {
            GX_msglist.addItem("Falta nombre de la competencia", 1, "COCNOM");
            AnyError = 1;
            GX_FocusControl = edtCoCNom_Internalname;
         }
         if ( new cocnomrepetido(context).executeUdp(  A1254CoCNom,  A1253CoCId) > 0 )
         {
            GX_msglist.addItem("Ya existe otra competencia con el mismo nombre", 1, "COCNOM");
            AnyError = 1;
            GX_FocusControl = edtCoCNom_Internalname;
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri(sPrefix, false, "AV12ACoCNom", StringUtil.RTrim( AV12ACoCNom));
      }

      /// <summary>
      /// Reports only a blank description, and returns the previous description in AV11ACoCDes.
      /// </summary>
      public void Valid_Cocdes( )
      {
         n1407CoEId = false;
         A1407CoEId = (short)(NumberUtil.Val( dynCoEId.CurrentValue, "."));
         n1407CoEId = false;
         n1243ConEId = false;
         A1243ConEId = (short)(NumberUtil.Val( dynConEId.CurrentValue, "."));
         n1243ConEId = false;
         A1257CoGId = (short)(NumberUtil.Val( dynCoGId.CurrentValue, "."));
         AV11ACoCDes = O1256CoCDes;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A1256CoCDes)) )
         {
            GX_msglist.addItem("Falta descripción de la competencia", 1, "COCDES");
            AnyError = 1;
            GX_FocusControl = edtCoCDes_Internalname;
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri(sPrefix, false, "AV11ACoCDes", StringUtil.RTrim( AV11ACoCDes));
      }

      /// <summary>
      /// Looks up the chosen group with cursor 15. Status 101 means no matching row, which raises a
      /// foreign key error. The name is copied from the cursor buffer whether or not a row was
      /// found, then sent to the client with the previous group id.
      /// </summary>
      public void Valid_Cogid( )
      {
         n1407CoEId = false;
         A1407CoEId = (short)(NumberUtil.Val( dynCoEId.CurrentValue, "."));
         n1407CoEId = false;
         n1243ConEId = false;
         A1243ConEId = (short)(NumberUtil.Val( dynConEId.CurrentValue, "."));
         n1243ConEId = false;
         A1257CoGId = (short)(NumberUtil.Val( dynCoGId.CurrentValue, "."));
         /* Using cursor T003J17 */
         pr_default.execute(15, new Object[] {A1257CoGId});
         if ( (pr_default.getStatus(15) == 101) )
         {
            GX_msglist.addItem("No existe 'Co Grupo'.", "ForeignKeyNotFound", 1, "COGID");
            AnyError = 1;
            GX_FocusControl = dynCoGId_Internalname;
         }
         A1258CoGNom = T003J17_A1258CoGNom[0];
         pr_default.close(15);
         AV14ACoGId = O1257CoGId;
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri(sPrefix, false, "A1258CoGNom", StringUtil.RTrim( A1258CoGNom));
         AssignAttri(sPrefix, false, "AV14ACoGId", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14ACoGId), 4, 0, ".", "")));
      }

      /// <summary>
      /// A missing row is an error only when the id is not 0, because 0 is the blank choice. A
      /// separate rule then requires a scale when the evaluation type is 1. For example, type 1
      /// with id 0 passes the lookup but raises the missing scale error.
      /// </summary>
      public void Valid_Coeid( )
      {
         n1407CoEId = false;
         A1407CoEId = (short)(NumberUtil.Val( dynCoEId.CurrentValue, "."));
         n1407CoEId = false;
         n1243ConEId = false;
         A1243ConEId = (short)(NumberUtil.Val( dynConEId.CurrentValue, "."));
         n1243ConEId = false;
         A1257CoGId = (short)(NumberUtil.Val( dynCoGId.CurrentValue, "."));
         /* Using cursor T003J18 */
         pr_default.execute(16, new Object[] {n1407CoEId, A1407CoEId});
         if ( (pr_default.getStatus(16) == 101) )
         {
            if ( (0==A1407CoEId) )
            {
            }
            else
            {
               GX_msglist.addItem("No existe 'Escala de grados de competencias'.", "ForeignKeyNotFound", 1, "COEID");
               AnyError = 1;
               GX_FocusControl = dynCoEId_Internalname;
            }
         }
         A1244CoENom = T003J18_A1244CoENom[0];
         pr_default.close(16);
         AV13ACoEId = O1407CoEId;
         // Runs after the lookup, so a nonzero id that does not exist and type 1 give only the
         // not-found error.
         if ( ( A1407CoEId == 0 ) && ( A1416CoCCompTip == 1 ) )
         {
            GX_msglist.addItem("Falta indicar escala de grados", 1, "COEID");
            AnyError = 1;
            GX_FocusControl = dynCoEId_Internalname;
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri(sPrefix, false, "A1244CoENom", StringUtil.RTrim( A1244CoENom));
         AssignAttri(sPrefix, false, "AV13ACoEId", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13ACoEId), 4, 0, ".", "")));
      }

      /// <summary>
      /// Mirrors Valid_Coeid for the second scale, using cursor 17. A 0 id is accepted by the
      /// lookup but required when the evaluation type is 2. No previous value is returned here.
      /// </summary>
      public void Valid_Coneid( )
      {
         n1407CoEId = false;
         A1407CoEId = (short)(NumberUtil.Val( dynCoEId.CurrentValue, "."));
         n1407CoEId = false;
         n1243ConEId = false;
         A1243ConEId = (short)(NumberUtil.Val( dynConEId.CurrentValue, "."));
         n1243ConEId = false;
         A1257CoGId = (short)(NumberUtil.Val( dynCoGId.CurrentValue, "."));
         /* Using cursor T003J19 */
         pr_default.execute(17, new Object[] {n1243ConEId, A1243ConEId});
         if ( (pr_default.getStatus(17) == 101) )
         {
            if ( (0==A1243ConEId) )
            {
            }
            else
            {
               GX_msglist.addItem("No existe 'Escala de grados de desarrollo de competencias'.", "ForeignKeyNotFound", 1, "CONEID");
               AnyError = 1;
               GX_FocusControl = dynConEId_Internalname;
            }
         }
         A1409ConENom = T003J19_A1409ConENom[0];
         pr_default.close(17);
         if ( ( A1243ConEId == 0 ) && ( A1416CoCCompTip == 2 ) )
         {
            GX_msglist.addItem("Falta indicar escala de conductas", 1, "CONEID");
            AnyError = 1;
            GX_FocusControl = dynConEId_Internalname;
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri(sPrefix, false, "A1409ConENom", StringUtil.RTrim( A1409ConENom));
      }

      /// <summary>
      /// Takes the selected combo value as the new visibility attribute and returns the previous
      /// one in AV16ACoVisuHU. It adds no error checks of its own.
      /// </summary>
      public void Valid_Covisuhu( )
      {
         n1582CoVisuHU = false;
         A1582CoVisuHU = cmbCoVisuHU.CurrentValue;
         n1582CoVisuHU = false;
         n1407CoEId = false;
         A1407CoEId = (short)(NumberUtil.Val( dynCoEId.CurrentValue, "."));
         n1407CoEId = false;
         n1243ConEId = false;
         A1243ConEId = (short)(NumberUtil.Val( dynConEId.CurrentValue, "."));
         n1243ConEId = false;
         A1257CoGId = (short)(NumberUtil.Val( dynCoGId.CurrentValue, "."));
         AV16ACoVisuHU = O1582CoVisuHU;
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri(sPrefix, false, "AV16ACoVisuHU", StringUtil.RTrim( AV16ACoVisuHU));
      }

   }

}

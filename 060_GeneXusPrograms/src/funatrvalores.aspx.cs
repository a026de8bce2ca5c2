/*
 * Sets up a web component that shows a grid of additional attribute rows (description, value,
 * validation, id, type, length, decimals, classification, help, uppercase and mandatory flags,
 * initial value) beside a set of single detail controls for those same fields.
 * `init_default_properties` gives every control an internal name made of `sPrefix` plus a fixed
 * id. `initialize_properties` calls it and then applies the default caption, enabled, visible and
 * grid style values. `init_web_controls` fills the combo boxes and checkbox captions, naming the
 * per-row controls with the current row index `sGXsfl_8_idx`. `InitializeDynEvents` declares which
 * variables each Ajax event sends and receives, while `initialize` resets all state and binds the
 * result buffers of two cursors to the data store provider that `cleanup` later shuts down.
 */
using System;
 using System.Web.UI.WebControls;
 using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Http.Server;
using GX;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class funatrvalores : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Per-row controls get a Name built from a fixed id plus the current grid row index, so with
      /// `sGXsfl_8_idx` equal to "0001" the type combo is named "CTLFUNATIPO_0001"; the single
      /// detail controls further down use fixed names instead.
      /// </summary>
      protected void init_web_controls( )
      {
         GXCCtl = "CTLFUNATIPO_" + sGXsfl_8_idx ;
         cmbavCtlfunatipo.Name = GXCCtl ;
         cmbavCtlfunatipo.WebTags = "" ;
         // The row combo is filled with the same four code/caption pairs as the detail combo
         // `cmbavFunatipo` below, so both offer the same type codes.
         cmbavCtlfunatipo.addItem("AN", "Alfanumérico", 0);
         cmbavCtlfunatipo.addItem("CH", "Si/No", 0);
         cmbavCtlfunatipo.addItem("FE", "Fecha", 0);
         cmbavCtlfunatipo.addItem("NU", "Numérico", 0);
         if ( cmbavCtlfunatipo.ItemCount > 0 )
         {
            // The guard only lets `AV36GXV1` run from 1 through `Items.Count` before the item is
            // read, so with 3 items the values 1, 2 and 3 pass and 0 or 4 are rejected; the item's
            // type is treated as blank after right-trimming.
            if ( ( AV36GXV1 > 0 ) && ( AV27SDTFunAtrValores.gxTpr_Items.Count >= AV36GXV1 ) && String.IsNullOrEmpty(StringUtil.RTrim( ((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV27SDTFunAtrValores.gxTpr_Items.Item(AV36GXV1)).gxTpr_Funatipo)) )
            {
            }
         }
         GXCCtl = "CTLFUNAMAYUSCULAS_" + sGXsfl_8_idx ;
         chkavCtlfunamayusculas.Name = GXCCtl ;
         chkavCtlfunamayusculas.WebTags = "" ;
         chkavCtlfunamayusculas.Caption = "Mayúsculas";
         // The last argument is false while the grid is refreshing its rows, whereas the detail
         // checkboxes below pass true in every case.
         AssignProp(sPrefix, false, chkavCtlfunamayusculas_Internalname, "TitleCaption", chkavCtlfunamayusculas.Caption, !bGXsfl_8_Refreshing);
         chkavCtlfunamayusculas.CheckedValue = "N";
         GXCCtl = "CTLFUNAOBLIGATORIO_" + sGXsfl_8_idx ;
         chkavCtlfunaobligatorio.Name = GXCCtl ;
         chkavCtlfunaobligatorio.WebTags = "" ;
         chkavCtlfunaobligatorio.Caption = "Obligatorio";
         AssignProp(sPrefix, false, chkavCtlfunaobligatorio_Internalname, "TitleCaption", chkavCtlfunaobligatorio.Caption, !bGXsfl_8_Refreshing);
         chkavCtlfunaobligatorio.CheckedValue = "N";
         // The detail controls exist once per component, so their names carry the "v" prefix and
         // no row suffix, unlike the row controls above.
         chkavFunaobligatorio.Name = "vFUNAOBLIGATORIO";
         chkavFunaobligatorio.WebTags = "";
         chkavFunaobligatorio.Caption = "Obligatorio";
         AssignProp(sPrefix, false, chkavFunaobligatorio_Internalname, "TitleCaption", chkavFunaobligatorio.Caption, true);
         chkavFunaobligatorio.CheckedValue = "N";
         chkavFunamayusculas.Name = "vFUNAMAYUSCULAS";
         chkavFunamayusculas.WebTags = "";
         chkavFunamayusculas.Caption = "Mayúsculas";
         AssignProp(sPrefix, false, chkavFunamayusculas_Internalname, "TitleCaption", chkavFunamayusculas.Caption, true);
         chkavFunamayusculas.CheckedValue = "N";
         cmbavFunatipo.Name = "vFUNATIPO";
         cmbavFunatipo.WebTags = "";
         cmbavFunatipo.addItem("AN", "Alfanumérico", 0);
         cmbavFunatipo.addItem("CH", "Si/No", 0);
         cmbavFunatipo.addItem("FE", "Fecha", 0);
         cmbavFunatipo.addItem("NU", "Numérico", 0);
         if ( cmbavFunatipo.ItemCount > 0 )
         {
         }
      }

      /// <summary>
      /// Every internal name is `sPrefix` followed by a fixed upper-case id, so with an empty
      /// prefix the names equal the bare ids, and with prefix "W1" the grid becomes
      /// "W1GRIDFUNATRVALORES"; row controls get their row suffix only on Name, in
      /// `init_web_controls`.
      /// </summary>
      protected void init_default_properties( )
      {
         edtavCtlfunadescripcion_Internalname = sPrefix+"CTLFUNADESCRIPCION";
         edtavCtlfunavalor_Internalname = sPrefix+"CTLFUNAVALOR";
         edtavCtlfunavalidacion_Internalname = sPrefix+"CTLFUNAVALIDACION";
         edtavCtlfunaid_Internalname = sPrefix+"CTLFUNAID";
         cmbavCtlfunatipo_Internalname = sPrefix+"CTLFUNATIPO";
         edtavCtlfunalongitud_Internalname = sPrefix+"CTLFUNALONGITUD";
         edtavCtlfunadecimales_Internalname = sPrefix+"CTLFUNADECIMALES";
         edtavCtlfunaclasif_Internalname = sPrefix+"CTLFUNACLASIF";
         edtavCtlfunaayuda_Internalname = sPrefix+"CTLFUNAAYUDA";
         chkavCtlfunamayusculas_Internalname = sPrefix+"CTLFUNAMAYUSCULAS";
         chkavCtlfunaobligatorio_Internalname = sPrefix+"CTLFUNAOBLIGATORIO";
         edtavCtlfunavalinicializacion_Internalname = sPrefix+"CTLFUNAVALINICIALIZACION";
         edtavFunaayudapant_Internalname = sPrefix+"vFUNAAYUDAPANT";
         tblTable3_Internalname = sPrefix+"TABLE3";
         grpGupayuda_Internalname = sPrefix+"GUPAYUDA";
         tblTblayuda_Internalname = sPrefix+"TBLAYUDA";
         tblTable2_Internalname = sPrefix+"TABLE2";
         bttButton1_Internalname = sPrefix+"BUTTON1";
         bttButton2_Internalname = sPrefix+"BUTTON2";
         tblTblbotones_Internalname = sPrefix+"TBLBOTONES";
         tblTable1_Internalname = sPrefix+"TABLE1";
         chkavFunaobligatorio_Internalname = sPrefix+"vFUNAOBLIGATORIO";
         chkavFunamayusculas_Internalname = sPrefix+"vFUNAMAYUSCULAS";
         edtavFunalongitud_Internalname = sPrefix+"vFUNALONGITUD";
         edtavFunaclasif_Internalname = sPrefix+"vFUNACLASIF";
         edtavFunaid_Internalname = sPrefix+"vFUNAID";
         edtavFunadecimales_Internalname = sPrefix+"vFUNADECIMALES";
         edtavFunavalinicializacion_Internalname = sPrefix+"vFUNAVALINICIALIZACION";
         edtavFunaayuda_Internalname = sPrefix+"vFUNAAYUDA";
         edtavFunavalor_Internalname = sPrefix+"vFUNAVALOR";
         edtavFunavaln_Internalname = sPrefix+"vFUNAVALN";
         edtavFunavalidacion_Internalname = sPrefix+"vFUNAVALIDACION";
         cmbavFunatipo_Internalname = sPrefix+"vFUNATIPO";
         edtavFunadescripcion_Internalname = sPrefix+"vFUNADESCRIPCION";
         tblOcultas_Internalname = sPrefix+"OCULTAS";
         // The form name is prefixed too, keeping it distinct when the component is embedded with
         // a non-empty prefix.
         Form.Internalname = sPrefix+"FORM";
         subGridfunatrvalores_Internalname = sPrefix+"GRIDFUNATRVALORES";
      }

      /// <summary>
      /// The theme is set only when `sPrefix` is empty, that is when the component is not embedded
      /// under a prefix. For SPA requests, JavaScript output is switched off while properties are
      /// set and switched back on at the end, so the disable and enable pairs must stay matched.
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
         // Internal names are assigned before any default property, so the rest of this method
         // works with names already derived from the current `sPrefix`.
         init_default_properties( ) ;
         chkavFunamayusculas.Caption = "";
         chkavFunaobligatorio.Caption = "";
         edtavCtlfunavalinicializacion_Jsonclick = "";
         chkavCtlfunaobligatorio.Caption = "";
         chkavCtlfunamayusculas.Caption = "";
         edtavCtlfunaayuda_Jsonclick = "";
         edtavCtlfunaclasif_Jsonclick = "";
         edtavCtlfunadecimales_Jsonclick = "";
         edtavCtlfunalongitud_Jsonclick = "";
         cmbavCtlfunatipo_Jsonclick = "";
         edtavCtlfunaid_Jsonclick = "";
         edtavCtlfunavalidacion_Jsonclick = "";
         edtavCtlfunavalor_Jsonclick = "";
         // A Visible value of -1 is used here for the value and validation columns, while the
         // tables further down use 1.
         edtavCtlfunavalor_Visible = -1;
         edtavCtlfunadescripcion_Jsonclick = "";
         subGridfunatrvalores_Backcolor = 0;
         edtavFunaayudapant_Enabled = 1;
         tblTblayuda_Height = 0;
         subGridfunatrvalores_Allowcollapsing = 0;
         subGridfunatrvalores_Allowselection = 0;
         // These first set the row controls to 0, but the same controls are set again to -1 near
         // the end of this method, so -1 is the value that remains when it returns; only
         // `edtavCtlfunavalor_Enabled` stays 1 throughout.
         edtavCtlfunavalinicializacion_Enabled = 0;
         chkavCtlfunaobligatorio.Enabled = 0;
         chkavCtlfunamayusculas.Enabled = 0;
         edtavCtlfunaayuda_Enabled = 0;
         edtavCtlfunaclasif_Enabled = 0;
         edtavCtlfunadecimales_Enabled = 0;
         edtavCtlfunalongitud_Enabled = 0;
         cmbavCtlfunatipo.Enabled = 0;
         edtavCtlfunaid_Enabled = 0;
         edtavCtlfunavalidacion_Enabled = 0;
         edtavCtlfunavalor_Enabled = 1;
         edtavCtlfunadescripcion_Enabled = 0;
         subGridfunatrvalores_Header = "";
         edtavCtlfunavalidacion_Visible = -1;
         subGridfunatrvalores_Class = "WorkWith";
         edtavFunadescripcion_Jsonclick = "";
         cmbavFunatipo_Jsonclick = "";
         edtavFunavalidacion_Jsonclick = "";
         edtavFunavaln_Jsonclick = "";
         edtavFunadecimales_Jsonclick = "";
         edtavFunaid_Jsonclick = "";
         edtavFunaclasif_Jsonclick = "";
         edtavFunalongitud_Jsonclick = "";
         edtavCtlfunavalidacion_Visible = -1;
         tblTblayuda_Visible = 1;
         edtavCtlfunavalor_Enabled = 1;
         tblTblbotones_Visible = 1;
         tblOcultas_Visible = 1;
         // Even and odd rows get the same colour value, so alternate rows are not told apart by
         // background.
         subGridfunatrvalores_Backcoloreven = (int)(0xDCDCDC);
         subGridfunatrvalores_Backcolorodd = (int)(0xDCDCDC);
         subGridfunatrvalores_Backcolorstyle = 3;
         Form.Caption = "Atributos adicionales";
         // These overwrite the 0 values assigned earlier in this method, so
         // `cmbavCtlfunatipo.Enabled` ends at -1; `initialize` sets these same controls to 0, so
         // which value holds depends on which of the two runs last.
         edtavCtlfunavalinicializacion_Enabled = -1;
         chkavCtlfunaobligatorio.Enabled = -1;
         chkavCtlfunamayusculas.Enabled = -1;
         edtavCtlfunaayuda_Enabled = -1;
         edtavCtlfunaclasif_Enabled = -1;
         edtavCtlfunadecimales_Enabled = -1;
         edtavCtlfunalongitud_Enabled = -1;
         cmbavCtlfunatipo.Enabled = -1;
         edtavCtlfunaid_Enabled = -1;
         edtavCtlfunavalidacion_Enabled = -1;
         edtavCtlfunadescripcion_Enabled = -1;
         context.GX_msglist.DisplayMode = 1;
         // This restores JavaScript output under the same condition that disabled it at the start
         // of the method.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
      }

      /// <summary>
      /// Returning true makes the component take part in the Ajax event handling whose parameters
      /// are declared in `InitializeDynEvents`.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// On session timeout during an Ajax call, this component answers with the mode "Warn".
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }

      /// <summary>
      /// Each event is registered with two calls whose strings join into one JSON object: the first
      /// opens it with the handler and iparms, the second appends oparms and closes the brace.
      /// Removing or reordering either half leaves the metadata malformed. In all four events,
      /// `AV12FunAObligatorio` and `AV11FunAMayusculas` appear in both iparms and oparms.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // REFRESH sends the list `AV27SDTFunAtrValores`, grid paging values, the row count and
         // the hashed-flag variables `AV29Sincro` and `AV25Hay`, and gets back only the two
         // checkbox variables.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRIDFUNATRVALORES_nFirstRecordOnPage'},{av:'GRIDFUNATRVALORES_nEOF'},{av:'AV27SDTFunAtrValores',fld:'vSDTFUNATRVALORES',pic:''},{av:'nRC_GXsfl_8',ctrl:'GRIDFUNATRVALORES',prop:'GridRC',grid:8},{av:'sPrefix'},{av:'AV29Sincro',fld:'vSINCRO',pic:'',hsh:true},{av:'AV25Hay',fld:'vHAY',pic:'',hsh:true},{av:'AV12FunAObligatorio',fld:'vFUNAOBLIGATORIO',pic:''},{av:'AV11FunAMayusculas',fld:'vFUNAMAYUSCULAS',pic:'@!'}]");
         setEventMetadata("REFRESH",",oparms:[{av:'AV12FunAObligatorio',fld:'vFUNAOBLIGATORIO',pic:''},{av:'AV11FunAMayusculas',fld:'vFUNAMAYUSCULAS',pic:'@!'}]}");
         // Row activation runs handler E131C2 with the list, the current item and the detail
         // fields; its oparms return `AV18CurrentItem` plus the full set of detail fields,
         // including `AV24FunAValorAnt` and the initial value.
         setEventMetadata("GRIDFUNATRVALORES.ONLINEACTIVATE","{handler:'E131C2',iparms:[{av:'AV27SDTFunAtrValores',fld:'vSDTFUNATRVALORES',pic:''},{av:'GRIDFUNATRVALORES_nFirstRecordOnPage'},{av:'nRC_GXsfl_8',ctrl:'GRIDFUNATRVALORES',prop:'GridRC',grid:8},{av:'AV18CurrentItem',fld:'vCURRENTITEM',pic:''},{av:'cmbavFunatipo'},{av:'AV13FunATipo',fld:'vFUNATIPO',pic:''},{av:'AV10FunALongitud',fld:'vFUNALONGITUD',pic:'ZZZ9'},{av:'AV7FunADecimales',fld:'vFUNADECIMALES',pic:'Z9'},{av:'AV20FunAAyuda',fld:'vFUNAAYUDA',pic:''},{av:'AV21FunAAyudaPant',fld:'vFUNAAYUDAPANT',pic:''},{av:'AV12FunAObligatorio',fld:'vFUNAOBLIGATORIO',pic:''},{av:'AV11FunAMayusculas',fld:'vFUNAMAYUSCULAS',pic:'@!'}]");
         setEventMetadata("GRIDFUNATRVALORES.ONLINEACTIVATE",",oparms:[{av:'AV18CurrentItem',fld:'vCURRENTITEM',pic:''},{av:'AV8FunADescripcion',fld:'vFUNADESCRIPCION',pic:''},{av:'AV23FunAValor',fld:'vFUNAVALOR',pic:''},{av:'AV24FunAValorAnt',fld:'vFUNAVALORANT',pic:''},{av:'AV14FunAValidacion',fld:'vFUNAVALIDACION',pic:''},{av:'AV20FunAAyuda',fld:'vFUNAAYUDA',pic:''},{av:'AV6FunAClasif',fld:'vFUNACLASIF',pic:''},{av:'AV7FunADecimales',fld:'vFUNADECIMALES',pic:'Z9'},{av:'AV9FunAId',fld:'vFUNAID',pic:'ZZZ9'},{av:'AV10FunALongitud',fld:'vFUNALONGITUD',pic:'ZZZ9'},{av:'cmbavFunatipo'},{av:'AV13FunATipo',fld:'vFUNATIPO',pic:''},{av:'AV15FunAValInicializacion',fld:'vFUNAVALINICIALIZACION',pic:''},{av:'AV21FunAAyudaPant',fld:'vFUNAAYUDAPANT',pic:''},{av:'AV12FunAObligatorio',fld:'vFUNAOBLIGATORIO',pic:''},{av:'AV11FunAMayusculas',fld:'vFUNAMAYUSCULAS',pic:'@!'}]}");
         // ENTER runs handler E111C2 with the key values `AV16FunId` and `AV31FunAL`, the list and
         // the detail fields. Among its outputs are the list itself, the numeric value
         // `AV22FunAValN` and `AV5AudDescripcion`.
         setEventMetadata("ENTER","{handler:'E111C2',iparms:[{av:'AV29Sincro',fld:'vSINCRO',pic:'',hsh:true},{av:'AV25Hay',fld:'vHAY',pic:'',hsh:true},{av:'AV27SDTFunAtrValores',fld:'vSDTFUNATRVALORES',pic:''},{av:'GRIDFUNATRVALORES_nFirstRecordOnPage'},{av:'nRC_GXsfl_8',ctrl:'GRIDFUNATRVALORES',prop:'GridRC',grid:8},{av:'cmbavFunatipo'},{av:'AV13FunATipo',fld:'vFUNATIPO',pic:''},{av:'AV23FunAValor',fld:'vFUNAVALOR',pic:''},{av:'AV7FunADecimales',fld:'vFUNADECIMALES',pic:'Z9'},{av:'AV16FunId',fld:'vFUNID',pic:'ZZZZZZZZ9'},{av:'AV31FunAL',fld:'vFUNAL',pic:'ZZ9'},{av:'AV9FunAId',fld:'vFUNAID',pic:'ZZZ9'},{av:'AV24FunAValorAnt',fld:'vFUNAVALORANT',pic:''},{av:'AV8FunADescripcion',fld:'vFUNADESCRIPCION',pic:''},{av:'AV18CurrentItem',fld:'vCURRENTITEM',pic:''},{av:'AV10FunALongitud',fld:'vFUNALONGITUD',pic:'ZZZ9'},{av:'AV14FunAValidacion',fld:'vFUNAVALIDACION',pic:''},{av:'AV5AudDescripcion',fld:'vAUDDESCRIPCION',pic:''},{av:'GRIDFUNATRVALORES_nEOF'},{av:'sPrefix'},{av:'AV12FunAObligatorio',fld:'vFUNAOBLIGATORIO',pic:''},{av:'AV11FunAMayusculas',fld:'vFUNAMAYUSCULAS',pic:'@!'}]");
         setEventMetadata("ENTER",",oparms:[{av:'AV18CurrentItem',fld:'vCURRENTITEM',pic:''},{av:'AV27SDTFunAtrValores',fld:'vSDTFUNATRVALORES',pic:''},{av:'GRIDFUNATRVALORES_nFirstRecordOnPage'},{av:'nRC_GXsfl_8',ctrl:'GRIDFUNATRVALORES',prop:'GridRC',grid:8},{av:'AV23FunAValor',fld:'vFUNAVALOR',pic:''},{av:'AV22FunAValN',fld:'vFUNAVALN',pic:'ZZZZZZZZZZZZZZZ9.99999'},{av:'AV5AudDescripcion',fld:'vAUDDESCRIPCION',pic:''},{av:'AV8FunADescripcion',fld:'vFUNADESCRIPCION',pic:''},{av:'AV24FunAValorAnt',fld:'vFUNAVALORANT',pic:''},{av:'AV14FunAValidacion',fld:'vFUNAVALIDACION',pic:''},{av:'AV20FunAAyuda',fld:'vFUNAAYUDA',pic:''},{av:'AV6FunAClasif',fld:'vFUNACLASIF',pic:''},{av:'AV7FunADecimales',fld:'vFUNADECIMALES',pic:'Z9'},{av:'AV9FunAId',fld:'vFUNAID',pic:'ZZZ9'},{av:'AV10FunALongitud',fld:'vFUNALONGITUD',pic:'ZZZ9'},{av:'cmbavFunatipo'},{av:'AV13FunATipo',fld:'vFUNATIPO',pic:''},{av:'AV15FunAValInicializacion',fld:'vFUNAVALINICIALIZACION',pic:''},{av:'AV12FunAObligatorio',fld:'vFUNAOBLIGATORIO',pic:''},{av:'AV11FunAMayusculas',fld:'vFUNAMAYUSCULAS',pic:'@!'}]}");
         // The NULL event handler `Validv_Gxv13` exchanges only the two checkbox variables.
         setEventMetadata("NULL","{handler:'Validv_Gxv13',iparms:[{av:'AV12FunAObligatorio',fld:'vFUNAOBLIGATORIO',pic:''},{av:'AV11FunAMayusculas',fld:'vFUNAMAYUSCULAS',pic:'@!'}]");
         setEventMetadata("NULL",",oparms:[{av:'AV12FunAObligatorio',fld:'vFUNAOBLIGATORIO',pic:''},{av:'AV11FunAMayusculas',fld:'vFUNAMAYUSCULAS',pic:'@!'}]}");
      }

      /// <summary>
      /// Output is flushed before cursors close, and connections are closed only when `IsMain` is
      /// true, so a non-main instance leaves the context's connections open.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Puts every field back to its empty starting value: strings to "", dates to
      /// `DateTime.MinValue`, SDT objects, grid, form and message lists to new instances. It then
      /// binds the cursor buffers to the data store and disables the row controls.
      /// </summary>
      public override void initialize( )
      {
         wcpOGx_mode = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         AV12FunAObligatorio = "";
         AV11FunAMayusculas = "";
         AV29Sincro = "";
         AV25Hay = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         // The attribute list and the current item are created with the shared context, so both
         // start empty on every initialization.
         AV27SDTFunAtrValores = new SdtSDTFunAtrValores(context);
         AV18CurrentItem = new SdtSDTFunAtrValores_SDTFunAtrValoresItems(context);
         AV24FunAValorAnt = "";
         AV5AudDescripcion = "";
         GX_FocusControl = "";
         GridfunatrvaloresContainer = new GXWebGrid( context);
         sStyleString = "";
         Form = new GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXDecQS = "";
         AV13FunATipo = "";
         AV21FunAAyudaPant = "";
         AV6FunAClasif = "";
         AV15FunAValInicializacion = "";
         AV20FunAAyuda = "";
         AV23FunAValor = "";
         AV14FunAValidacion = "";
         AV8FunADescripcion = "";
         AV17sdtGlobal = new SdtsdtGlobal(context);
         GXt_char1 = "";
         GXt_char2 = "";
         GXt_char4 = "";
         AV32auxiliar = "";
         AV26Mal = "";
         // `DateTime.MinValue` serves as the empty date for the auxiliary date and for the date
         // value column below.
         AV19FechaAux = DateTime.MinValue;
         scmdbuf = "";
         A1140FunATabla = "";
         // Each cursor column gets a one-element buffer. A matching bool array tracks the null
         // flag for each nullable column; the id, `FunAL` and `FunId` columns have no such flag.
         H001C2_A1136FunAId = new short[1] ;
         H001C2_A1141FunATipo = new string[] {""} ;
         H001C2_n1141FunATipo = new bool[] {false} ;
         H001C2_A1134FunADecima = new short[1] ;
         H001C2_n1134FunADecima = new bool[] {false} ;
         H001C2_A1140FunATabla = new string[] {""} ;
         H001C2_n1140FunATabla = new bool[] {false} ;
         H001C2_A1135FunADescri = new string[] {""} ;
         H001C2_n1135FunADescri = new bool[] {false} ;
         H001C2_A1144FunAValIni = new string[] {""} ;
         H001C2_n1144FunAValIni = new bool[] {false} ;
         H001C2_A1143FunAValida = new string[] {""} ;
         H001C2_n1143FunAValida = new bool[] {false} ;
         H001C2_A1132FunAAyuda = new string[] {""} ;
         H001C2_n1132FunAAyuda = new bool[] {false} ;
         H001C2_A1133FunAClasif = new string[] {""} ;
         H001C2_n1133FunAClasif = new bool[] {false} ;
         H001C2_A1137FunALongit = new short[1] ;
         H001C2_n1137FunALongit = new bool[] {false} ;
         H001C2_A1138FunAMayusc = new string[] {""} ;
         H001C2_n1138FunAMayusc = new bool[] {false} ;
         H001C2_A1139FunAObliga = new string[] {""} ;
         H001C2_n1139FunAObliga = new bool[] {false} ;
         A1141FunATipo = "";
         A1135FunADescri = "";
         A1144FunAValIni = "";
         A1143FunAValida = "";
         A1132FunAAyuda = "";
         A1133FunAClasif = "";
         A1138FunAMayusc = "";
         A1139FunAObliga = "";
         AV28SDTFunAtrValoresItem = new SdtSDTFunAtrValores_SDTFunAtrValoresItems(context);
         // The second cursor's buffers hold the key columns (`FunAId`, `FunAL`, `FunId`) and the
         // value stored in three typed forms: decimal, date and string, each with a null flag.
         H001C3_A1136FunAId = new short[1] ;
         H001C3_A82FunAL = new short[1] ;
         H001C3_A81FunId = new int[1] ;
         H001C3_A1145FunAValN = new decimal[1] ;
         H001C3_n1145FunAValN = new bool[] {false} ;
         H001C3_A1142FunAValF = new DateTime[] {DateTime.MinValue} ;
         H001C3_n1142FunAValF = new bool[] {false} ;
         H001C3_A1146FunAValor = new string[] {""} ;
         H001C3_n1146FunAValor = new bool[] {false} ;
         A1142FunAValF = DateTime.MinValue;
         A1146FunAValor = "";
         GXt_char5 = "";
         Gx_msg = "";
         GridfunatrvaloresRow = new GXWebRow();
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttButton1_Jsonclick = "";
         bttButton2_Jsonclick = "";
         subGridfunatrvalores_Linesclass = "";
         GridfunatrvaloresColumn = new GXWebColumn();
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         sCtrlGx_mode = "";
         sCtrlAV16FunId = "";
         sCtrlAV31FunAL = "";
         ROClassString = "";
         GXCCtl = "";
         // The provider receives two buffer groups in order: the first holds the 23 H001C2 arrays
         // and the second holds the 9 H001C3 arrays. Each array is listed right before its null
         // flag, if it has one.
         pr_default = new DataStoreProvider(context, new funatrvalores__default(),
            new Object[][] {
                new Object[] {
               H001C2_A1136FunAId, H001C2_A1141FunATipo, H001C2_n1141FunATipo, H001C2_A1134FunADecima, H001C2_n1134FunADecima, H001C2_A1140FunATabla, H001C2_n1140FunATabla, H001C2_A1135FunADescri, H001C2_n1135FunADescri, H001C2_A1144FunAValIni,
               H001C2_n1144FunAValIni, H001C2_A1143FunAValida, H001C2_n1143FunAValida, H001C2_A1132FunAAyuda, H001C2_n1132FunAAyuda, H001C2_A1133FunAClasif, H001C2_n1133FunAClasif, H001C2_A1137FunALongit, H001C2_n1137FunALongit, H001C2_A1138FunAMayusc,
               H001C2_n1138FunAMayusc, H001C2_A1139FunAObliga, H001C2_n1139FunAObliga
               }
               , new Object[] {
               H001C3_A1136FunAId, H001C3_A82FunAL, H001C3_A81FunId, H001C3_A1145FunAValN, H001C3_n1145FunAValN, H001C3_A1142FunAValF, H001C3_n1142FunAValF, H001C3_A1146FunAValor, H001C3_n1146FunAValor
               }
            }
         );
         // The context error code is cleared once the data store is created.
         context.Gx_err = 0;
         // These row controls are set to disabled here, while `initialize_properties` assigns -1
         // to them. `edtavFunaayudapant_Enabled` is set to 0 here, but `initialize_properties`
         // sets it to 1.
         edtavCtlfunadescripcion_Enabled = 0;
         edtavCtlfunavalidacion_Enabled = 0;
         edtavCtlfunaid_Enabled = 0;
         cmbavCtlfunatipo.Enabled = 0;
         edtavCtlfunalongitud_Enabled = 0;
         edtavCtlfunadecimales_Enabled = 0;
         edtavCtlfunaclasif_Enabled = 0;
         edtavCtlfunaayuda_Enabled = 0;
         chkavCtlfunamayusculas.Enabled = 0;
         chkavCtlfunaobligatorio.Enabled = 0;
         edtavCtlfunavalinicializacion_Enabled = 0;
         edtavFunaayudapant_Enabled = 0;
      }
   }

}

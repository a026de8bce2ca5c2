/*
 * Configures the page part that shows and edits areas and their departments in two grids.
 * initialize_properties seeds the captions, visibility, enablement, row counts and grid styling
 * before rendering. InitializeDynEvents registers the Ajax contract for each server event: the
 * handler name, the input values the client must send, and the outputs returned. Every registered
 * event takes and returns AV13DCArId together with the dynavDcarid control, so that selection
 * stays in step across every round trip. cleanup flushes pending output, then releases cursors
 * and, for the main object only, the database connections.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
namespace GeneXus.Programs
{
   public partial class dcareadepto : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets the start-up state of every control the events below read or write, so each request
      /// begins from the same defaults before any handler changes them.
      /// </summary>
      public override void initialize_properties( )
      {
         // The theme is chosen before the control properties are set.
         context.SetDefaultTheme("Humano");
         // On single-page-app requests, script output is turned off for the whole body and turned
         // back on at the end. An early return added between the two calls would leave script
         // output disabled for the rest of the request.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // The base defaults run first, so any value they give to the fields below is overwritten
         // by the explicit assignments that follow.
         init_default_properties( ) ;
         // The Jsonclick fields are reset to empty strings, so no click script from an earlier
         // state carries into this render.
         edtavBtneliminardep_Jsonclick = "" ;
         edtavBtneliminardep_Enabled = 1 ;
         edtavBtnmodificardep_Jsonclick = "" ;
         edtavBtnmodificardep_Enabled = 1 ;
         edtavDcdepdesc_Jsonclick = "" ;
         // The department description column gets -1 and the department id column gets 0. The
         // REFRESH and paging events read and return these Visible values, so changing one here
         // changes what the client starts from.
         edtavDcdepdesc_Visible = -1 ;
         edtavDcdepid_Jsonclick = "" ;
         edtavDcdepid_Visible = 0 ;
         edtavBtneliminar_Jsonclick = "" ;
         edtavBtneliminar_Enabled = 1 ;
         edtavBtnmodificar_Jsonclick = "" ;
         edtavBtnmodificar_Enabled = 1 ;
         edtDCArDesc_Jsonclick = "" ;
         dynDCArId_Jsonclick = "" ;
         edtavComenzando_Jsonclick = "" ;
         // Both add images start with Visible set to 1, so the add-area and add-department actions
         // appear on the first render.
         imgImgagregar_Visible = 1 ;
         imgImgagregardepto_Visible = 1 ;
         // The department grid has selection and collapsing off, while the area grid below allows
         // selection. This matches the event table, where only GRDAREAS has an ONLINEACTIVATE
         // handler.
         subGrddeptos_Allowcollapsing = 0 ;
         subGrddeptos_Allowselection = 0 ;
         edtavDcdepdesc_Enabled = 1 ;
         edtavDcdepid_Enabled = 1 ;
         subGrddeptos_Header = "" ;
         subGrddeptos_Class = "Grid" ;
         // The area grid's hover and selection colours are kept as raw integers. Hovering is
         // switched on with -1, and selection with 1.
         subGrdareas_Allowcollapsing = 0 ;
         subGrdareas_Hoveringcolor = (int)(0xC0C0FF) ;
         subGrdareas_Allowhovering = -1 ;
         subGrdareas_Selectioncolor = (int)(0xFFE0C0) ;
         subGrdareas_Allowselection = 1 ;
         subGrdareas_Header = "" ;
         subGrdareas_Class = "Grid" ;
         dynavDcarid_Jsonclick = "" ;
         lblTxtdeptos_Caption = "Departamentos" ;
         // The hidden-values table starts visible with 1. The department label starts with a fixed
         // caption, which the GRDAREAS.LOAD and ONLINEACTIVATE handlers return as an output and
         // can replace.
         tblOcultas_Visible = 1 ;
         // Both grids get the same back-colour style, 3, so their row styling matches.
         subGrddeptos_Backcolorstyle = 3 ;
         subGrdareas_Backcolorstyle = 3 ;
         // These form-level settings clear the raw header HTML and background, then set text
         // colour 0, background 0xFFFFFF and the window caption.
         Form.Headerrawhtml = "" ;
         Form.Background = "" ;
         Form.Textcolor = 0 ;
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "Áreas y departamentos" ;
         // The row-button Visible values are set at the end, after the grid settings. They are the
         // values that REFRESH and the action events send back from the client.
         edtavBtnmodificardep_Visible = -1 ;
         edtavBtneliminardep_Visible = -1 ;
         // Both grids show 10 rows per page. These Rows values are sent as inputs with every
         // paging and action event, together with the nFirstRecordOnPage and nEOF counters.
         subGrddeptos_Rows = 10 ;
         subGrdareas_Rows = 10 ;
         edtavBtnmodificar_Visible = -1 ;
         edtavBtneliminar_Visible = -1 ;
         // The message-list display mode is set while script output may still be off, before it is
         // turned back on below.
         context.GX_msglist.DisplayMode = 1;
         // This must stay paired with the disableJsOutput call at the top of the method.
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Returns true so the base page routes the events registered in InitializeDynEvents through
      /// Ajax calls instead of full postbacks.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Hands the fixed value "Warn" to the base class as this page's session-timeout behaviour
      /// for Ajax requests.
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }

      /// <summary>
      /// Each event is registered by two setEventMetadata calls under the same key. The first
      /// string opens the object with handler and iparms, and the second supplies oparms and the
      /// closing brace. The pairs must stay in this order and stay adjacent, or the concatenated
      /// metadata no longer forms one object.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // REFRESH takes the paging counters, row counts and button visibility of both grids, plus
         // the current area and department record fields, and returns only the selected area id.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRDAREAS_nFirstRecordOnPage'},{av:'GRDAREAS_nEOF'},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'GRDDEPTOS_nFirstRecordOnPage'},{av:'GRDDEPTOS_nEOF'},{av:'subGrdareas_Rows',ctrl:'GRDAREAS',prop:'Rows'},{av:'subGrddeptos_Rows',ctrl:'GRDDEPTOS',prop:'Rows'},{av:'AV5comenzando',fld:'vCOMENZANDO',pic:''},{av:'edtavBtneliminardep_Visible',ctrl:'vBTNELIMINARDEP',prop:'Visible'},{av:'edtavBtnmodificardep_Visible',ctrl:'vBTNMODIFICARDEP',prop:'Visible'},{av:'A1318DCDepDesc',fld:'DCDEPDESC',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'dynavDcarid'},{av:'AV13DCArId',fld:'vDCARID',pic:'ZZZ9'}]");
         setEventMetadata("REFRESH",",oparms:[{av:'dynavDcarid'},{av:'AV13DCArId',fld:'vDCARID',pic:'ZZZ9'}]}");
         // The per-grid refresh of the area grid reads AV5comenzando and returns AV10terminando,
         // in addition to the shared area id.
         setEventMetadata("GRDAREAS.REFRESH","{handler:'E14632',iparms:[{av:'AV5comenzando',fld:'vCOMENZANDO',pic:''},{av:'dynavDcarid'},{av:'AV13DCArId',fld:'vDCARID',pic:'ZZZ9'}]");
         setEventMetadata("GRDAREAS.REFRESH",",oparms:[{av:'AV10terminando',fld:'vTERMINANDO',pic:''},{av:'dynavDcarid'},{av:'AV13DCArId',fld:'vDCARID',pic:'ZZZ9'}]}");
         // Loading an area row reads the area id and description, and fills the modify and delete
         // button values for that row. A1316DCArDesc is flagged with hsh here and in
         // ONLINEACTIVATE, but not in the other events.
         setEventMetadata("GRDAREAS.LOAD","{handler:'E15632',iparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'A1316DCArDesc',fld:'DCARDESC',pic:'',hsh:true},{av:'dynavDcarid'},{av:'AV13DCArId',fld:'vDCARID',pic:'ZZZ9'}]");
         setEventMetadata("GRDAREAS.LOAD",",oparms:[{av:'AV6BtnModificar',fld:'vBTNMODIFICAR',pic:''},{av:'AV7BtnEliminar',fld:'vBTNELIMINAR',pic:''},{av:'lblTxtdeptos_Caption',ctrl:'TXTDEPTOS',prop:'Caption'},{av:'dynavDcarid'},{av:'AV13DCArId',fld:'vDCARID',pic:'ZZZ9'}]}");
         // Activating an area row sends the full state of both grids and returns the department
         // label caption. The department side can therefore be redrawn for the chosen area without
         // a full REFRESH.
         setEventMetadata("GRDAREAS.ONLINEACTIVATE","{handler:'E18632',iparms:[{av:'GRDDEPTOS_nFirstRecordOnPage'},{av:'GRDDEPTOS_nEOF'},{av:'subGrdareas_Rows',ctrl:'GRDAREAS',prop:'Rows'},{av:'subGrddeptos_Rows',ctrl:'GRDDEPTOS',prop:'Rows'},{av:'AV5comenzando',fld:'vCOMENZANDO',pic:''},{av:'edtavBtneliminardep_Visible',ctrl:'vBTNELIMINARDEP',prop:'Visible'},{av:'edtavBtnmodificardep_Visible',ctrl:'vBTNMODIFICARDEP',prop:'Visible'},{av:'A1318DCDepDesc',fld:'DCDEPDESC',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'A1316DCArDesc',fld:'DCARDESC',pic:'',hsh:true},{av:'GRDAREAS_nFirstRecordOnPage'},{av:'GRDAREAS_nEOF'},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'dynavDcarid'},{av:'AV13DCArId',fld:'vDCARID',pic:'ZZZ9'}]");
         setEventMetadata("GRDAREAS.ONLINEACTIVATE",",oparms:[{av:'lblTxtdeptos_Caption',ctrl:'TXTDEPTOS',prop:'Caption'},{av:'dynavDcarid'},{av:'AV13DCArId',fld:'vDCARID',pic:'ZZZ9'}]}");
         // Loading a department row copies the record fields into AV11DCDepId and AV12DCDepDesc
         // and sets that row's modify and delete button values.
         setEventMetadata("GRDDEPTOS.LOAD","{handler:'E19633',iparms:[{av:'A1318DCDepDesc',fld:'DCDEPDESC',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'dynavDcarid'},{av:'AV13DCArId',fld:'vDCARID',pic:'ZZZ9'}]");
         setEventMetadata("GRDDEPTOS.LOAD",",oparms:[{av:'AV11DCDepId',fld:'vDCDEPID',pic:'ZZZ9'},{av:'AV12DCDepDesc',fld:'vDCDEPDESC',pic:''},{av:'AV8BtnModificarDep',fld:'vBTNMODIFICARDEP',pic:''},{av:'AV9BtnEliminarDep',fld:'vBTNELIMINARDEP',pic:''},{av:'dynavDcarid'},{av:'AV13DCArId',fld:'vDCARID',pic:'ZZZ9'}]}");
         // The add, modify and delete actions for areas all send the same full state of both
         // grids. The modify and delete actions also return dynDCArId and A1315DCArId, so the
         // client can update the area record field after the action.
         setEventMetadata("'AGREGARAREA'","{handler:'E11632',iparms:[{av:'GRDAREAS_nFirstRecordOnPage'},{av:'GRDAREAS_nEOF'},{av:'subGrdareas_Rows',ctrl:'GRDAREAS',prop:'Rows'},{av:'subGrddeptos_Rows',ctrl:'GRDDEPTOS',prop:'Rows'},{av:'AV5comenzando',fld:'vCOMENZANDO',pic:''},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'GRDDEPTOS_nFirstRecordOnPage'},{av:'GRDDEPTOS_nEOF'},{av:'edtavBtneliminardep_Visible',ctrl:'vBTNELIMINARDEP',prop:'Visible'},{av:'edtavBtnmodificardep_Visible',ctrl:'vBTNMODIFICARDEP',prop:'Visible'},{av:'A1318DCDepDesc',fld:'DCDEPDESC',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'dynavDcarid'},{av:'AV13DCArId',fld:'vDCARID',pic:'ZZZ9'}]");
         setEventMetadata("'AGREGARAREA'",",oparms:[{av:'dynavDcarid'},{av:'AV13DCArId',fld:'vDCARID',pic:'ZZZ9'}]}");
         setEventMetadata("'MODIFICARAREA'","{handler:'E16632',iparms:[{av:'GRDAREAS_nFirstRecordOnPage'},{av:'GRDAREAS_nEOF'},{av:'subGrdareas_Rows',ctrl:'GRDAREAS',prop:'Rows'},{av:'subGrddeptos_Rows',ctrl:'GRDDEPTOS',prop:'Rows'},{av:'AV5comenzando',fld:'vCOMENZANDO',pic:''},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'GRDDEPTOS_nFirstRecordOnPage'},{av:'GRDDEPTOS_nEOF'},{av:'edtavBtneliminardep_Visible',ctrl:'vBTNELIMINARDEP',prop:'Visible'},{av:'edtavBtnmodificardep_Visible',ctrl:'vBTNMODIFICARDEP',prop:'Visible'},{av:'A1318DCDepDesc',fld:'DCDEPDESC',pic:''},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'dynavDcarid'},{av:'AV13DCArId',fld:'vDCARID',pic:'ZZZ9'}]");
         setEventMetadata("'MODIFICARAREA'",",oparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynavDcarid'},{av:'AV13DCArId',fld:'vDCARID',pic:'ZZZ9'}]}");
         setEventMetadata("'ELIMINARAREA'","{handler:'E17632',iparms:[{av:'GRDAREAS_nFirstRecordOnPage'},{av:'GRDAREAS_nEOF'},{av:'subGrdareas_Rows',ctrl:'GRDAREAS',prop:'Rows'},{av:'subGrddeptos_Rows',ctrl:'GRDDEPTOS',prop:'Rows'},{av:'AV5comenzando',fld:'vCOMENZANDO',pic:''},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'GRDDEPTOS_nFirstRecordOnPage'},{av:'GRDDEPTOS_nEOF'},{av:'edtavBtneliminardep_Visible',ctrl:'vBTNELIMINARDEP',prop:'Visible'},{av:'edtavBtnmodificardep_Visible',ctrl:'vBTNMODIFICARDEP',prop:'Visible'},{av:'A1318DCDepDesc',fld:'DCDEPDESC',pic:''},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'dynavDcarid'},{av:'AV13DCArId',fld:'vDCARID',pic:'ZZZ9'}]");
         setEventMetadata("'ELIMINARAREA'",",oparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynavDcarid'},{av:'AV13DCArId',fld:'vDCARID',pic:'ZZZ9'}]}");
         // Adding a department returns only the shared area id. Modifying and deleting a
         // department also send and return AV11DCDepId, the department chosen on the row.
         setEventMetadata("'AGREGARDEP'","{handler:'E12632',iparms:[{av:'GRDAREAS_nFirstRecordOnPage'},{av:'GRDAREAS_nEOF'},{av:'subGrdareas_Rows',ctrl:'GRDAREAS',prop:'Rows'},{av:'subGrddeptos_Rows',ctrl:'GRDDEPTOS',prop:'Rows'},{av:'AV5comenzando',fld:'vCOMENZANDO',pic:''},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'GRDDEPTOS_nFirstRecordOnPage'},{av:'GRDDEPTOS_nEOF'},{av:'edtavBtneliminardep_Visible',ctrl:'vBTNELIMINARDEP',prop:'Visible'},{av:'edtavBtnmodificardep_Visible',ctrl:'vBTNMODIFICARDEP',prop:'Visible'},{av:'A1318DCDepDesc',fld:'DCDEPDESC',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'dynavDcarid'},{av:'AV13DCArId',fld:'vDCARID',pic:'ZZZ9'}]");
         setEventMetadata("'AGREGARDEP'",",oparms:[{av:'dynavDcarid'},{av:'AV13DCArId',fld:'vDCARID',pic:'ZZZ9'}]}");
         setEventMetadata("'MODIFICARDEP'","{handler:'E20632',iparms:[{av:'GRDAREAS_nFirstRecordOnPage'},{av:'GRDAREAS_nEOF'},{av:'subGrdareas_Rows',ctrl:'GRDAREAS',prop:'Rows'},{av:'subGrddeptos_Rows',ctrl:'GRDDEPTOS',prop:'Rows'},{av:'AV5comenzando',fld:'vCOMENZANDO',pic:''},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'AV11DCDepId',fld:'vDCDEPID',pic:'ZZZ9'},{av:'GRDDEPTOS_nFirstRecordOnPage'},{av:'GRDDEPTOS_nEOF'},{av:'edtavBtneliminardep_Visible',ctrl:'vBTNELIMINARDEP',prop:'Visible'},{av:'edtavBtnmodificardep_Visible',ctrl:'vBTNMODIFICARDEP',prop:'Visible'},{av:'A1318DCDepDesc',fld:'DCDEPDESC',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'dynavDcarid'},{av:'AV13DCArId',fld:'vDCARID',pic:'ZZZ9'}]");
         setEventMetadata("'MODIFICARDEP'",",oparms:[{av:'AV11DCDepId',fld:'vDCDEPID',pic:'ZZZ9'},{av:'dynavDcarid'},{av:'AV13DCArId',fld:'vDCARID',pic:'ZZZ9'}]}");
         setEventMetadata("'ELIMINARDEP'","{handler:'E21632',iparms:[{av:'GRDAREAS_nFirstRecordOnPage'},{av:'GRDAREAS_nEOF'},{av:'subGrdareas_Rows',ctrl:'GRDAREAS',prop:'Rows'},{av:'subGrddeptos_Rows',ctrl:'GRDDEPTOS',prop:'Rows'},{av:'AV5comenzando',fld:'vCOMENZANDO',pic:''},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'AV11DCDepId',fld:'vDCDEPID',pic:'ZZZ9'},{av:'GRDDEPTOS_nFirstRecordOnPage'},{av:'GRDDEPTOS_nEOF'},{av:'edtavBtneliminardep_Visible',ctrl:'vBTNELIMINARDEP',prop:'Visible'},{av:'edtavBtnmodificardep_Visible',ctrl:'vBTNMODIFICARDEP',prop:'Visible'},{av:'A1318DCDepDesc',fld:'DCDEPDESC',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'dynavDcarid'},{av:'AV13DCArId',fld:'vDCARID',pic:'ZZZ9'}]");
         setEventMetadata("'ELIMINARDEP'",",oparms:[{av:'AV11DCDepId',fld:'vDCDEPID',pic:'ZZZ9'},{av:'dynavDcarid'},{av:'AV13DCArId',fld:'vDCARID',pic:'ZZZ9'}]}");
         // The four area-grid paging events carry only the area grid's counters, its button
         // visibility, both row counts and AV5comenzando. No department or area record fields are
         // sent with them.
         setEventMetadata("GRDAREAS_FIRSTPAGE","{handler:'subgrdareas_firstpage',iparms:[{av:'GRDAREAS_nFirstRecordOnPage'},{av:'GRDAREAS_nEOF'},{av:'subGrdareas_Rows',ctrl:'GRDAREAS',prop:'Rows'},{av:'subGrddeptos_Rows',ctrl:'GRDDEPTOS',prop:'Rows'},{av:'AV5comenzando',fld:'vCOMENZANDO',pic:''},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'dynavDcarid'},{av:'AV13DCArId',fld:'vDCARID',pic:'ZZZ9'}]");
         setEventMetadata("GRDAREAS_FIRSTPAGE",",oparms:[{av:'dynavDcarid'},{av:'AV13DCArId',fld:'vDCARID',pic:'ZZZ9'}]}");
         setEventMetadata("GRDAREAS_PREVPAGE","{handler:'subgrdareas_previouspage',iparms:[{av:'GRDAREAS_nFirstRecordOnPage'},{av:'GRDAREAS_nEOF'},{av:'subGrdareas_Rows',ctrl:'GRDAREAS',prop:'Rows'},{av:'subGrddeptos_Rows',ctrl:'GRDDEPTOS',prop:'Rows'},{av:'AV5comenzando',fld:'vCOMENZANDO',pic:''},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'dynavDcarid'},{av:'AV13DCArId',fld:'vDCARID',pic:'ZZZ9'}]");
         setEventMetadata("GRDAREAS_PREVPAGE",",oparms:[{av:'dynavDcarid'},{av:'AV13DCArId',fld:'vDCARID',pic:'ZZZ9'}]}");
         setEventMetadata("GRDAREAS_NEXTPAGE","{handler:'subgrdareas_nextpage',iparms:[{av:'GRDAREAS_nFirstRecordOnPage'},{av:'GRDAREAS_nEOF'},{av:'subGrdareas_Rows',ctrl:'GRDAREAS',prop:'Rows'},{av:'subGrddeptos_Rows',ctrl:'GRDDEPTOS',prop:'Rows'},{av:'AV5comenzando',fld:'vCOMENZANDO',pic:''},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'dynavDcarid'},{av:'AV13DCArId',fld:'vDCARID',pic:'ZZZ9'}]");
         setEventMetadata("GRDAREAS_NEXTPAGE",",oparms:[{av:'dynavDcarid'},{av:'AV13DCArId',fld:'vDCARID',pic:'ZZZ9'}]}");
         setEventMetadata("GRDAREAS_LASTPAGE","{handler:'subgrdareas_lastpage',iparms:[{av:'GRDAREAS_nFirstRecordOnPage'},{av:'GRDAREAS_nEOF'},{av:'subGrdareas_Rows',ctrl:'GRDAREAS',prop:'Rows'},{av:'subGrddeptos_Rows',ctrl:'GRDDEPTOS',prop:'Rows'},{av:'AV5comenzando',fld:'vCOMENZANDO',pic:''},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'dynavDcarid'},{av:'AV13DCArId',fld:'vDCARID',pic:'ZZZ9'}]");
         setEventMetadata("GRDAREAS_LASTPAGE",",oparms:[{av:'dynavDcarid'},{av:'AV13DCArId',fld:'vDCARID',pic:'ZZZ9'}]}");
         // The four department-grid paging events also send the current area and department record
         // fields. A page of departments can then be fetched against the selected area.
         setEventMetadata("GRDDEPTOS_FIRSTPAGE","{handler:'subgrddeptos_firstpage',iparms:[{av:'GRDDEPTOS_nFirstRecordOnPage'},{av:'GRDDEPTOS_nEOF'},{av:'subGrdareas_Rows',ctrl:'GRDAREAS',prop:'Rows'},{av:'subGrddeptos_Rows',ctrl:'GRDDEPTOS',prop:'Rows'},{av:'AV5comenzando',fld:'vCOMENZANDO',pic:''},{av:'edtavBtneliminardep_Visible',ctrl:'vBTNELIMINARDEP',prop:'Visible'},{av:'edtavBtnmodificardep_Visible',ctrl:'vBTNMODIFICARDEP',prop:'Visible'},{av:'A1318DCDepDesc',fld:'DCDEPDESC',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'dynavDcarid'},{av:'AV13DCArId',fld:'vDCARID',pic:'ZZZ9'}]");
         setEventMetadata("GRDDEPTOS_FIRSTPAGE",",oparms:[{av:'dynavDcarid'},{av:'AV13DCArId',fld:'vDCARID',pic:'ZZZ9'}]}");
         setEventMetadata("GRDDEPTOS_PREVPAGE","{handler:'subgrddeptos_previouspage',iparms:[{av:'GRDDEPTOS_nFirstRecordOnPage'},{av:'GRDDEPTOS_nEOF'},{av:'subGrdareas_Rows',ctrl:'GRDAREAS',prop:'Rows'},{av:'subGrddeptos_Rows',ctrl:'GRDDEPTOS',prop:'Rows'},{av:'AV5comenzando',fld:'vCOMENZANDO',pic:''},{av:'edtavBtneliminardep_Visible',ctrl:'vBTNELIMINARDEP',prop:'Visible'},{av:'edtavBtnmodificardep_Visible',ctrl:'vBTNMODIFICARDEP',prop:'Visible'},{av:'A1318DCDepDesc',fld:'DCDEPDESC',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'dynavDcarid'},{av:'AV13DCArId',fld:'vDCARID',pic:'ZZZ9'}]");
         setEventMetadata("GRDDEPTOS_PREVPAGE",",oparms:[{av:'dynavDcarid'},{av:'AV13DCArId',fld:'vDCARID',pic:'ZZZ9'}]}");
         setEventMetadata("GRDDEPTOS_NEXTPAGE","{handler:'subgrddeptos_nextpage',iparms:[{av:'GRDDEPTOS_nFirstRecordOnPage'},{av:'GRDDEPTOS_nEOF'},{av:'subGrdareas_Rows',ctrl:'GRDAREAS',prop:'Rows'},{av:'subGrddeptos_Rows',ctrl:'GRDDEPTOS',prop:'Rows'},{av:'AV5comenzando',fld:'vCOMENZANDO',pic:''},{av:'edtavBtneliminardep_Visible',ctrl:'vBTNELIMINARDEP',prop:'Visible'},{av:'edtavBtnmodificardep_Visible',ctrl:'vBTNMODIFICARDEP',prop:'Visible'},{av:'A1318DCDepDesc',fld:'DCDEPDESC',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'dynavDcarid'},{av:'AV13DCArId',fld:'vDCARID',pic:'ZZZ9'}]");
         setEventMetadata("GRDDEPTOS_NEXTPAGE",",oparms:[{av:'dynavDcarid'},{av:'AV13DCArId',fld:'vDCARID',pic:'ZZZ9'}]}");
         setEventMetadata("GRDDEPTOS_LASTPAGE","{handler:'subgrddeptos_lastpage',iparms:[{av:'GRDDEPTOS_nFirstRecordOnPage'},{av:'GRDDEPTOS_nEOF'},{av:'subGrdareas_Rows',ctrl:'GRDAREAS',prop:'Rows'},{av:'subGrddeptos_Rows',ctrl:'GRDDEPTOS',prop:'Rows'},{av:'AV5comenzando',fld:'vCOMENZANDO',pic:''},{av:'edtavBtneliminardep_Visible',ctrl:'vBTNELIMINARDEP',prop:'Visible'},{av:'edtavBtnmodificardep_Visible',ctrl:'vBTNMODIFICARDEP',prop:'Visible'},{av:'A1318DCDepDesc',fld:'DCDEPDESC',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'dynavDcarid'},{av:'AV13DCArId',fld:'vDCARID',pic:'ZZZ9'}]");
         setEventMetadata("GRDDEPTOS_LASTPAGE",",oparms:[{av:'dynavDcarid'},{av:'AV13DCArId',fld:'vDCARID',pic:'ZZZ9'}]}");
         // Two validation handlers are registered under the same key "NULL", each with its own
         // two-part pair. Both pass only the area id in and out.
         setEventMetadata("NULL","{handler:'Validv_Btneliminar',iparms:[{av:'dynavDcarid'},{av:'AV13DCArId',fld:'vDCARID',pic:'ZZZ9'}]");
         setEventMetadata("NULL",",oparms:[{av:'dynavDcarid'},{av:'AV13DCArId',fld:'vDCARID',pic:'ZZZ9'}]}");
         setEventMetadata("NULL","{handler:'Validv_Btneliminardep',iparms:[{av:'dynavDcarid'},{av:'AV13DCArId',fld:'vDCARID',pic:'ZZZ9'}]");
         setEventMetadata("NULL",",oparms:[{av:'dynavDcarid'},{av:'AV13DCArId',fld:'vDCARID',pic:'ZZZ9'}]}");
      }

      /// <summary>
      /// Frees request resources in a fixed order. Buffered output is flushed first, then cursors
      /// are closed, then connections are closed.
      /// </summary>
      public override void cleanup( )
      {
         // Flushing happens before any connection is closed, so everything buffered is sent before
         // resources are released.
         base.flushBuffer();
         CloseOpenCursors();
         // Connections are closed only when IsMain is true. When this object is not the main one,
         // they are left open here.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// The body is empty, so the call to this method in cleanup performs no work for this class.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

   }

}

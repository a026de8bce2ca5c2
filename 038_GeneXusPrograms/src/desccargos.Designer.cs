namespace GeneXus.Programs {
   using System;
   using System.Web.UI.WebControls;
   using System.Web.UI.HtmlControls;
   using GeneXus.Http;
   using GeneXus.Utils;
   using GeneXus.SD.Workers;
   using GeneXus.Preview;
   using GeneXus.Data;
   using GeneXus.Search;

   public partial class desccargos : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void init_default_properties( )
      {
         lblTextblock16_Internalname = "TEXTBLOCK16" ;
         lblTextblockcarid_Internalname = "TEXTBLOCKCARID" ;
         edtCarId_Internalname = "CARID" ;
         edtCarDesc1_Internalname = "CARDESC1" ;
         lblTextblockcocafecvig2_Internalname = "TEXTBLOCKCOCAFECVIG2" ;
         dynavDcarid_Internalname = "vDCARID" ;
         lblTextblockcocafecvig3_Internalname = "TEXTBLOCKCOCAFECVIG3" ;
         dynavDcdepid_Internalname = "vDCDEPID" ;
         lblTextblockcocafecvig_Internalname = "TEXTBLOCKCOCAFECVIG" ;
         cmbavCocafecvig_Internalname = "vCOCAFECVIG" ;
         imgImgagregarvig_Internalname = "IMGAGREGARVIG" ;
         imgImgborrar_Internalname = "IMGBORRAR" ;
         imgImgimprimir_Internalname = "IMGIMPRIMIR" ;
         tblTable1_Internalname = "TABLE1" ;
         imgModdesccargo_Internalname = "MODDESCCARGO" ;
         tblTable10_Internalname = "TABLE10" ;
         lblTextblock14_Internalname = "TEXTBLOCK14" ;
         imgImgagregaractprinc_Internalname = "IMGAGREGARACTPRINC" ;
         tblTable7_Internalname = "TABLE7" ;
         lblTextblock15_Internalname = "TEXTBLOCK15" ;
         imgModeducacion_Internalname = "MODEDUCACION" ;
         tblTableeduformal_Internalname = "TABLEEDUFORMAL" ;
         lblTextblock22_Internalname = "TEXTBLOCK22" ;
         imgModeducacionnf_Internalname = "MODEDUCACIONNF" ;
         tblTable20_Internalname = "TABLE20" ;
         tblTableedunoformal_Internalname = "TABLEEDUNOFORMAL" ;
         lblTextblock23_Internalname = "TEXTBLOCK23" ;
         imgModeducacionidioma_Internalname = "MODEDUCACIONIDIOMA" ;
         tblTableidiomas_Internalname = "TABLEIDIOMAS" ;
         lblTextblock19_Internalname = "TEXTBLOCK19" ;
         imgModreqadic_Internalname = "MODREQADIC" ;
         tblTable16_Internalname = "TABLE16" ;
         tblTable8_Internalname = "TABLE8" ;
         lblTextblock20_Internalname = "TEXTBLOCK20" ;
         imgImgagregarespec_Internalname = "IMGAGREGARESPEC" ;
         tblTable17_Internalname = "TABLE17" ;
         tblTable14_Internalname = "TABLE14" ;
         lblTextblockcomp_Internalname = "TEXTBLOCKCOMP" ;
         imgImgagregarcomp_Internalname = "IMGAGREGARCOMP" ;
         tblTablecompetencias_Internalname = "TABLECOMPETENCIAS" ;
         tblTablecompetencias2_Internalname = "TABLECOMPETENCIAS2" ;
         lblTextblock21_Internalname = "TEXTBLOCK21" ;
         tblTable19_Internalname = "TABLE19" ;
         tblTable2_Internalname = "TABLE2" ;
         tblTable9_Internalname = "TABLE9" ;
         tblTableborde2_Internalname = "TABLEBORDE2" ;
         bttButton2_Internalname = "BUTTON2" ;
         tblTblbuttons_Internalname = "TBLBUTTONS" ;
         tblTable5_Internalname = "TABLE5" ;
         tblTablemain_Internalname = "TABLEMAIN" ;
         edtavCocafecvign_Internalname = "vCOCAFECVIGN" ;
         edtavCocafecvigant_Internalname = "vCOCAFECVIGANT" ;
         edtavCocid_Internalname = "vCOCID" ;
         edtavRespuesta_Internalname = "vRESPUESTA" ;
         tblOcultas_Internalname = "OCULTAS" ;
         Form.Internalname = "FORM" ;
         /* End of function init_default_properties */
      }

      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         imgImgimprimir_Linktarget = "" ;
         imgImgimprimir_Link = "" ;
         imgImgborrar_Visible = 1 ;
         imgImgagregarvig_Visible = 1 ;
         cmbavCocafecvig_Jsonclick = "" ;
         dynavDcdepid_Jsonclick = "" ;
         dynavDcdepid.Enabled = 0 ;
         dynavDcarid_Jsonclick = "" ;
         dynavDcarid.Enabled = 0 ;
         edtCarDesc1_Jsonclick = "" ;
         edtCarId_Jsonclick = "" ;
         imgModdesccargo_Visible = 1 ;
         imgImgagregaractprinc_Visible = 1 ;
         imgModreqadic_Visible = 1 ;
         imgImgagregarespec_Visible = 1 ;
         imgImgagregarcomp_Visible = 1 ;
         imgModeducacionidioma_Visible = 1 ;
         imgModeducacionnf_Visible = 1 ;
         imgModeducacion_Visible = 1 ;
         edtavRespuesta_Jsonclick = "" ;
         edtavCocid_Jsonclick = "" ;
         edtavCocafecvigant_Jsonclick = "" ;
         edtavCocafecvign_Jsonclick = "" ;
         tblTableidiomas_Visible = 1 ;
         tblTableedunoformal_Visible = 1 ;
         tblTableeduformal_Visible = 1 ;
         tblTblbuttons_Visible = 1 ;
         tblTablecompetencias2_Visible = 1 ;
         tblTablecompetencias_Visible = 1 ;
         tblOcultas_Visible = 1 ;
         Form.Headerrawhtml = "" ;
         Form.Background = "" ;
         Form.Textcolor = (int)(0x000000) ;
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "Descripción de cargo" ;
         context.GX_msglist.DisplayMode = 1 ;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      public void Validv_Dcarid( )
      {
         AV52DCArId = (short)(NumberUtil.Val( dynavDcarid.CurrentValue, "."));
         AV55DCDepId = (short)(NumberUtil.Val( dynavDcdepid.CurrentValue, "."));
         GXVvDCDEPID_html652( AV52DCArId) ;
         dynload_actions( ) ;
         if ( dynavDcdepid.ItemCount > 0 )
         {
            AV55DCDepId = (short)(NumberUtil.Val( dynavDcdepid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV55DCDepId), 4, 0))), "."));
         }
         if ( context.isAjaxRequest( ) )
         {
            dynavDcdepid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV55DCDepId), 4, 0));
         }
         AssignAttri("", false, "AV55DCDepId", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV55DCDepId), 4, 0, ".", "")));
         dynavDcdepid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV55DCDepId), 4, 0));
         AssignProp("", false, dynavDcdepid_Internalname, "Values", dynavDcdepid.ToJavascriptSource(), true);
      }

      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }

      public override void InitializeDynEvents( )
      {
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'cmbavCocafecvig'},{av:'AV16CoCaFecVig',fld:'vCOCAFECVIG',pic:''},{av:'AV40CoCId',fld:'vCOCID',pic:'ZZZZZZZ9'},{av:'AV45Respuesta',fld:'vRESPUESTA',pic:''},{av:'A116CarDesc1',fld:'CARDESC1',pic:''},{av:'A1261CoCaFecVig',fld:'COCAFECVIG',pic:''},{av:'AV18CoCaFecVigN',fld:'vCOCAFECVIGN',pic:''},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'AV62pDCArId',fld:'vPDCARID',pic:'ZZZ9',hsh:true},{av:'AV63pDCDepId',fld:'vPDCDEPID',pic:'ZZZ9',hsh:true},{av:'AV46CantVigencias',fld:'vCANTVIGENCIAS',pic:'ZZZ9',hsh:true},{av:'AV69pCoCaFecVig',fld:'vPCOCAFECVIG',pic:'',hsh:true},{av:'AV47MuestraBotones',fld:'vMUESTRABOTONES',pic:'9',hsh:true},{av:'A95CarId',fld:'CARID',pic:'ZZZ9',hsh:true},{av:'dynavDcarid'},{av:'AV52DCArId',fld:'vDCARID',pic:'ZZZ9',hsh:true},{av:'dynavDcdepid'},{av:'AV55DCDepId',fld:'vDCDEPID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("REFRESH",",oparms:[{av:'tblTableeduformal_Visible',ctrl:'TABLEEDUFORMAL',prop:'Visible'},{av:'tblTableedunoformal_Visible',ctrl:'TABLEEDUNOFORMAL',prop:'Visible'},{av:'tblTableidiomas_Visible',ctrl:'TABLEIDIOMAS',prop:'Visible'},{av:'AV40CoCId',fld:'vCOCID',pic:'ZZZZZZZ9'},{av:'AV45Respuesta',fld:'vRESPUESTA',pic:''},{av:'AV46CantVigencias',fld:'vCANTVIGENCIAS',pic:'ZZZ9',hsh:true},{av:'AV18CoCaFecVigN',fld:'vCOCAFECVIGN',pic:''},{av:'AV17CoCaFecVigAnt',fld:'vCOCAFECVIGANT',pic:''},{av:'cmbavCocafecvig'},{av:'AV16CoCaFecVig',fld:'vCOCAFECVIG',pic:''},{av:'dynavDcarid'},{av:'AV52DCArId',fld:'vDCARID',pic:'ZZZ9',hsh:true},{av:'dynavDcdepid'},{av:'AV55DCDepId',fld:'vDCDEPID',pic:'ZZZ9',hsh:true}]}");
         setEventMetadata("VCOCAFECVIG.ISVALID","{handler:'E12652',iparms:[{av:'cmbavCocafecvig'},{av:'AV16CoCaFecVig',fld:'vCOCAFECVIG',pic:''},{av:'dynavDcarid'},{av:'AV52DCArId',fld:'vDCARID',pic:'ZZZ9',hsh:true},{av:'dynavDcdepid'},{av:'AV55DCDepId',fld:'vDCDEPID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("VCOCAFECVIG.ISVALID",",oparms:[{av:'dynavDcarid'},{av:'AV52DCArId',fld:'vDCARID',pic:'ZZZ9',hsh:true},{av:'dynavDcdepid'},{av:'AV55DCDepId',fld:'vDCDEPID',pic:'ZZZ9',hsh:true}]}");
         setEventMetadata("'AGREGARVIGENCIA'","{handler:'E15652',iparms:[{av:'A95CarId',fld:'CARID',pic:'ZZZ9',hsh:true},{av:'cmbavCocafecvig'},{av:'AV16CoCaFecVig',fld:'vCOCAFECVIG',pic:''},{av:'dynavDcarid'},{av:'AV52DCArId',fld:'vDCARID',pic:'ZZZ9',hsh:true},{av:'dynavDcdepid'},{av:'AV55DCDepId',fld:'vDCDEPID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("'AGREGARVIGENCIA'",",oparms:[{av:'AV18CoCaFecVigN',fld:'vCOCAFECVIGN',pic:''},{av:'dynavDcarid'},{av:'AV52DCArId',fld:'vDCARID',pic:'ZZZ9',hsh:true},{av:'dynavDcdepid'},{av:'AV55DCDepId',fld:'vDCDEPID',pic:'ZZZ9',hsh:true}]}");
         setEventMetadata("'MODDESCCARGO'","{handler:'E16652',iparms:[{av:'A95CarId',fld:'CARID',pic:'ZZZ9',hsh:true},{av:'cmbavCocafecvig'},{av:'AV16CoCaFecVig',fld:'vCOCAFECVIG',pic:''},{av:'dynavDcarid'},{av:'AV52DCArId',fld:'vDCARID',pic:'ZZZ9',hsh:true},{av:'dynavDcdepid'},{av:'AV55DCDepId',fld:'vDCDEPID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("'MODDESCCARGO'",",oparms:[{av:'dynavDcarid'},{av:'AV52DCArId',fld:'vDCARID',pic:'ZZZ9',hsh:true},{av:'dynavDcdepid'},{av:'AV55DCDepId',fld:'vDCDEPID',pic:'ZZZ9',hsh:true}]}");
         setEventMetadata("'MODIDIOMA'","{handler:'E17652',iparms:[{av:'A95CarId',fld:'CARID',pic:'ZZZ9',hsh:true},{av:'cmbavCocafecvig'},{av:'AV16CoCaFecVig',fld:'vCOCAFECVIG',pic:''},{av:'dynavDcarid'},{av:'AV52DCArId',fld:'vDCARID',pic:'ZZZ9',hsh:true},{av:'dynavDcdepid'},{av:'AV55DCDepId',fld:'vDCDEPID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("'MODIDIOMA'",",oparms:[{av:'AV43ModoLlamadaIdioma',fld:'vMODOLLAMADAIDIOMA',pic:'9'},{av:'dynavDcarid'},{av:'AV52DCArId',fld:'vDCARID',pic:'ZZZ9',hsh:true},{av:'dynavDcdepid'},{av:'AV55DCDepId',fld:'vDCDEPID',pic:'ZZZ9',hsh:true}]}");
         setEventMetadata("'MODEDUCACION'","{handler:'E18652',iparms:[{av:'A95CarId',fld:'CARID',pic:'ZZZ9',hsh:true},{av:'cmbavCocafecvig'},{av:'AV16CoCaFecVig',fld:'vCOCAFECVIG',pic:''},{av:'dynavDcarid'},{av:'AV52DCArId',fld:'vDCARID',pic:'ZZZ9',hsh:true},{av:'dynavDcdepid'},{av:'AV55DCDepId',fld:'vDCDEPID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("'MODEDUCACION'",",oparms:[{av:'AV41ModoLlamada',fld:'vMODOLLAMADA',pic:'9'},{av:'dynavDcarid'},{av:'AV52DCArId',fld:'vDCARID',pic:'ZZZ9',hsh:true},{av:'dynavDcdepid'},{av:'AV55DCDepId',fld:'vDCDEPID',pic:'ZZZ9',hsh:true}]}");
         setEventMetadata("'AGREGARACTPRINCIPAL'","{handler:'E19652',iparms:[{av:'A95CarId',fld:'CARID',pic:'ZZZ9',hsh:true},{av:'cmbavCocafecvig'},{av:'AV16CoCaFecVig',fld:'vCOCAFECVIG',pic:''},{av:'dynavDcarid'},{av:'AV52DCArId',fld:'vDCARID',pic:'ZZZ9',hsh:true},{av:'dynavDcdepid'},{av:'AV55DCDepId',fld:'vDCDEPID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("'AGREGARACTPRINCIPAL'",",oparms:[{av:'dynavDcarid'},{av:'AV52DCArId',fld:'vDCARID',pic:'ZZZ9',hsh:true},{av:'dynavDcdepid'},{av:'AV55DCDepId',fld:'vDCDEPID',pic:'ZZZ9',hsh:true}]}");
         setEventMetadata("'MODADICIONALES'","{handler:'E20652',iparms:[{av:'A95CarId',fld:'CARID',pic:'ZZZ9',hsh:true},{av:'cmbavCocafecvig'},{av:'AV16CoCaFecVig',fld:'vCOCAFECVIG',pic:''},{av:'dynavDcarid'},{av:'AV52DCArId',fld:'vDCARID',pic:'ZZZ9',hsh:true},{av:'dynavDcdepid'},{av:'AV55DCDepId',fld:'vDCDEPID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("'MODADICIONALES'",",oparms:[{av:'dynavDcarid'},{av:'AV52DCArId',fld:'vDCARID',pic:'ZZZ9',hsh:true},{av:'dynavDcdepid'},{av:'AV55DCDepId',fld:'vDCDEPID',pic:'ZZZ9',hsh:true}]}");
         setEventMetadata("'AGREGARCOMPETENCIAS'","{handler:'E21652',iparms:[{av:'cmbavCocafecvig'},{av:'AV16CoCaFecVig',fld:'vCOCAFECVIG',pic:''},{av:'A95CarId',fld:'CARID',pic:'ZZZ9',hsh:true},{av:'dynavDcarid'},{av:'AV52DCArId',fld:'vDCARID',pic:'ZZZ9',hsh:true},{av:'dynavDcdepid'},{av:'AV55DCDepId',fld:'vDCDEPID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("'AGREGARCOMPETENCIAS'",",oparms:[{av:'AV40CoCId',fld:'vCOCID',pic:'ZZZZZZZ9'},{av:'dynavDcarid'},{av:'AV52DCArId',fld:'vDCARID',pic:'ZZZ9',hsh:true},{av:'dynavDcdepid'},{av:'AV55DCDepId',fld:'vDCDEPID',pic:'ZZZ9',hsh:true}]}");
         setEventMetadata("'MODIEDNOFORMAL'","{handler:'E22652',iparms:[{av:'A95CarId',fld:'CARID',pic:'ZZZ9',hsh:true},{av:'cmbavCocafecvig'},{av:'AV16CoCaFecVig',fld:'vCOCAFECVIG',pic:''},{av:'dynavDcarid'},{av:'AV52DCArId',fld:'vDCARID',pic:'ZZZ9',hsh:true},{av:'dynavDcdepid'},{av:'AV55DCDepId',fld:'vDCDEPID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("'MODIEDNOFORMAL'",",oparms:[{av:'AV42ModoLlamadaEDNFormal',fld:'vMODOLLAMADAEDNFORMAL',pic:'9'},{av:'dynavDcarid'},{av:'AV52DCArId',fld:'vDCARID',pic:'ZZZ9',hsh:true},{av:'dynavDcdepid'},{av:'AV55DCDepId',fld:'vDCDEPID',pic:'ZZZ9',hsh:true}]}");
         setEventMetadata("'AGREGARREQESP'","{handler:'E23652',iparms:[{av:'A95CarId',fld:'CARID',pic:'ZZZ9',hsh:true},{av:'cmbavCocafecvig'},{av:'AV16CoCaFecVig',fld:'vCOCAFECVIG',pic:''},{av:'dynavDcarid'},{av:'AV52DCArId',fld:'vDCARID',pic:'ZZZ9',hsh:true},{av:'dynavDcdepid'},{av:'AV55DCDepId',fld:'vDCDEPID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("'AGREGARREQESP'",",oparms:[{av:'dynavDcarid'},{av:'AV52DCArId',fld:'vDCARID',pic:'ZZZ9',hsh:true},{av:'dynavDcdepid'},{av:'AV55DCDepId',fld:'vDCDEPID',pic:'ZZZ9',hsh:true}]}");
         setEventMetadata("'ELIMINARVIGENCIA'","{handler:'E24652',iparms:[{av:'cmbavCocafecvig'},{av:'AV16CoCaFecVig',fld:'vCOCAFECVIG',pic:''},{av:'dynavDcarid'},{av:'AV52DCArId',fld:'vDCARID',pic:'ZZZ9',hsh:true},{av:'dynavDcdepid'},{av:'AV55DCDepId',fld:'vDCDEPID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("'ELIMINARVIGENCIA'",",oparms:[{av:'AV45Respuesta',fld:'vRESPUESTA',pic:''},{av:'dynavDcarid'},{av:'AV52DCArId',fld:'vDCARID',pic:'ZZZ9',hsh:true},{av:'dynavDcdepid'},{av:'AV55DCDepId',fld:'vDCDEPID',pic:'ZZZ9',hsh:true}]}");
         setEventMetadata("VALID_CARID","{handler:'Valid_Carid',iparms:[{av:'dynavDcarid'},{av:'AV52DCArId',fld:'vDCARID',pic:'ZZZ9',hsh:true},{av:'dynavDcdepid'},{av:'AV55DCDepId',fld:'vDCDEPID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("VALID_CARID",",oparms:[{av:'dynavDcarid'},{av:'AV52DCArId',fld:'vDCARID',pic:'ZZZ9',hsh:true},{av:'dynavDcdepid'},{av:'AV55DCDepId',fld:'vDCDEPID',pic:'ZZZ9',hsh:true}]}");
         setEventMetadata("VALIDV_DCARID","{handler:'Validv_Dcarid',iparms:[{av:'dynavDcarid'},{av:'AV52DCArId',fld:'vDCARID',pic:'ZZZ9',hsh:true},{av:'dynavDcdepid'},{av:'AV55DCDepId',fld:'vDCDEPID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("VALIDV_DCARID",",oparms:[{av:'dynavDcarid'},{av:'AV52DCArId',fld:'vDCARID',pic:'ZZZ9',hsh:true},{av:'dynavDcdepid'},{av:'AV55DCDepId',fld:'vDCDEPID',pic:'ZZZ9',hsh:true}]}");
         setEventMetadata("VALIDV_COCAFECVIG","{handler:'Validv_Cocafecvig',iparms:[{av:'dynavDcarid'},{av:'AV52DCArId',fld:'vDCARID',pic:'ZZZ9',hsh:true},{av:'dynavDcdepid'},{av:'AV55DCDepId',fld:'vDCDEPID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("VALIDV_COCAFECVIG",",oparms:[{av:'dynavDcarid'},{av:'AV52DCArId',fld:'vDCARID',pic:'ZZZ9',hsh:true},{av:'dynavDcdepid'},{av:'AV55DCDepId',fld:'vDCDEPID',pic:'ZZZ9',hsh:true}]}");
         setEventMetadata("VALIDV_COCAFECVIGN","{handler:'Validv_Cocafecvign',iparms:[{av:'dynavDcarid'},{av:'AV52DCArId',fld:'vDCARID',pic:'ZZZ9',hsh:true},{av:'dynavDcdepid'},{av:'AV55DCDepId',fld:'vDCDEPID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("VALIDV_COCAFECVIGN",",oparms:[{av:'dynavDcarid'},{av:'AV52DCArId',fld:'vDCARID',pic:'ZZZ9',hsh:true},{av:'dynavDcdepid'},{av:'AV55DCDepId',fld:'vDCDEPID',pic:'ZZZ9',hsh:true}]}");
         setEventMetadata("VALIDV_COCAFECVIGANT","{handler:'Validv_Cocafecvigant',iparms:[{av:'dynavDcarid'},{av:'AV52DCArId',fld:'vDCARID',pic:'ZZZ9',hsh:true},{av:'dynavDcdepid'},{av:'AV55DCDepId',fld:'vDCDEPID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("VALIDV_COCAFECVIGANT",",oparms:[{av:'dynavDcarid'},{av:'AV52DCArId',fld:'vDCARID',pic:'ZZZ9',hsh:true},{av:'dynavDcdepid'},{av:'AV55DCDepId',fld:'vDCDEPID',pic:'ZZZ9',hsh:true}]}");
      }

      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

   }

}

/*
 * Registers the events a GeneXus web component answers, with the values each one carries to and
 * from the server, and releases resources when the component is done. InitializeDynEvents maps
 * each event name to a handler, an iparms list sent with the request and an oparms list returned
 * with the response. These lists name variables, fields, picture masks and control properties.
 * Each event's metadata is written as two string fragments under the same key, and they form a
 * complete object only when joined in order. cleanup flushes output, then runs CloseOpenCursors,
 * and closes connections only when the component is the main object.
 */
using System.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Webservice;
using GeneXus.Utils;
using GeneXus.Data.ADO;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs {
   public partial class cocargos : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds the table the framework reads when it runs one of these events. In each entry, av
      /// is the member name, fld the field it binds to, and ctrl with prop a control property such
      /// as Visible. pic is the edit mask, so 'ZZZ9.99' holds up to four integer digits and two
      /// decimals. A value listed only in iparms is read by the handler, but its changes are not
      /// returned; a value listed only in oparms is returned without being read. The first fragment
      /// opens the object and the second closes it with "]}", so each pair must stay together and
      /// in order.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // Refresh reads the grid paging position (GRIDCOMP_nFirstRecordOnPage and GRIDCOMP_nEOF),
         // the current A-prefixed fields, the v-prefixed variables and the Visible state of
         // vBTNELIMINAR and vBTNMODIFICAR. AV42flagGradoRequerido, A1315DCArId and A1317DCDepId
         // carry hsh:true, which ties each of them to a hash the framework checks.
         this.setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRIDCOMP_nFirstRecordOnPage'},{av:'GRIDCOMP_nEOF'},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'A1408CoEId1',fld:'COEID1',pic:'Z9'},{av:'A1246CoENA',fld:'COENA',pic:''},{av:'A1411CoEGrado',fld:'COEGRADO',pic:''},{av:'sPrefix'},{av:'AV37respuesta',fld:'vRESPUESTA',pic:''},{av:'A95CarId',fld:'CARID',pic:'ZZZ9'},{av:'AV14CoCaFecVigP',fld:'vCOCAFECVIGP',pic:''},{av:'AV52DCDepId',fld:'vDCDEPID',pic:'ZZZ9'},{av:'AV17CoCIdP',fld:'vCOCIDP',pic:'ZZZZZZZ9'},{av:'AV18CoCNom',fld:'vCOCNOM',pic:''},{av:'A116CarDesc1',fld:'CARDESC1',pic:''},{av:'AV11CoCaFecVig',fld:'vCOCAFECVIG',pic:''},{av:'AV42flagGradoRequerido',fld:'vFLAGGRADOREQUERIDO',pic:'9',hsh:true},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9',hsh:true},{av:'AV15CoCaPonderaT',fld:'vCOCAPONDERAT',pic:'ZZZZZ9'},{av:'dynavDcarid'},{av:'AV51DCArId',fld:'vDCARID',pic:'ZZZ9'},{av:'AV38HayComp',fld:'vHAYCOMP',pic:''}]");
         // Refresh sends back AV41califReq, AV40califMin, AV39califMax, AV44califReqRelEd,
         // AV15CoCaPonderaT and AV36MaxEscala, along with the Visible property of several labels
         // and of the column controls. The column list runs from vCOL10 down to vCOL2, so a
         // handler can change those nine controls' visibility and the page will follow.
         this.setEventMetadata("REFRESH",",oparms:[{av:'AV15CoCaPonderaT',fld:'vCOCAPONDERAT',pic:'ZZZZZ9'},{av:'AV37respuesta',fld:'vRESPUESTA',pic:''},{av:'AV41califReq',fld:'vCALIFREQ',pic:'ZZZ9.99'},{av:'AV40califMin',fld:'vCALIFMIN',pic:'ZZZ9.99'},{av:'AV39califMax',fld:'vCALIFMAX',pic:'ZZZ9.99'},{av:'lblTextblock1_Visible',ctrl:'TEXTBLOCK1',prop:'Visible'},{av:'AV44califReqRelEd',fld:'vCALIFREQRELED',pic:''},{av:'lblTxtrequerido_Visible',ctrl:'TXTREQUERIDO',prop:'Visible'},{av:'edtavCalifreq_Visible',ctrl:'vCALIFREQ',prop:'Visible'},{av:'edtavCalifreqreled_Visible',ctrl:'vCALIFREQRELED',prop:'Visible'},{av:'tblTblpuntaje_Visible',ctrl:'TBLPUNTAJE',prop:'Visible'},{av:'AV42flagGradoRequerido',fld:'vFLAGGRADOREQUERIDO',pic:'9',hsh:true},{av:'AV36MaxEscala',fld:'vMAXESCALA',pic:'ZZZ9'},{av:'edtavCol10_Visible',ctrl:'vCOL10',prop:'Visible'},{av:'edtavCol9_Visible',ctrl:'vCOL9',prop:'Visible'},{av:'edtavCol8_Visible',ctrl:'vCOL8',prop:'Visible'},{av:'edtavCol7_Visible',ctrl:'vCOL7',prop:'Visible'},{av:'edtavCol6_Visible',ctrl:'vCOL6',prop:'Visible'},{av:'edtavCol5_Visible',ctrl:'vCOL5',prop:'Visible'},{av:'edtavCol4_Visible',ctrl:'vCOL4',prop:'Visible'},{av:'edtavCol3_Visible',ctrl:'vCOL3',prop:'Visible'},{av:'edtavCol2_Visible',ctrl:'vCOL2',prop:'Visible'},{av:'dynavDcarid'},{av:'AV51DCArId',fld:'vDCARID',pic:'ZZZ9'},{av:'AV38HayComp',fld:'vHAYCOMP',pic:''}]}");
         // MODIFICAR runs E14462 with exactly the inputs Refresh reads, plus A1261CoCaFecVig and
         // A1253CoCId, both marked hsh:true, so the handler sees those values of the chosen row.
         this.setEventMetadata("'MODIFICAR'","{handler:'E14462',iparms:[{av:'GRIDCOMP_nFirstRecordOnPage'},{av:'GRIDCOMP_nEOF'},{av:'AV11CoCaFecVig',fld:'vCOCAFECVIG',pic:''},{av:'AV52DCDepId',fld:'vDCDEPID',pic:'ZZZ9'},{av:'A95CarId',fld:'CARID',pic:'ZZZ9'},{av:'AV37respuesta',fld:'vRESPUESTA',pic:''},{av:'AV14CoCaFecVigP',fld:'vCOCAFECVIGP',pic:''},{av:'AV17CoCIdP',fld:'vCOCIDP',pic:'ZZZZZZZ9'},{av:'AV18CoCNom',fld:'vCOCNOM',pic:''},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'AV15CoCaPonderaT',fld:'vCOCAPONDERAT',pic:'ZZZZZ9'},{av:'AV42flagGradoRequerido',fld:'vFLAGGRADOREQUERIDO',pic:'9',hsh:true},{av:'A1408CoEId1',fld:'COEID1',pic:'Z9'},{av:'A1246CoENA',fld:'COENA',pic:''},{av:'A1411CoEGrado',fld:'COEGRADO',pic:''},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9',hsh:true},{av:'sPrefix'},{av:'A1261CoCaFecVig',fld:'COCAFECVIG',pic:'',hsh:true},{av:'A1253CoCId',fld:'COCID',pic:'ZZZZZZZ9',hsh:true},{av:'A116CarDesc1',fld:'CARDESC1',pic:''},{av:'dynavDcarid'},{av:'AV51DCArId',fld:'vDCARID',pic:'ZZZ9'},{av:'AV38HayComp',fld:'vHAYCOMP',pic:''}]");
         // This returned list matches Refresh's oparms entry for entry, so the page is redrawn the
         // same way after E14462 as after a refresh.
         this.setEventMetadata("'MODIFICAR'",",oparms:[{av:'AV15CoCaPonderaT',fld:'vCOCAPONDERAT',pic:'ZZZZZ9'},{av:'AV37respuesta',fld:'vRESPUESTA',pic:''},{av:'AV41califReq',fld:'vCALIFREQ',pic:'ZZZ9.99'},{av:'AV40califMin',fld:'vCALIFMIN',pic:'ZZZ9.99'},{av:'AV39califMax',fld:'vCALIFMAX',pic:'ZZZ9.99'},{av:'lblTextblock1_Visible',ctrl:'TEXTBLOCK1',prop:'Visible'},{av:'AV44califReqRelEd',fld:'vCALIFREQRELED',pic:''},{av:'lblTxtrequerido_Visible',ctrl:'TXTREQUERIDO',prop:'Visible'},{av:'edtavCalifreq_Visible',ctrl:'vCALIFREQ',prop:'Visible'},{av:'edtavCalifreqreled_Visible',ctrl:'vCALIFREQRELED',prop:'Visible'},{av:'tblTblpuntaje_Visible',ctrl:'TBLPUNTAJE',prop:'Visible'},{av:'AV42flagGradoRequerido',fld:'vFLAGGRADOREQUERIDO',pic:'9',hsh:true},{av:'AV36MaxEscala',fld:'vMAXESCALA',pic:'ZZZ9'},{av:'edtavCol10_Visible',ctrl:'vCOL10',prop:'Visible'},{av:'edtavCol9_Visible',ctrl:'vCOL9',prop:'Visible'},{av:'edtavCol8_Visible',ctrl:'vCOL8',prop:'Visible'},{av:'edtavCol7_Visible',ctrl:'vCOL7',prop:'Visible'},{av:'edtavCol6_Visible',ctrl:'vCOL6',prop:'Visible'},{av:'edtavCol5_Visible',ctrl:'vCOL5',prop:'Visible'},{av:'edtavCol4_Visible',ctrl:'vCOL4',prop:'Visible'},{av:'edtavCol3_Visible',ctrl:'vCOL3',prop:'Visible'},{av:'edtavCol2_Visible',ctrl:'vCOL2',prop:'Visible'},{av:'dynavDcarid'},{av:'AV51DCArId',fld:'vDCARID',pic:'ZZZ9'},{av:'AV38HayComp',fld:'vHAYCOMP',pic:''}]}");
         // E15462 gets the Refresh inputs plus the hashed A1253CoCId and A1261CoCaFecVig. It also
         // gets A1254CoCNom, which no other handler here receives.
         this.setEventMetadata("'ELIMINAR'","{handler:'E15462',iparms:[{av:'GRIDCOMP_nFirstRecordOnPage'},{av:'GRIDCOMP_nEOF'},{av:'AV11CoCaFecVig',fld:'vCOCAFECVIG',pic:''},{av:'AV52DCDepId',fld:'vDCDEPID',pic:'ZZZ9'},{av:'A95CarId',fld:'CARID',pic:'ZZZ9'},{av:'AV37respuesta',fld:'vRESPUESTA',pic:''},{av:'AV14CoCaFecVigP',fld:'vCOCAFECVIGP',pic:''},{av:'AV17CoCIdP',fld:'vCOCIDP',pic:'ZZZZZZZ9'},{av:'AV18CoCNom',fld:'vCOCNOM',pic:''},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'AV15CoCaPonderaT',fld:'vCOCAPONDERAT',pic:'ZZZZZ9'},{av:'AV42flagGradoRequerido',fld:'vFLAGGRADOREQUERIDO',pic:'9',hsh:true},{av:'A1408CoEId1',fld:'COEID1',pic:'Z9'},{av:'A1246CoENA',fld:'COENA',pic:''},{av:'A1411CoEGrado',fld:'COEGRADO',pic:''},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9',hsh:true},{av:'sPrefix'},{av:'A1254CoCNom',fld:'COCNOM',pic:''},{av:'A1253CoCId',fld:'COCID',pic:'ZZZZZZZ9',hsh:true},{av:'A1261CoCaFecVig',fld:'COCAFECVIG',pic:'',hsh:true},{av:'A116CarDesc1',fld:'CARDESC1',pic:''},{av:'dynavDcarid'},{av:'AV51DCArId',fld:'vDCARID',pic:'ZZZ9'},{av:'AV38HayComp',fld:'vHAYCOMP',pic:''}]");
         // Unlike the other grid events, ELIMINAR also returns AV17CoCIdP, AV14CoCaFecVigP and
         // AV18CoCNom ahead of the shared list, so values E15462 puts in those variables reach the
         // page.
         this.setEventMetadata("'ELIMINAR'",",oparms:[{av:'AV17CoCIdP',fld:'vCOCIDP',pic:'ZZZZZZZ9'},{av:'AV14CoCaFecVigP',fld:'vCOCAFECVIGP',pic:''},{av:'AV18CoCNom',fld:'vCOCNOM',pic:''},{av:'AV37respuesta',fld:'vRESPUESTA',pic:''},{av:'AV15CoCaPonderaT',fld:'vCOCAPONDERAT',pic:'ZZZZZ9'},{av:'AV41califReq',fld:'vCALIFREQ',pic:'ZZZ9.99'},{av:'AV40califMin',fld:'vCALIFMIN',pic:'ZZZ9.99'},{av:'AV39califMax',fld:'vCALIFMAX',pic:'ZZZ9.99'},{av:'lblTextblock1_Visible',ctrl:'TEXTBLOCK1',prop:'Visible'},{av:'AV44califReqRelEd',fld:'vCALIFREQRELED',pic:''},{av:'lblTxtrequerido_Visible',ctrl:'TXTREQUERIDO',prop:'Visible'},{av:'edtavCalifreq_Visible',ctrl:'vCALIFREQ',prop:'Visible'},{av:'edtavCalifreqreled_Visible',ctrl:'vCALIFREQRELED',prop:'Visible'},{av:'tblTblpuntaje_Visible',ctrl:'TBLPUNTAJE',prop:'Visible'},{av:'AV42flagGradoRequerido',fld:'vFLAGGRADOREQUERIDO',pic:'9',hsh:true},{av:'AV36MaxEscala',fld:'vMAXESCALA',pic:'ZZZ9'},{av:'edtavCol10_Visible',ctrl:'vCOL10',prop:'Visible'},{av:'edtavCol9_Visible',ctrl:'vCOL9',prop:'Visible'},{av:'edtavCol8_Visible',ctrl:'vCOL8',prop:'Visible'},{av:'edtavCol7_Visible',ctrl:'vCOL7',prop:'Visible'},{av:'edtavCol6_Visible',ctrl:'vCOL6',prop:'Visible'},{av:'edtavCol5_Visible',ctrl:'vCOL5',prop:'Visible'},{av:'edtavCol4_Visible',ctrl:'vCOL4',prop:'Visible'},{av:'edtavCol3_Visible',ctrl:'vCOL3',prop:'Visible'},{av:'edtavCol2_Visible',ctrl:'vCOL2',prop:'Visible'},{av:'dynavDcarid'},{av:'AV51DCArId',fld:'vDCARID',pic:'ZZZ9'},{av:'AV38HayComp',fld:'vHAYCOMP',pic:''}]}");
         // SUBE adds the hashed A1264CoCaOrden to the MODIFICAR inputs, so E16462 sees the row's
         // COCAORDEN value as well as its A1253CoCId and A1261CoCaFecVig.
         this.setEventMetadata("'SUBE'","{handler:'E16462',iparms:[{av:'GRIDCOMP_nFirstRecordOnPage'},{av:'GRIDCOMP_nEOF'},{av:'AV11CoCaFecVig',fld:'vCOCAFECVIG',pic:''},{av:'AV52DCDepId',fld:'vDCDEPID',pic:'ZZZ9'},{av:'A95CarId',fld:'CARID',pic:'ZZZ9'},{av:'AV37respuesta',fld:'vRESPUESTA',pic:''},{av:'AV14CoCaFecVigP',fld:'vCOCAFECVIGP',pic:''},{av:'AV17CoCIdP',fld:'vCOCIDP',pic:'ZZZZZZZ9'},{av:'AV18CoCNom',fld:'vCOCNOM',pic:''},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'AV15CoCaPonderaT',fld:'vCOCAPONDERAT',pic:'ZZZZZ9'},{av:'AV42flagGradoRequerido',fld:'vFLAGGRADOREQUERIDO',pic:'9',hsh:true},{av:'A1408CoEId1',fld:'COEID1',pic:'Z9'},{av:'A1246CoENA',fld:'COENA',pic:''},{av:'A1411CoEGrado',fld:'COEGRADO',pic:''},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9',hsh:true},{av:'sPrefix'},{av:'A1261CoCaFecVig',fld:'COCAFECVIG',pic:'',hsh:true},{av:'A1253CoCId',fld:'COCID',pic:'ZZZZZZZ9',hsh:true},{av:'A1264CoCaOrden',fld:'COCAORDEN',pic:'ZZ9',hsh:true},{av:'A116CarDesc1',fld:'CARDESC1',pic:''},{av:'dynavDcarid'},{av:'AV51DCArId',fld:'vDCARID',pic:'ZZZ9'},{av:'AV38HayComp',fld:'vHAYCOMP',pic:''}]");
         // This is the same returned list as Refresh and MODIFICAR.
         this.setEventMetadata("'SUBE'",",oparms:[{av:'AV15CoCaPonderaT',fld:'vCOCAPONDERAT',pic:'ZZZZZ9'},{av:'AV37respuesta',fld:'vRESPUESTA',pic:''},{av:'AV41califReq',fld:'vCALIFREQ',pic:'ZZZ9.99'},{av:'AV40califMin',fld:'vCALIFMIN',pic:'ZZZ9.99'},{av:'AV39califMax',fld:'vCALIFMAX',pic:'ZZZ9.99'},{av:'lblTextblock1_Visible',ctrl:'TEXTBLOCK1',prop:'Visible'},{av:'AV44califReqRelEd',fld:'vCALIFREQRELED',pic:''},{av:'lblTxtrequerido_Visible',ctrl:'TXTREQUERIDO',prop:'Visible'},{av:'edtavCalifreq_Visible',ctrl:'vCALIFREQ',prop:'Visible'},{av:'edtavCalifreqreled_Visible',ctrl:'vCALIFREQRELED',prop:'Visible'},{av:'tblTblpuntaje_Visible',ctrl:'TBLPUNTAJE',prop:'Visible'},{av:'AV42flagGradoRequerido',fld:'vFLAGGRADOREQUERIDO',pic:'9',hsh:true},{av:'AV36MaxEscala',fld:'vMAXESCALA',pic:'ZZZ9'},{av:'edtavCol10_Visible',ctrl:'vCOL10',prop:'Visible'},{av:'edtavCol9_Visible',ctrl:'vCOL9',prop:'Visible'},{av:'edtavCol8_Visible',ctrl:'vCOL8',prop:'Visible'},{av:'edtavCol7_Visible',ctrl:'vCOL7',prop:'Visible'},{av:'edtavCol6_Visible',ctrl:'vCOL6',prop:'Visible'},{av:'edtavCol5_Visible',ctrl:'vCOL5',prop:'Visible'},{av:'edtavCol4_Visible',ctrl:'vCOL4',prop:'Visible'},{av:'edtavCol3_Visible',ctrl:'vCOL3',prop:'Visible'},{av:'edtavCol2_Visible',ctrl:'vCOL2',prop:'Visible'},{av:'dynavDcarid'},{av:'AV51DCArId',fld:'vDCARID',pic:'ZZZ9'},{av:'AV38HayComp',fld:'vHAYCOMP',pic:''}]}");
         // BAJA matches SUBE input for input and differs only in its handler, E17462.
         this.setEventMetadata("'BAJA'","{handler:'E17462',iparms:[{av:'GRIDCOMP_nFirstRecordOnPage'},{av:'GRIDCOMP_nEOF'},{av:'AV11CoCaFecVig',fld:'vCOCAFECVIG',pic:''},{av:'AV52DCDepId',fld:'vDCDEPID',pic:'ZZZ9'},{av:'A95CarId',fld:'CARID',pic:'ZZZ9'},{av:'AV37respuesta',fld:'vRESPUESTA',pic:''},{av:'AV14CoCaFecVigP',fld:'vCOCAFECVIGP',pic:''},{av:'AV17CoCIdP',fld:'vCOCIDP',pic:'ZZZZZZZ9'},{av:'AV18CoCNom',fld:'vCOCNOM',pic:''},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'AV15CoCaPonderaT',fld:'vCOCAPONDERAT',pic:'ZZZZZ9'},{av:'AV42flagGradoRequerido',fld:'vFLAGGRADOREQUERIDO',pic:'9',hsh:true},{av:'A1408CoEId1',fld:'COEID1',pic:'Z9'},{av:'A1246CoENA',fld:'COENA',pic:''},{av:'A1411CoEGrado',fld:'COEGRADO',pic:''},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9',hsh:true},{av:'sPrefix'},{av:'A1261CoCaFecVig',fld:'COCAFECVIG',pic:'',hsh:true},{av:'A1253CoCId',fld:'COCID',pic:'ZZZZZZZ9',hsh:true},{av:'A1264CoCaOrden',fld:'COCAORDEN',pic:'ZZ9',hsh:true},{av:'A116CarDesc1',fld:'CARDESC1',pic:''},{av:'dynavDcarid'},{av:'AV51DCArId',fld:'vDCARID',pic:'ZZZ9'},{av:'AV38HayComp',fld:'vHAYCOMP',pic:''}]");
         // This returned list is again the shared Refresh list, so moving a row either way redraws
         // the same controls.
         this.setEventMetadata("'BAJA'",",oparms:[{av:'AV15CoCaPonderaT',fld:'vCOCAPONDERAT',pic:'ZZZZZ9'},{av:'AV37respuesta',fld:'vRESPUESTA',pic:''},{av:'AV41califReq',fld:'vCALIFREQ',pic:'ZZZ9.99'},{av:'AV40califMin',fld:'vCALIFMIN',pic:'ZZZ9.99'},{av:'AV39califMax',fld:'vCALIFMAX',pic:'ZZZ9.99'},{av:'lblTextblock1_Visible',ctrl:'TEXTBLOCK1',prop:'Visible'},{av:'AV44califReqRelEd',fld:'vCALIFREQRELED',pic:''},{av:'lblTxtrequerido_Visible',ctrl:'TXTREQUERIDO',prop:'Visible'},{av:'edtavCalifreq_Visible',ctrl:'vCALIFREQ',prop:'Visible'},{av:'edtavCalifreqreled_Visible',ctrl:'vCALIFREQRELED',prop:'Visible'},{av:'tblTblpuntaje_Visible',ctrl:'TBLPUNTAJE',prop:'Visible'},{av:'AV42flagGradoRequerido',fld:'vFLAGGRADOREQUERIDO',pic:'9',hsh:true},{av:'AV36MaxEscala',fld:'vMAXESCALA',pic:'ZZZ9'},{av:'edtavCol10_Visible',ctrl:'vCOL10',prop:'Visible'},{av:'edtavCol9_Visible',ctrl:'vCOL9',prop:'Visible'},{av:'edtavCol8_Visible',ctrl:'vCOL8',prop:'Visible'},{av:'edtavCol7_Visible',ctrl:'vCOL7',prop:'Visible'},{av:'edtavCol6_Visible',ctrl:'vCOL6',prop:'Visible'},{av:'edtavCol5_Visible',ctrl:'vCOL5',prop:'Visible'},{av:'edtavCol4_Visible',ctrl:'vCOL4',prop:'Visible'},{av:'edtavCol3_Visible',ctrl:'vCOL3',prop:'Visible'},{av:'edtavCol2_Visible',ctrl:'vCOL2',prop:'Visible'},{av:'dynavDcarid'},{av:'AV51DCArId',fld:'vDCARID',pic:'ZZZ9'},{av:'AV38HayComp',fld:'vHAYCOMP',pic:''}]}");
         // Each of the four validation events reads and returns only dynavDcarid, AV51DCArId and
         // AV38HayComp. Those three also close the iparms and oparms of every grid event, so they
         // are exchanged whichever event fires.
         this.setEventMetadata("VALIDV_COCAFECVIGP","{handler:'Validv_Cocafecvigp',iparms:[{av:'dynavDcarid'},{av:'AV51DCArId',fld:'vDCARID',pic:'ZZZ9'},{av:'AV38HayComp',fld:'vHAYCOMP',pic:''}]");
         this.setEventMetadata("VALIDV_COCAFECVIGP",",oparms:[{av:'dynavDcarid'},{av:'AV51DCArId',fld:'vDCARID',pic:'ZZZ9'},{av:'AV38HayComp',fld:'vHAYCOMP',pic:''}]}");
         // Validv_Cocafecvign takes and returns the same three values as Validv_Cocafecvigp.
         this.setEventMetadata("VALIDV_COCAFECVIGN","{handler:'Validv_Cocafecvign',iparms:[{av:'dynavDcarid'},{av:'AV51DCArId',fld:'vDCARID',pic:'ZZZ9'},{av:'AV38HayComp',fld:'vHAYCOMP',pic:''}]");
         this.setEventMetadata("VALIDV_COCAFECVIGN",",oparms:[{av:'dynavDcarid'},{av:'AV51DCArId',fld:'vDCARID',pic:'ZZZ9'},{av:'AV38HayComp',fld:'vHAYCOMP',pic:''}]}");
         // Valid_Cocid uses the same three-value exchange, so any change it makes outside those
         // values is not sent back.
         this.setEventMetadata("VALID_COCID","{handler:'Valid_Cocid',iparms:[{av:'dynavDcarid'},{av:'AV51DCArId',fld:'vDCARID',pic:'ZZZ9'},{av:'AV38HayComp',fld:'vHAYCOMP',pic:''}]");
         this.setEventMetadata("VALID_COCID",",oparms:[{av:'dynavDcarid'},{av:'AV51DCArId',fld:'vDCARID',pic:'ZZZ9'},{av:'AV38HayComp',fld:'vHAYCOMP',pic:''}]}");
         // Valid_Coccomptip is registered under the event name NULL, so it is found by that key
         // rather than by a VALID_ name like the other validators.
         this.setEventMetadata("NULL","{handler:'Valid_Coccomptip',iparms:[{av:'dynavDcarid'},{av:'AV51DCArId',fld:'vDCARID',pic:'ZZZ9'},{av:'AV38HayComp',fld:'vHAYCOMP',pic:''}]");
         this.setEventMetadata("NULL",",oparms:[{av:'dynavDcarid'},{av:'AV51DCArId',fld:'vDCARID',pic:'ZZZ9'},{av:'AV38HayComp',fld:'vHAYCOMP',pic:''}]}");
      }

      /// <summary>
      /// cleanup calls this after the buffer is flushed and before connections close, so anything
      /// released here still has its connection.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Runs when the component is finished. The order is output first, then cursors, then
      /// connections, so nothing still being written or read loses its connection underneath it.
      /// </summary>
      public override void cleanup( )
      {
         // Writes any buffered response text before resources are released, so output produced by
         // the last handler reaches the client.
         base.flushBuffer();
         CloseOpenCursors();
         // When the component runs inside another object, IsMain is false and the connections stay
         // open for the object that is main.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }
   }

}

/*
 * Registers the client-side event wiring for the desccargo web component and releases its data
 * resources when the component is cleaned up. InitializeDynEvents tells the framework, for each
 * named event, which handler to run, which variables and form fields go in and which come back.
 * cleanup flushes output, then closes the component's open cursors, and closes the context
 * connections only when the component is the main object.
 */
using System.Resources;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
   public partial class desccargo : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Every event is registered with two setEventMetadata calls under the same name. The first
      /// string opens an object with the handler and iparms, and the second starts with ",oparms:"
      /// and closes the brace, so the two only form one complete description when both are present
      /// and in this order. In each entry, av names the server variable, fld the form field it
      /// binds to, and pic its picture mask: 'ZZZ9' for four-digit numbers and '@!' for the mode.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // ENTER posts the whole form (postForm) plus the prefix and event flags, along with the
         // key variables AV7CarId, AV8CoCaFecVig, AV28DCArId, AV29DCDepId and Gx_mode. Its oparms
         // return only the three dynamic combos (dynDCArId, dynDCDepId, dynDCNiId) and their bound
         // values, the same trio that appears in the in and out lists of every event below.
         setEventMetadata("ENTER","{handler:'componentprocess',iparms:[{postForm:true},{sPrefix:true},{sSFPrefix:true},{sCompEvt:true},{av:'AV7CarId',fld:'vCARID',pic:'ZZZ9'},{av:'AV8CoCaFecVig',fld:'vCOCAFECVIG',pic:''},{av:'AV28DCArId',fld:'vDCARID',pic:'ZZZ9'},{av:'AV29DCDepId',fld:'vDCDEPID',pic:'ZZZ9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCDepId'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'dynDCNiId'},{av:'A1319DCNiId',fld:'DCNIID',pic:'ZZZ9'}]");
         setEventMetadata("ENTER",",oparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCDepId'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'dynDCNiId'},{av:'A1319DCNiId',fld:'DCNIID',pic:'ZZZ9'}]}");
         // REFRESH is the only event besides AFTER TRN that sends AV17AudDescripcion and
         // AV15CantVigencias. Both carry hsh:true, which no other entry in this method has, so
         // changing one of them means keeping that flag in step across both events.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'AV17AudDescripcion',fld:'vAUDDESCRIPCION',pic:'',hsh:true},{av:'AV15CantVigencias',fld:'vCANTVIGENCIAS',pic:'ZZZ9',hsh:true},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A1340DCReqIdNot',fld:'DCREQIDNOT',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCDepId'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'dynDCNiId'},{av:'A1319DCNiId',fld:'DCNIID',pic:'ZZZ9'}]");
         setEventMetadata("REFRESH",",oparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCDepId'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'dynDCNiId'},{av:'A1319DCNiId',fld:'DCNIID',pic:'ZZZ9'}]}");
         // AFTER TRN runs E123V2 with the longest input list. It pairs the record's attributes
         // (A... fields such as A1261CoCaFecVig and A1314DcObjetivo) with the matching AV...A...
         // variables, for example AV19ACoCaFecVig, which the VALID_ events below return. Of all
         // these inputs, only AV17AudDescripcion and the combo trio come back in its oparms.
         setEventMetadata("AFTER TRN","{handler:'E123V2',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'AV17AudDescripcion',fld:'vAUDDESCRIPCION',pic:'',hsh:true},{av:'AV15CantVigencias',fld:'vCANTVIGENCIAS',pic:'ZZZ9',hsh:true},{av:'AV7CarId',fld:'vCARID',pic:'ZZZ9'},{av:'AV28DCArId',fld:'vDCARID',pic:'ZZZ9'},{av:'AV29DCDepId',fld:'vDCDEPID',pic:'ZZZ9'},{av:'AV8CoCaFecVig',fld:'vCOCAFECVIG',pic:''},{av:'A116CarDesc1',fld:'CARDESC1',pic:''},{av:'A1261CoCaFecVig',fld:'COCAFECVIG',pic:''},{av:'A1314DcObjetivo',fld:'DCOBJETIVO',pic:''},{av:'A1316DCArDesc',fld:'DCARDESC',pic:''},{av:'A1318DCDepDesc',fld:'DCDEPDESC',pic:''},{av:'A1320DCNiDesc',fld:'DCNIDESC',pic:''},{av:'A1321CarId3',fld:'CARID3',pic:'ZZZ9'},{av:'A1322CarDesc3',fld:'CARDESC3',pic:''},{av:'A1327DCIncEnIn',fld:'DCINCENIN',pic:''},{av:'A1328DCIncAIn',fld:'DCINCAIN',pic:''},{av:'A1329DCIncEnExt',fld:'DCINCENEXT',pic:''},{av:'A1330DCIncAExt',fld:'DCINCAEXT',pic:''},{av:'AV19ACoCaFecVig',fld:'vACOCAFECVIG',pic:''},{av:'AV27ADcObjetivo',fld:'vADCOBJETIVO',pic:''},{av:'AV20ADCArId',fld:'vADCARID',pic:'ZZZ9'},{av:'AV21ADCDepId',fld:'vADCDEPID',pic:'ZZZ9'},{av:'AV26ADCNiId',fld:'vADCNIID',pic:'ZZZ9'},{av:'AV18ACarId3',fld:'vACARID3',pic:'ZZZ9'},{av:'AV25ADCIncEnIn',fld:'vADCINCENIN',pic:''},{av:'AV23ADCIncAIn',fld:'vADCINCAIN',pic:''},{av:'AV24ADCIncEnExt',fld:'vADCINCENEXT',pic:''},{av:'AV22ADCIncAExt',fld:'vADCINCAEXT',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCDepId'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'dynDCNiId'},{av:'A1319DCNiId',fld:'DCNIID',pic:'ZZZ9'}]");
         setEventMetadata("AFTER TRN",",oparms:[{av:'AV17AudDescripcion',fld:'vAUDDESCRIPCION',pic:'',hsh:true},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCDepId'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'dynDCNiId'},{av:'A1319DCNiId',fld:'DCNIID',pic:'ZZZ9'}]}");
         // VALID_CARID differs from the other field validations: it receives A95CarId and
         // A116CarDesc1 but no O-prefixed previous value, and it returns A116CarDesc1.
         setEventMetadata("VALID_CARID","{handler:'Valid_Carid',iparms:[{av:'A95CarId',fld:'CARID',pic:'ZZZ9'},{av:'A116CarDesc1',fld:'CARDESC1',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCDepId'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'dynDCNiId'},{av:'A1319DCNiId',fld:'DCNIID',pic:'ZZZ9'}]");
         setEventMetadata("VALID_CARID",",oparms:[{av:'A116CarDesc1',fld:'CARDESC1',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCDepId'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'dynDCNiId'},{av:'A1319DCNiId',fld:'DCNIID',pic:'ZZZ9'}]}");
         // From here on, each VALID_ event sends the field's previous value (an O-prefixed
         // variable such as O1315DCArId) together with the related attribute and its AV...A...
         // variable. It returns that AV...A... variable, and for lookups also the description
         // field, for example A1316DCArDesc, so the handler has both the old and the current value
         // to work with.
         setEventMetadata("VALID_DCARID","{handler:'Valid_Dcarid',iparms:[{av:'O1315DCArId'},{av:'A1316DCArDesc',fld:'DCARDESC',pic:''},{av:'AV20ADCArId',fld:'vADCARID',pic:'ZZZ9'},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCDepId'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'dynDCNiId'},{av:'A1319DCNiId',fld:'DCNIID',pic:'ZZZ9'}]");
         setEventMetadata("VALID_DCARID",",oparms:[{av:'A1316DCArDesc',fld:'DCARDESC',pic:''},{av:'AV20ADCArId',fld:'vADCARID',pic:'ZZZ9'},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCDepId'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'dynDCNiId'},{av:'A1319DCNiId',fld:'DCNIID',pic:'ZZZ9'}]}");
         // VALID_DCDEPID also receives Gx_mode, so its handler can behave differently depending on
         // the transaction mode. VALID_DCARID, by contrast, does not receive the mode.
         setEventMetadata("VALID_DCDEPID","{handler:'Valid_Dcdepid',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'O1317DCDepId'},{av:'A1318DCDepDesc',fld:'DCDEPDESC',pic:''},{av:'AV21ADCDepId',fld:'vADCDEPID',pic:'ZZZ9'},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCDepId'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'dynDCNiId'},{av:'A1319DCNiId',fld:'DCNIID',pic:'ZZZ9'}]");
         setEventMetadata("VALID_DCDEPID",",oparms:[{av:'A1318DCDepDesc',fld:'DCDEPDESC',pic:''},{av:'AV21ADCDepId',fld:'vADCDEPID',pic:'ZZZ9'},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCDepId'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'dynDCNiId'},{av:'A1319DCNiId',fld:'DCNIID',pic:'ZZZ9'}]}");
         // VALID_COCAFECVIG is the other validation that takes Gx_mode. It sends the date
         // attribute and its previous value, and it returns only AV19ACoCaFecVig, not the date
         // itself.
         setEventMetadata("VALID_COCAFECVIG","{handler:'Valid_Cocafecvig',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'O1261CoCaFecVig'},{av:'A1261CoCaFecVig',fld:'COCAFECVIG',pic:''},{av:'AV19ACoCaFecVig',fld:'vACOCAFECVIG',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCDepId'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'dynDCNiId'},{av:'A1319DCNiId',fld:'DCNIID',pic:'ZZZ9'}]");
         setEventMetadata("VALID_COCAFECVIG",",oparms:[{av:'AV19ACoCaFecVig',fld:'vACOCAFECVIG',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCDepId'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'dynDCNiId'},{av:'A1319DCNiId',fld:'DCNIID',pic:'ZZZ9'}]}");
         setEventMetadata("VALID_DCOBJETIVO","{handler:'Valid_Dcobjetivo',iparms:[{av:'O1314DcObjetivo'},{av:'A1314DcObjetivo',fld:'DCOBJETIVO',pic:''},{av:'AV27ADcObjetivo',fld:'vADCOBJETIVO',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCDepId'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'dynDCNiId'},{av:'A1319DCNiId',fld:'DCNIID',pic:'ZZZ9'}]");
         setEventMetadata("VALID_DCOBJETIVO",",oparms:[{av:'AV27ADcObjetivo',fld:'vADCOBJETIVO',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCDepId'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'dynDCNiId'},{av:'A1319DCNiId',fld:'DCNIID',pic:'ZZZ9'}]}");
         setEventMetadata("VALID_DCNIID","{handler:'Valid_Dcniid',iparms:[{av:'O1319DCNiId'},{av:'A1320DCNiDesc',fld:'DCNIDESC',pic:''},{av:'AV26ADCNiId',fld:'vADCNIID',pic:'ZZZ9'},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCDepId'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'dynDCNiId'},{av:'A1319DCNiId',fld:'DCNIID',pic:'ZZZ9'}]");
         setEventMetadata("VALID_DCNIID",",oparms:[{av:'A1320DCNiDesc',fld:'DCNIDESC',pic:''},{av:'AV26ADCNiId',fld:'vADCNIID',pic:'ZZZ9'},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCDepId'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'dynDCNiId'},{av:'A1319DCNiId',fld:'DCNIID',pic:'ZZZ9'}]}");
         // VALID_CARID3 is the only VALID_ event that lists its own validated field, A1321CarId3,
         // in the oparms as well. The handler can therefore rewrite the entered value along with
         // A1322CarDesc3 and AV18ACarId3.
         setEventMetadata("VALID_CARID3","{handler:'Valid_Carid3',iparms:[{av:'O1321CarId3'},{av:'A1321CarId3',fld:'CARID3',pic:'ZZZ9'},{av:'A1322CarDesc3',fld:'CARDESC3',pic:''},{av:'AV18ACarId3',fld:'vACARID3',pic:'ZZZ9'},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCDepId'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'dynDCNiId'},{av:'A1319DCNiId',fld:'DCNIID',pic:'ZZZ9'}]");
         setEventMetadata("VALID_CARID3",",oparms:[{av:'A1321CarId3',fld:'CARID3',pic:'ZZZ9'},{av:'A1322CarDesc3',fld:'CARDESC3',pic:''},{av:'AV18ACarId3',fld:'vACARID3',pic:'ZZZ9'},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCDepId'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'dynDCNiId'},{av:'A1319DCNiId',fld:'DCNIID',pic:'ZZZ9'}]}");
         // The four DCInc... validations (EnIn, AIn, EnExt, AExt) follow one shape: the previous
         // value and the current attribute go in, and only the corresponding AV...A... variable
         // comes out.
         setEventMetadata("VALID_DCINCENIN","{handler:'Valid_Dcincenin',iparms:[{av:'O1327DCIncEnIn'},{av:'A1327DCIncEnIn',fld:'DCINCENIN',pic:''},{av:'AV25ADCIncEnIn',fld:'vADCINCENIN',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCDepId'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'dynDCNiId'},{av:'A1319DCNiId',fld:'DCNIID',pic:'ZZZ9'}]");
         setEventMetadata("VALID_DCINCENIN",",oparms:[{av:'AV25ADCIncEnIn',fld:'vADCINCENIN',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCDepId'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'dynDCNiId'},{av:'A1319DCNiId',fld:'DCNIID',pic:'ZZZ9'}]}");
         setEventMetadata("VALID_DCINCAIN","{handler:'Valid_Dcincain',iparms:[{av:'O1328DCIncAIn'},{av:'A1328DCIncAIn',fld:'DCINCAIN',pic:''},{av:'AV23ADCIncAIn',fld:'vADCINCAIN',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCDepId'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'dynDCNiId'},{av:'A1319DCNiId',fld:'DCNIID',pic:'ZZZ9'}]");
         setEventMetadata("VALID_DCINCAIN",",oparms:[{av:'AV23ADCIncAIn',fld:'vADCINCAIN',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCDepId'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'dynDCNiId'},{av:'A1319DCNiId',fld:'DCNIID',pic:'ZZZ9'}]}");
         setEventMetadata("VALID_DCINCENEXT","{handler:'Valid_Dcincenext',iparms:[{av:'O1329DCIncEnExt'},{av:'A1329DCIncEnExt',fld:'DCINCENEXT',pic:''},{av:'AV24ADCIncEnExt',fld:'vADCINCENEXT',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCDepId'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'dynDCNiId'},{av:'A1319DCNiId',fld:'DCNIID',pic:'ZZZ9'}]");
         setEventMetadata("VALID_DCINCENEXT",",oparms:[{av:'AV24ADCIncEnExt',fld:'vADCINCENEXT',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCDepId'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'dynDCNiId'},{av:'A1319DCNiId',fld:'DCNIID',pic:'ZZZ9'}]}");
         setEventMetadata("VALID_DCINCAEXT","{handler:'Valid_Dcincaext',iparms:[{av:'O1330DCIncAExt'},{av:'A1330DCIncAExt',fld:'DCINCAEXT',pic:''},{av:'AV22ADCIncAExt',fld:'vADCINCAEXT',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCDepId'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'dynDCNiId'},{av:'A1319DCNiId',fld:'DCNIID',pic:'ZZZ9'}]");
         setEventMetadata("VALID_DCINCAEXT",",oparms:[{av:'AV22ADCIncAExt',fld:'vADCINCAEXT',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCDepId'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'dynDCNiId'},{av:'A1319DCNiId',fld:'DCNIID',pic:'ZZZ9'}]}");
      }

      /// <summary>
      /// Releases what the component holds at the end of a request. The order matters: output is
      /// flushed before any cursor or connection is closed.
      /// </summary>
      public override void cleanup( )
      {
         // Writes pending buffered output while the context is still fully open.
         flushBuffer();
         CloseOpenCursors();
         // Only when IsMain is true does cleanup close the context's connections. Otherwise they
         // stay open after this method returns, and only the cursors listed in CloseOpenCursors
         // are closed.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes eleven pr_default cursors, each by number. The list is not in numeric order and is
      /// hard-coded, so any cursor number missing from it is not closed by this method or by
      /// cleanup.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(34);
         pr_default.close(19);
         pr_default.close(38);
         pr_default.close(23);
         pr_default.close(35);
         pr_default.close(20);
         pr_default.close(36);
         pr_default.close(21);
         pr_default.close(37);
         pr_default.close(22);
      }

   }

}

/*
 * Describes to the client-side event dispatcher which handler runs for each form event of the
 * dcreqidiomas data area, and which form fields and variables travel to the server and back. It
 * also releases the page's database resources when the request ends. Each event is registered with
 * two strings in sequence: the first opens a descriptor with the handler name and its "iparms"
 * list, and the second starts with ",oparms" and closes the brace. Only together, in that order,
 * do they form one complete object. cleanup flushes output first, then closes the cursors listed
 * in CloseOpenCursors, then closes the context's connections only when IsMain holds.
 */
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.XMLSerializer;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Web.UI;
using System.Web.SessionState;
using System.Web;
using GeneXus.Reorg;
using System.Web.Services.Protocols;
namespace GeneXus.Programs
{
   public partial class dcreqidiomas : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds the event table from fixed literals, with no branching. Every event here, in both
      /// its input and output lists, carries the four dynamic controls dynDCArId, dynDCEdIdiEsc,
      /// dynDCEdIdiHab and dynDCEdIdiLee together with their attribute values A1315, A1348, A1346
      /// and A1344. Removing them from one event would stop that round trip from sending or
      /// refreshing those controls. Each entry names the attribute or variable ("av"), its form
      /// field id ("fld") and a picture ("pic") such as ZZZ9 or Z9.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // For ENTER, postForm:true posts the whole form to UserMainFullajax. The input list also
         // names the key-like values CarId, CoCaFecVig, DCDepId, the vDCREQIDIID variable and the
         // mode; the output list returns only the four dynamic controls.
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'A95CarId',fld:'CARID',pic:'ZZZ9'},{av:'A1261CoCaFecVig',fld:'COCAFECVIG',pic:''},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'AV7DCReqIdiId',fld:'vDCREQIDIID',pic:'ZZZ9'},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCEdIdiEsc'},{av:'A1348DCEdIdiEsc',fld:'DCEDIDIESC',pic:'Z9'},{av:'dynDCEdIdiHab'},{av:'A1346DCEdIdiHab',fld:'DCEDIDIHAB',pic:'Z9'},{av:'dynDCEdIdiLee'},{av:'A1344DCEdIdiLee',fld:'DCEDIDILEE',pic:'Z9'}]");
         // Second half of the ENTER descriptor: it begins with a comma and ends with the closing
         // brace, so it is only valid when appended to the string above.
         setEventMetadata("ENTER",",oparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCEdIdiEsc'},{av:'A1348DCEdIdiEsc',fld:'DCEDIDIESC',pic:'Z9'},{av:'dynDCEdIdiHab'},{av:'A1346DCEdIdiHab',fld:'DCEDIDIHAB',pic:'Z9'},{av:'dynDCEdIdiLee'},{av:'A1344DCEdIdiLee',fld:'DCEDIDILEE',pic:'Z9'}]}");
         // REFRESH sends the mode, AV16AudDescripcion and A1339DCReqIdiId, but unlike ENTER it
         // does not post the whole form.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV16AudDescripcion',fld:'vAUDDESCRIPCION',pic:'',hsh:true},{av:'A1339DCReqIdiId',fld:'DCREQIDIID',pic:'ZZZ9'},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCEdIdiEsc'},{av:'A1348DCEdIdiEsc',fld:'DCEDIDIESC',pic:'Z9'},{av:'dynDCEdIdiHab'},{av:'A1346DCEdIdiHab',fld:'DCEDIDIHAB',pic:'Z9'},{av:'dynDCEdIdiLee'},{av:'A1344DCEdIdiLee',fld:'DCEDIDILEE',pic:'Z9'}]");
         setEventMetadata("REFRESH",",oparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCEdIdiEsc'},{av:'A1348DCEdIdiEsc',fld:'DCEDIDIESC',pic:'Z9'},{av:'dynDCEdIdiHab'},{av:'A1346DCEdIdiHab',fld:'DCEDIDIHAB',pic:'Z9'},{av:'dynDCEdIdiLee'},{av:'A1344DCEdIdiLee',fld:'DCEDIDILEE',pic:'Z9'}]}");
         // AFTER TRN runs handler E12412 with the most inputs of any event. These are the current
         // attribute values (RD combo, EduIdiID and its description, the Lee/Hab/Esc descriptions,
         // Exa and ExD, Obs) and the seven AV9 to AV15 variables that the field validators below
         // keep updated, so E12412 can read both sets side by side.
         setEventMetadata("AFTER TRN","{handler:'E12412',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV16AudDescripcion',fld:'vAUDDESCRIPCION',pic:'',hsh:true},{av:'cmbDCEdIdiRD'},{av:'A1354DCEdIdiRD',fld:'DCEDIDIRD',pic:''},{av:'A1342DCEduIdiID',fld:'DCEDUIDIID',pic:'Z9'},{av:'A1343DCEduIdiDe',fld:'DCEDUIDIDE',pic:''},{av:'A1345DCEdIdiLDe',fld:'DCEDIDILDE',pic:''},{av:'A1347DCEdIdiHDe',fld:'DCEDIDIHDE',pic:''},{av:'A1349DCEdIdiEDe',fld:'DCEDIDIEDE',pic:''},{av:'A1352DCEdIdiExa',fld:'DCEDIDIEXA',pic:'Z9'},{av:'A1353DCEdIdiExD',fld:'DCEDIDIEXD',pic:''},{av:'A1351DCEdIdiObs',fld:'DCEDIDIOBS',pic:''},{av:'AV10ADCEdIdiRD',fld:'vADCEDIDIRD',pic:''},{av:'AV9ADCEduIdiID',fld:'vADCEDUIDIID',pic:'Z9'},{av:'AV11ADCEdIdiLee',fld:'vADCEDIDILEE',pic:'Z9'},{av:'AV12ADCEdIdiHabla',fld:'vADCEDIDIHABLA',pic:'Z9'},{av:'AV13ADCEdIdiEscribe',fld:'vADCEDIDIESCRIBE',pic:'Z9'},{av:'AV14ADCEdIdiExa',fld:'vADCEDIDIEXA',pic:'Z9'},{av:'AV15ADCEdIdiObs',fld:'vADCEDIDIOBS',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCEdIdiEsc'},{av:'A1348DCEdIdiEsc',fld:'DCEDIDIESC',pic:'Z9'},{av:'dynDCEdIdiHab'},{av:'A1346DCEdIdiHab',fld:'DCEDIDIHAB',pic:'Z9'},{av:'dynDCEdIdiLee'},{av:'A1344DCEdIdiLee',fld:'DCEDIDILEE',pic:'Z9'}]");
         // AFTER TRN is the only event whose output list returns AV16AudDescripcion, so the
         // refreshed value reaches the client after the transaction.
         setEventMetadata("AFTER TRN",",oparms:[{av:'AV16AudDescripcion',fld:'vAUDDESCRIPCION',pic:'',hsh:true},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCEdIdiEsc'},{av:'A1348DCEdIdiEsc',fld:'DCEDIDIESC',pic:'Z9'},{av:'dynDCEdIdiHab'},{av:'A1346DCEdIdiHab',fld:'DCEDIDIHAB',pic:'Z9'},{av:'dynDCEdIdiLee'},{av:'A1344DCEdIdiLee',fld:'DCEDIDILEE',pic:'Z9'}]}");
         // The field validators share one pattern. Each sends the field's O-prefixed entry, which
         // has no form field id, plus the field's value or description and its matching AV
         // variable, then returns that AV variable. For example, VALID_DCEDIDIRD sends
         // O1354DCEdIdiRD, the combo cmbDCEdIdiRD with A1354 and AV10ADCEdIdiRD, and gets back
         // AV10 plus the four controls.
         setEventMetadata("VALID_DCEDIDIRD","{handler:'Valid_Dcedidird',iparms:[{av:'O1354DCEdIdiRD'},{av:'cmbDCEdIdiRD'},{av:'A1354DCEdIdiRD',fld:'DCEDIDIRD',pic:''},{av:'AV10ADCEdIdiRD',fld:'vADCEDIDIRD',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCEdIdiEsc'},{av:'A1348DCEdIdiEsc',fld:'DCEDIDIESC',pic:'Z9'},{av:'dynDCEdIdiHab'},{av:'A1346DCEdIdiHab',fld:'DCEDIDIHAB',pic:'Z9'},{av:'dynDCEdIdiLee'},{av:'A1344DCEdIdiLee',fld:'DCEDIDILEE',pic:'Z9'}]");
         setEventMetadata("VALID_DCEDIDIRD",",oparms:[{av:'AV10ADCEdIdiRD',fld:'vADCEDIDIRD',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCEdIdiEsc'},{av:'A1348DCEdIdiEsc',fld:'DCEDIDIESC',pic:'Z9'},{av:'dynDCEdIdiHab'},{av:'A1346DCEdIdiHab',fld:'DCEDIDIHAB',pic:'Z9'},{av:'dynDCEdIdiLee'},{av:'A1344DCEdIdiLee',fld:'DCEDIDILEE',pic:'Z9'}]}");
         // VALID_DCEDUIDIID also returns A1343DCEduIdiDe, so the description field on the form is
         // refreshed whenever the id is validated, along with AV9ADCEduIdiID.
         setEventMetadata("VALID_DCEDUIDIID","{handler:'Valid_Dceduidiid',iparms:[{av:'O1342DCEduIdiID'},{av:'A1342DCEduIdiID',fld:'DCEDUIDIID',pic:'Z9'},{av:'A1343DCEduIdiDe',fld:'DCEDUIDIDE',pic:''},{av:'AV9ADCEduIdiID',fld:'vADCEDUIDIID',pic:'Z9'},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCEdIdiEsc'},{av:'A1348DCEdIdiEsc',fld:'DCEDIDIESC',pic:'Z9'},{av:'dynDCEdIdiHab'},{av:'A1346DCEdIdiHab',fld:'DCEDIDIHAB',pic:'Z9'},{av:'dynDCEdIdiLee'},{av:'A1344DCEdIdiLee',fld:'DCEDIDILEE',pic:'Z9'}]");
         setEventMetadata("VALID_DCEDUIDIID",",oparms:[{av:'A1343DCEduIdiDe',fld:'DCEDUIDIDE',pic:''},{av:'AV9ADCEduIdiID',fld:'vADCEDUIDIID',pic:'Z9'},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCEdIdiEsc'},{av:'A1348DCEdIdiEsc',fld:'DCEDIDIESC',pic:'Z9'},{av:'dynDCEdIdiHab'},{av:'A1346DCEdIdiHab',fld:'DCEDIDIHAB',pic:'Z9'},{av:'dynDCEdIdiLee'},{av:'A1344DCEdIdiLee',fld:'DCEDIDILEE',pic:'Z9'}]}");
         // VALID_DCEDIDILEE sends O1344DCEdIdiLee, A1345DCEdIdiLDe and AV11ADCEdIdiLee, and
         // returns A1345 and AV11. Here the description A1345, not a value field, is the listed
         // field next to the AV variable; A1344 travels only with the shared dynamic-control
         // group.
         setEventMetadata("VALID_DCEDIDILEE","{handler:'Valid_Dcedidilee',iparms:[{av:'O1344DCEdIdiLee'},{av:'A1345DCEdIdiLDe',fld:'DCEDIDILDE',pic:''},{av:'AV11ADCEdIdiLee',fld:'vADCEDIDILEE',pic:'Z9'},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCEdIdiEsc'},{av:'A1348DCEdIdiEsc',fld:'DCEDIDIESC',pic:'Z9'},{av:'dynDCEdIdiHab'},{av:'A1346DCEdIdiHab',fld:'DCEDIDIHAB',pic:'Z9'},{av:'dynDCEdIdiLee'},{av:'A1344DCEdIdiLee',fld:'DCEDIDILEE',pic:'Z9'}]");
         setEventMetadata("VALID_DCEDIDILEE",",oparms:[{av:'A1345DCEdIdiLDe',fld:'DCEDIDILDE',pic:''},{av:'AV11ADCEdIdiLee',fld:'vADCEDIDILEE',pic:'Z9'},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCEdIdiEsc'},{av:'A1348DCEdIdiEsc',fld:'DCEDIDIESC',pic:'Z9'},{av:'dynDCEdIdiHab'},{av:'A1346DCEdIdiHab',fld:'DCEDIDIHAB',pic:'Z9'},{av:'dynDCEdIdiLee'},{av:'A1344DCEdIdiLee',fld:'DCEDIDILEE',pic:'Z9'}]}");
         // Same shape as the Lee validator: O1346 with A1347DCEdIdiHDe and AV12ADCEdIdiHabla go
         // in, and A1347 and AV12 come back.
         setEventMetadata("VALID_DCEDIDIHAB","{handler:'Valid_Dcedidihab',iparms:[{av:'O1346DCEdIdiHab'},{av:'A1347DCEdIdiHDe',fld:'DCEDIDIHDE',pic:''},{av:'AV12ADCEdIdiHabla',fld:'vADCEDIDIHABLA',pic:'Z9'},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCEdIdiEsc'},{av:'A1348DCEdIdiEsc',fld:'DCEDIDIESC',pic:'Z9'},{av:'dynDCEdIdiHab'},{av:'A1346DCEdIdiHab',fld:'DCEDIDIHAB',pic:'Z9'},{av:'dynDCEdIdiLee'},{av:'A1344DCEdIdiLee',fld:'DCEDIDILEE',pic:'Z9'}]");
         setEventMetadata("VALID_DCEDIDIHAB",",oparms:[{av:'A1347DCEdIdiHDe',fld:'DCEDIDIHDE',pic:''},{av:'AV12ADCEdIdiHabla',fld:'vADCEDIDIHABLA',pic:'Z9'},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCEdIdiEsc'},{av:'A1348DCEdIdiEsc',fld:'DCEDIDIESC',pic:'Z9'},{av:'dynDCEdIdiHab'},{av:'A1346DCEdIdiHab',fld:'DCEDIDIHAB',pic:'Z9'},{av:'dynDCEdIdiLee'},{av:'A1344DCEdIdiLee',fld:'DCEDIDILEE',pic:'Z9'}]}");
         // Same shape again for the Esc field: O1348 with A1349DCEdIdiEDe and AV13ADCEdIdiEscribe
         // in, and A1349 and AV13 out.
         setEventMetadata("VALID_DCEDIDIESC","{handler:'Valid_Dcedidiesc',iparms:[{av:'O1348DCEdIdiEsc'},{av:'A1349DCEdIdiEDe',fld:'DCEDIDIEDE',pic:''},{av:'AV13ADCEdIdiEscribe',fld:'vADCEDIDIESCRIBE',pic:'Z9'},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCEdIdiEsc'},{av:'A1348DCEdIdiEsc',fld:'DCEDIDIESC',pic:'Z9'},{av:'dynDCEdIdiHab'},{av:'A1346DCEdIdiHab',fld:'DCEDIDIHAB',pic:'Z9'},{av:'dynDCEdIdiLee'},{av:'A1344DCEdIdiLee',fld:'DCEDIDILEE',pic:'Z9'}]");
         setEventMetadata("VALID_DCEDIDIESC",",oparms:[{av:'A1349DCEdIdiEDe',fld:'DCEDIDIEDE',pic:''},{av:'AV13ADCEdIdiEscribe',fld:'vADCEDIDIESCRIBE',pic:'Z9'},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCEdIdiEsc'},{av:'A1348DCEdIdiEsc',fld:'DCEDIDIESC',pic:'Z9'},{av:'dynDCEdIdiHab'},{av:'A1346DCEdIdiHab',fld:'DCEDIDIHAB',pic:'Z9'},{av:'dynDCEdIdiLee'},{av:'A1344DCEdIdiLee',fld:'DCEDIDILEE',pic:'Z9'}]}");
         // VALID_DCEDIDIEXA sends both A1352DCEdIdiExa and its description A1353DCEdIdiExD, and
         // returns A1353 with AV14ADCEdIdiExa, so the description follows the validated value.
         setEventMetadata("VALID_DCEDIDIEXA","{handler:'Valid_Dcedidiexa',iparms:[{av:'O1352DCEdIdiExa'},{av:'A1352DCEdIdiExa',fld:'DCEDIDIEXA',pic:'Z9'},{av:'A1353DCEdIdiExD',fld:'DCEDIDIEXD',pic:''},{av:'AV14ADCEdIdiExa',fld:'vADCEDIDIEXA',pic:'Z9'},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCEdIdiEsc'},{av:'A1348DCEdIdiEsc',fld:'DCEDIDIESC',pic:'Z9'},{av:'dynDCEdIdiHab'},{av:'A1346DCEdIdiHab',fld:'DCEDIDIHAB',pic:'Z9'},{av:'dynDCEdIdiLee'},{av:'A1344DCEdIdiLee',fld:'DCEDIDILEE',pic:'Z9'}]");
         setEventMetadata("VALID_DCEDIDIEXA",",oparms:[{av:'A1353DCEdIdiExD',fld:'DCEDIDIEXD',pic:''},{av:'AV14ADCEdIdiExa',fld:'vADCEDIDIEXA',pic:'Z9'},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCEdIdiEsc'},{av:'A1348DCEdIdiEsc',fld:'DCEDIDIESC',pic:'Z9'},{av:'dynDCEdIdiHab'},{av:'A1346DCEdIdiHab',fld:'DCEDIDIHAB',pic:'Z9'},{av:'dynDCEdIdiLee'},{av:'A1344DCEdIdiLee',fld:'DCEDIDILEE',pic:'Z9'}]}");
         // VALID_DCEDIDIOBS also sends the RD combo, A1342DCEduIdiID and A1352DCEdIdiExa alongside
         // the Obs values, so its handler can see those fields. Its output list returns only
         // AV15ADCEdIdiObs plus the dynamic controls.
         setEventMetadata("VALID_DCEDIDIOBS","{handler:'Valid_Dcedidiobs',iparms:[{av:'cmbDCEdIdiRD'},{av:'A1354DCEdIdiRD',fld:'DCEDIDIRD',pic:''},{av:'A1342DCEduIdiID',fld:'DCEDUIDIID',pic:'Z9'},{av:'A1352DCEdIdiExa',fld:'DCEDIDIEXA',pic:'Z9'},{av:'O1351DCEdIdiObs'},{av:'A1351DCEdIdiObs',fld:'DCEDIDIOBS',pic:''},{av:'AV15ADCEdIdiObs',fld:'vADCEDIDIOBS',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCEdIdiEsc'},{av:'A1348DCEdIdiEsc',fld:'DCEDIDIESC',pic:'Z9'},{av:'dynDCEdIdiHab'},{av:'A1346DCEdIdiHab',fld:'DCEDIDIHAB',pic:'Z9'},{av:'dynDCEdIdiLee'},{av:'A1344DCEdIdiLee',fld:'DCEDIDILEE',pic:'Z9'}]");
         setEventMetadata("VALID_DCEDIDIOBS",",oparms:[{av:'AV15ADCEdIdiObs',fld:'vADCEDIDIOBS',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCEdIdiEsc'},{av:'A1348DCEdIdiEsc',fld:'DCEDIDIESC',pic:'Z9'},{av:'dynDCEdIdiHab'},{av:'A1346DCEdIdiHab',fld:'DCEDIDIHAB',pic:'Z9'},{av:'dynDCEdIdiLee'},{av:'A1344DCEdIdiLee',fld:'DCEDIDILEE',pic:'Z9'}]}");
         // The validators for CarId, CoCaFecVig, DCReqIdiId, DCArId and DCDepId send and receive
         // nothing but the four dynamic controls and their attribute values.
         setEventMetadata("VALID_CARID","{handler:'Valid_Carid',iparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCEdIdiEsc'},{av:'A1348DCEdIdiEsc',fld:'DCEDIDIESC',pic:'Z9'},{av:'dynDCEdIdiHab'},{av:'A1346DCEdIdiHab',fld:'DCEDIDIHAB',pic:'Z9'},{av:'dynDCEdIdiLee'},{av:'A1344DCEdIdiLee',fld:'DCEDIDILEE',pic:'Z9'}]");
         setEventMetadata("VALID_CARID",",oparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCEdIdiEsc'},{av:'A1348DCEdIdiEsc',fld:'DCEDIDIESC',pic:'Z9'},{av:'dynDCEdIdiHab'},{av:'A1346DCEdIdiHab',fld:'DCEDIDIHAB',pic:'Z9'},{av:'dynDCEdIdiLee'},{av:'A1344DCEdIdiLee',fld:'DCEDIDILEE',pic:'Z9'}]}");
         setEventMetadata("VALID_COCAFECVIG","{handler:'Valid_Cocafecvig',iparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCEdIdiEsc'},{av:'A1348DCEdIdiEsc',fld:'DCEDIDIESC',pic:'Z9'},{av:'dynDCEdIdiHab'},{av:'A1346DCEdIdiHab',fld:'DCEDIDIHAB',pic:'Z9'},{av:'dynDCEdIdiLee'},{av:'A1344DCEdIdiLee',fld:'DCEDIDILEE',pic:'Z9'}]");
         setEventMetadata("VALID_COCAFECVIG",",oparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCEdIdiEsc'},{av:'A1348DCEdIdiEsc',fld:'DCEDIDIESC',pic:'Z9'},{av:'dynDCEdIdiHab'},{av:'A1346DCEdIdiHab',fld:'DCEDIDIHAB',pic:'Z9'},{av:'dynDCEdIdiLee'},{av:'A1344DCEdIdiLee',fld:'DCEDIDILEE',pic:'Z9'}]}");
         setEventMetadata("VALID_DCREQIDIID","{handler:'Valid_Dcreqidiid',iparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCEdIdiEsc'},{av:'A1348DCEdIdiEsc',fld:'DCEDIDIESC',pic:'Z9'},{av:'dynDCEdIdiHab'},{av:'A1346DCEdIdiHab',fld:'DCEDIDIHAB',pic:'Z9'},{av:'dynDCEdIdiLee'},{av:'A1344DCEdIdiLee',fld:'DCEDIDILEE',pic:'Z9'}]");
         setEventMetadata("VALID_DCREQIDIID",",oparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCEdIdiEsc'},{av:'A1348DCEdIdiEsc',fld:'DCEDIDIESC',pic:'Z9'},{av:'dynDCEdIdiHab'},{av:'A1346DCEdIdiHab',fld:'DCEDIDIHAB',pic:'Z9'},{av:'dynDCEdIdiLee'},{av:'A1344DCEdIdiLee',fld:'DCEDIDILEE',pic:'Z9'}]}");
         setEventMetadata("VALID_DCARID","{handler:'Valid_Dcarid',iparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCEdIdiEsc'},{av:'A1348DCEdIdiEsc',fld:'DCEDIDIESC',pic:'Z9'},{av:'dynDCEdIdiHab'},{av:'A1346DCEdIdiHab',fld:'DCEDIDIHAB',pic:'Z9'},{av:'dynDCEdIdiLee'},{av:'A1344DCEdIdiLee',fld:'DCEDIDILEE',pic:'Z9'}]");
         setEventMetadata("VALID_DCARID",",oparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCEdIdiEsc'},{av:'A1348DCEdIdiEsc',fld:'DCEDIDIESC',pic:'Z9'},{av:'dynDCEdIdiHab'},{av:'A1346DCEdIdiHab',fld:'DCEDIDIHAB',pic:'Z9'},{av:'dynDCEdIdiLee'},{av:'A1344DCEdIdiLee',fld:'DCEDIDILEE',pic:'Z9'}]}");
         setEventMetadata("VALID_DCDEPID","{handler:'Valid_Dcdepid',iparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCEdIdiEsc'},{av:'A1348DCEdIdiEsc',fld:'DCEDIDIESC',pic:'Z9'},{av:'dynDCEdIdiHab'},{av:'A1346DCEdIdiHab',fld:'DCEDIDIHAB',pic:'Z9'},{av:'dynDCEdIdiLee'},{av:'A1344DCEdIdiLee',fld:'DCEDIDILEE',pic:'Z9'}]");
         setEventMetadata("VALID_DCDEPID",",oparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'dynDCEdIdiEsc'},{av:'A1348DCEdIdiEsc',fld:'DCEDIDIESC',pic:'Z9'},{av:'dynDCEdIdiHab'},{av:'A1346DCEdIdiHab',fld:'DCEDIDIHAB',pic:'Z9'},{av:'dynDCEdIdiLee'},{av:'A1344DCEdIdiLee',fld:'DCEDIDILEE',pic:'Z9'}]}");
         return  ;
      }

      /// <summary>
      /// Closes a fixed set of six cursor indices on pr_default: 1 and 20 through 24. Any other
      /// cursor of pr_default is not touched by this method.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(20);
         pr_default.close(21);
         pr_default.close(22);
         pr_default.close(23);
         pr_default.close(24);
      }

      /// <summary>
      /// Order matters here. Buffered output is flushed before any database resource is released,
      /// and cursors are closed before connections.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         // Connections held by context are closed only when IsMain is true. Otherwise this call
         // closes the cursors and leaves the connections open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

   }

}

/*
 * Serves the Ajax side of a web component. InitializeDynEvents names, for each client event, the
 * handler to run, the fields posted in and the fields sent back. Valid_Covisuag is one of those
 * handlers: it reads the fields its VALID_COVISUAG entry posts and returns AV17ACoVisuAG. Field
 * values live in members shared with the rest of the partial class: A members hold the values
 * being edited, O members keep the values from the last validation, and each has a paired n flag
 * that this code only ever sets to false. cleanup flushes output first, then closes cursors, and
 * closes connections only when the component runs as the main object.
 */
using System.Drawing.Imaging;
using System.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Data.SqlClient;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class codicciocab : GXWebComponent , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Returns true unconditionally, so the base class treats this component as accepting Ajax
      /// events such as those registered below.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Returns the fixed string "Warn" as the component's session-timeout setting for Ajax calls.
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn" ;
      }

      /// <summary>
      /// Handles VALID_COVISUAG. It loads the posted control values, saves the previous CoVisuAG
      /// value in AV17ACoVisuAG, refreshes the O snapshots, and sends AV17ACoVisuAG back to the
      /// client.
      /// </summary>
      public void Valid_Covisuag( )
      {
         // Each combo-backed field clears its n flag both before and after its value is copied
         // from the control.
         n1582CoVisuHU = false;
         A1582CoVisuHU = cmbCoVisuHU.CurrentValue;
         n1582CoVisuHU = false;
         n1583CoVisuAG = false;
         A1583CoVisuAG = cmbCoVisuAG.CurrentValue;
         n1583CoVisuAG = false;
         n1407CoEId = false;
         // The dynamic combo's current text is parsed with "." as the decimal separator and cast
         // to short. For example, a selected value "12" gives A1407CoEId = 12. The field's ZZZ9
         // picture allows four digits.
         A1407CoEId = (short)(NumberUtil.Val( dynCoEId.CurrentValue, "."));
         n1407CoEId = false;
         n1243ConEId = false;
         A1243ConEId = (short)(NumberUtil.Val( dynConEId.CurrentValue, "."));
         n1243ConEId = false;
         // Unlike the three fields above, CoGId has no n flag handled here.
         A1257CoGId = (short)(NumberUtil.Val( dynCoGId.CurrentValue, "."));
         // This must run before the next line. AV17ACoVisuAG takes the old snapshot, and only then
         // is O1583CoVisuAG overwritten. For example, if O held "X" and the combo now reads "Y",
         // AV17 becomes "X" and O becomes "Y". Reversing the two lines would make AV17 equal the
         // new value.
         AV17ACoVisuAG = O1583CoVisuAG;
         O1583CoVisuAG = A1583CoVisuAG;
         n1583CoVisuAG = false;
         // The remaining O snapshots are set to the current values, so the next validation
         // compares against what was accepted now.
         O1582CoVisuHU = A1582CoVisuHU;
         n1582CoVisuHU = false;
         O1407CoEId = A1407CoEId;
         n1407CoEId = false;
         O1257CoGId = A1257CoGId;
         // CoCDes, CoCActiva and CoCNom are not re-read from controls. Their O copies take the A
         // values as posted: CoCNom and CoCDes come from this event's own inputs, and CoCActiva
         // comes from the shared set.
         O1256CoCDes = A1256CoCDes;
         O1259CoCActiva = A1259CoCActiva;
         O1254CoCNom = A1254CoCNom;
         // Called only after all control values above have been stored in their A fields.
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri(sPrefix, false, "AV17ACoVisuAG", StringUtil.RTrim( AV17ACoVisuAG));
      }

      /// <summary>
      /// Each event is registered with two setEventMetadata calls under the same name. The second
      /// text opens with ",oparms:" and ends with the closing brace, so the pair forms one object.
      /// Every event's input list and output list both end with the same set: the CoEId, ConEId and
      /// CoGId combos and values, CoCActiva, and the CoCCompTip radio and value.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // ENTER posts the whole form and the component prefix flags, plus Gx_mode and AV7CoCId,
         // which no other entry lists together.
         setEventMetadata("ENTER","{handler:'componentprocess',iparms:[{postForm:true},{sPrefix:true},{sSFPrefix:true},{sCompEvt:true},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'AV7CoCId',fld:'vCOCID',pic:'ZZZZZZZ9'},{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]");
         // The ENTER outputs are only the shared set, so the mode and key go in but are not
         // returned.
         setEventMetadata("ENTER",",oparms:[{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]}");
         // REFRESH adds only Gx_mode to the shared inputs.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]");
         setEventMetadata("REFRESH",",oparms:[{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]}");
         // AFTER TRN sends the key A1253CoCId, the mode and the name fields CoCNom, CoCDes,
         // CoGNom, CoENom and ConENom to handler E123J2, and returns only the shared set.
         setEventMetadata("AFTER TRN","{handler:'E123J2',iparms:[{av:'A1253CoCId',fld:'COCID',pic:'ZZZZZZZ9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A1254CoCNom',fld:'COCNOM',pic:''},{av:'A1256CoCDes',fld:'COCDES',pic:''},{av:'A1258CoGNom',fld:'COGNOM',pic:''},{av:'A1244CoENom',fld:'COENOM',pic:''},{av:'A1409ConENom',fld:'CONENOM',pic:''},{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]");
         setEventMetadata("AFTER TRN",",oparms:[{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]}");
         // Some validation entries post the field's O value along with its current value and an
         // AV…A variable: COCNOM, COCDES, COGID, COEID, COVISUHU and COVISUAG. Each of them
         // returns that AV…A variable.
         setEventMetadata("VALID_COCNOM","{handler:'Valid_Cocnom',iparms:[{av:'O1254CoCNom'},{av:'A1254CoCNom',fld:'COCNOM',pic:''},{av:'A1253CoCId',fld:'COCID',pic:'ZZZZZZZ9'},{av:'AV12ACoCNom',fld:'vACOCNOM',pic:''},{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]");
         setEventMetadata("VALID_COCNOM",",oparms:[{av:'AV12ACoCNom',fld:'vACOCNOM',pic:''},{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]}");
         // COCACTIVA and COCCOMPTIP carry nothing beyond the shared set, because their fields are
         // already part of it.
         setEventMetadata("VALID_COCACTIVA","{handler:'Valid_Cocactiva',iparms:[{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]");
         setEventMetadata("VALID_COCACTIVA",",oparms:[{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]}");
         setEventMetadata("VALID_COCDES","{handler:'Valid_Cocdes',iparms:[{av:'O1256CoCDes'},{av:'A1256CoCDes',fld:'COCDES',pic:''},{av:'AV11ACoCDes',fld:'vACOCDES',pic:''},{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]");
         setEventMetadata("VALID_COCDES",",oparms:[{av:'AV11ACoCDes',fld:'vACOCDES',pic:''},{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]}");
         // COGID posts O1257CoGId and returns the group name A1258CoGNom alongside AV14ACoGId.
         setEventMetadata("VALID_COGID","{handler:'Valid_Cogid',iparms:[{av:'O1257CoGId'},{av:'A1258CoGNom',fld:'COGNOM',pic:''},{av:'AV14ACoGId',fld:'vACOGID',pic:'ZZZ9'},{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]");
         setEventMetadata("VALID_COGID",",oparms:[{av:'A1258CoGNom',fld:'COGNOM',pic:''},{av:'AV14ACoGId',fld:'vACOGID',pic:'ZZZ9'},{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]}");
         setEventMetadata("VALID_COCCOMPTIP","{handler:'Valid_Coccomptip',iparms:[{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]");
         setEventMetadata("VALID_COCCOMPTIP",",oparms:[{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]}");
         setEventMetadata("VALID_COEID","{handler:'Valid_Coeid',iparms:[{av:'O1407CoEId'},{av:'A1244CoENom',fld:'COENOM',pic:''},{av:'AV13ACoEId',fld:'vACOEID',pic:'ZZZ9'},{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]");
         setEventMetadata("VALID_COEID",",oparms:[{av:'A1244CoENom',fld:'COENOM',pic:''},{av:'AV13ACoEId',fld:'vACOEID',pic:'ZZZ9'},{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]}");
         // CONEID has no O value or AV…A variable. It returns only A1409ConENom beyond the shared
         // set.
         setEventMetadata("VALID_CONEID","{handler:'Valid_Coneid',iparms:[{av:'A1409ConENom',fld:'CONENOM',pic:''},{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]");
         setEventMetadata("VALID_CONEID",",oparms:[{av:'A1409ConENom',fld:'CONENOM',pic:''},{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]}");
         setEventMetadata("VALID_COVISUHU","{handler:'Valid_Covisuhu',iparms:[{av:'O1582CoVisuHU'},{av:'cmbCoVisuHU'},{av:'A1582CoVisuHU',fld:'COVISUHU',pic:''},{av:'AV16ACoVisuHU',fld:'vACOVISUHU',pic:''},{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]");
         setEventMetadata("VALID_COVISUHU",",oparms:[{av:'AV16ACoVisuHU',fld:'vACOVISUHU',pic:''},{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]}");
         // These inputs match what Valid_Covisuag reads: CoCNom, CoCDes, both CoVisu combos and
         // values, O1583CoVisuAG and AV17ACoVisuAG. Its outputs add only AV17ACoVisuAG, the one
         // value that handler assigns back.
         setEventMetadata("VALID_COVISUAG","{handler:'Valid_Covisuag',iparms:[{av:'A1254CoCNom',fld:'COCNOM',pic:''},{av:'A1256CoCDes',fld:'COCDES',pic:''},{av:'cmbCoVisuHU'},{av:'A1582CoVisuHU',fld:'COVISUHU',pic:''},{av:'O1583CoVisuAG'},{av:'cmbCoVisuAG'},{av:'A1583CoVisuAG',fld:'COVISUAG',pic:''},{av:'AV17ACoVisuAG',fld:'vACOVISUAG',pic:''},{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]");
         setEventMetadata("VALID_COVISUAG",",oparms:[{av:'AV17ACoVisuAG',fld:'vACOVISUAG',pic:''},{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]}");
      }

      /// <summary>
      /// Runs when the component finishes.
      /// </summary>
      public override void cleanup( )
      {
         // Pending output is flushed before any data access is released.
         base.flushBuffer();
         CloseOpenCursors();
         // When IsMain is false, connections are left open and only this component's cursors are
         // closed.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// Closes the pr_default cursors 1, 15, 17 and 16. The numbers are cursor slots of
      /// pr_default.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(15);
         pr_default.close(17);
         pr_default.close(16);
      }

   }

}

/*
 * Builds the client event map for the dcreqeducacion page and releases its database resources when
 * the page is done. The map ties each UI event (ENTER, REFRESH, AFTER TRN and one VALID_ handler
 * per field) to a server handler, the values it receives and the values or control properties it
 * returns. Each event is registered by two setEventMetadata calls whose string fragments only form
 * a complete object when joined, iparms first and oparms second. Every event both receives and
 * returns dynDCArId and A1315DCArId, so DCARID travels on each round trip. cleanup flushes output,
 * closes a fixed set of pr_default cursors, then closes connections only for the main object.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public partial class dcreqeducacion : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// For each event, the first call opens the object with the handler and an iparms list but
      /// leaves off the closing brace. The second call starts with a comma and adds oparms plus
      /// that brace. Swapping or dropping either call for an event leaves its metadata malformed.
      /// </summary>
      public override void InitializeDynEvents()
      {
         // ENTER posts the whole form (postForm:true) to UserMainFullajax. It sends the mode in
         // Gx_mode and the key fields CARID, COCAFECVIG, DCDEPID and vDCEDUID, all flagged
         // hsh:true.
         this.setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'A95CarId',fld:'CARID',pic:'ZZZ9',hsh:true},{av:'A1261CoCaFecVig',fld:'COCAFECVIG',pic:'',hsh:true},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9',hsh:true},{av:'AV9DCEduId',fld:'vDCEDUID',pic:'ZZZ9',hsh:true},{av:'AV7TipoEdu',fld:'vTIPOEDU',pic:'',hsh:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("ENTER",",oparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]}");
         // REFRESH reads the same key fields as ENTER plus vAUDDESCRIPCION and DCEDUID. Like
         // ENTER, it returns only the DCARID pair.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'A95CarId',fld:'CARID',pic:'ZZZ9',hsh:true},{av:'A1261CoCaFecVig',fld:'COCAFECVIG',pic:'',hsh:true},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9',hsh:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV17AudDescripcion',fld:'vAUDDESCRIPCION',pic:'',hsh:true},{av:'AV9DCEduId',fld:'vDCEDUID',pic:'ZZZ9',hsh:true},{av:'AV7TipoEdu',fld:'vTIPOEDU',pic:'',hsh:true},{av:'A1355DCEduId',fld:'DCEDUID',pic:'ZZZ9'},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("REFRESH",",oparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]}");
         // AFTER TRN sends the form caption and each DCEd field next to its vADC counterpart, for
         // example DCEDNIID with vADCEDNIID. Besides the DCARID pair, the only value E12452
         // returns is vAUDDESCRIPCION.
         setEventMetadata("AFTER TRN","{handler:'E12452',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV17AudDescripcion',fld:'vAUDDESCRIPCION',pic:'',hsh:true},{ctrl:'FORM',prop:'Caption'},{av:'cmbDCEdRD'},{av:'A1359DCEdRD',fld:'DCEDRD',pic:''},{av:'A1356DCEdNiId',fld:'DCEDNIID',pic:'ZZZZZ9'},{av:'A1357DCEdNiDesc',fld:'DCEDNIDESC',pic:''},{av:'cmbDCEdCompl'},{av:'A1360DCEdCompl',fld:'DCEDCOMPL',pic:''},{av:'A1367DCEdArId',fld:'DCEDARID',pic:'ZZZZZ9'},{av:'A1368DCEdArDesc',fld:'DCEDARDESC',pic:''},{av:'A1361DCCarrId',fld:'DCCARRID',pic:'@!'},{av:'A1363DCEdCarrDe',fld:'DCEDCARRDE',pic:''},{av:'A1364DCEdObserv',fld:'DCEDOBSERV',pic:''},{av:'AV13ADCEdRD',fld:'vADCEDRD',pic:''},{av:'AV11ADCEdNiId',fld:'vADCEDNIID',pic:'ZZZZZ9'},{av:'AV14ADCEdCompl',fld:'vADCEDCOMPL',pic:''},{av:'AV12ADCEdArId',fld:'vADCEDARID',pic:'ZZZZZ9'},{av:'AV15ADCCarrId',fld:'vADCCARRID',pic:'@!'},{av:'AV16ADCEdObservaciones',fld:'vADCEDOBSERVACIONES',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("AFTER TRN",",oparms:[{av:'AV17AudDescripcion',fld:'vAUDDESCRIPCION',pic:'',hsh:true},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]}");
         // Field validators like this one send in the O-prefixed value of the field beside its
         // current value and return the matching vADC variable, here vADCEDRD.
         setEventMetadata("VALID_DCEDRD","{handler:'Valid_Dcedrd',iparms:[{av:'O1359DCEdRD'},{av:'cmbDCEdRD'},{av:'A1359DCEdRD',fld:'DCEDRD',pic:''},{av:'AV13ADCEdRD',fld:'vADCEDRD',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("VALID_DCEDRD",",oparms:[{av:'AV13ADCEdRD',fld:'vADCEDRD',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]}");
         // Valid_Dcedniid is one of two validators that also return control properties: it can
         // change whether DCCARRID and DCEDARID are enabled. It also returns the level
         // description, form, order and DCEDPIDEAR, along with the id and its h-prefixed value.
         setEventMetadata("VALID_DCEDNIID","{handler:'Valid_Dcedniid',iparms:[{av:'O1356DCEdNiId'},{av:'h1356DCEdNiId'},{av:'A1356DCEdNiId',fld:'DCEDNIID',pic:'ZZZZZ9'},{av:'AV7TipoEdu',fld:'vTIPOEDU',pic:'',hsh:true},{av:'A1370DCEdPideAr',fld:'DCEDPIDEAR',pic:''},{av:'A1357DCEdNiDesc',fld:'DCEDNIDESC',pic:''},{av:'cmbDCEdNiForm'},{av:'A1358DCEdNiForm',fld:'DCEDNIFORM',pic:''},{av:'A1369DCEdNiOrde',fld:'DCEDNIORDE',pic:'ZZZ9'},{av:'AV11ADCEdNiId',fld:'vADCEDNIID',pic:'ZZZZZ9'},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("VALID_DCEDNIID",",oparms:[{av:'A1356DCEdNiId',fld:'DCEDNIID',pic:'ZZZZZ9'},{av:'A1357DCEdNiDesc',fld:'DCEDNIDESC',pic:''},{av:'cmbDCEdNiForm'},{av:'A1358DCEdNiForm',fld:'DCEDNIFORM',pic:''},{av:'A1369DCEdNiOrde',fld:'DCEDNIORDE',pic:'ZZZ9'},{av:'A1370DCEdPideAr',fld:'DCEDPIDEAR',pic:''},{av:'edtDCCarrId_Enabled',ctrl:'DCCARRID',prop:'Enabled'},{av:'edtDCEdArId_Enabled',ctrl:'DCEDARID',prop:'Enabled'},{av:'AV11ADCEdNiId',fld:'vADCEDNIID',pic:'ZZZZZ9'},{av:'h1356DCEdNiId'},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]}");
         setEventMetadata("VALID_DCEDCOMPL","{handler:'Valid_Dcedcompl',iparms:[{av:'O1360DCEdCompl'},{av:'cmbDCEdCompl'},{av:'A1360DCEdCompl',fld:'DCEDCOMPL',pic:''},{av:'AV7TipoEdu',fld:'vTIPOEDU',pic:'',hsh:true},{av:'AV14ADCEdCompl',fld:'vADCEDCOMPL',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("VALID_DCEDCOMPL",",oparms:[{av:'AV14ADCEdCompl',fld:'vADCEDCOMPL',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]}");
         // Valid_Dcedarid returns the id, its description, the h-prefixed value and vADCEDARID.
         setEventMetadata("VALID_DCEDARID","{handler:'Valid_Dcedarid',iparms:[{av:'O1367DCEdArId'},{av:'h1367DCEdArId'},{av:'A1367DCEdArId',fld:'DCEDARID',pic:'ZZZZZ9'},{av:'A1368DCEdArDesc',fld:'DCEDARDESC',pic:''},{av:'AV12ADCEdArId',fld:'vADCEDARID',pic:'ZZZZZ9'},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("VALID_DCEDARID",",oparms:[{av:'A1367DCEdArId',fld:'DCEDARID',pic:'ZZZZZ9'},{av:'A1368DCEdArDesc',fld:'DCEDARDESC',pic:''},{av:'AV12ADCEdArId',fld:'vADCEDARID',pic:'ZZZZZ9'},{av:'h1367DCEdArId'},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]}");
         // Valid_Dccarrid is the other validator that returns a control property, the Visible
         // state of DCEDCARRDE. It reads DCEDPIDEAR, which Valid_Dcedniid sets.
         setEventMetadata("VALID_DCCARRID","{handler:'Valid_Dccarrid',iparms:[{av:'O1361DCCarrId'},{av:'h1361DCCarrId'},{av:'A1361DCCarrId',fld:'DCCARRID',pic:'@!'},{av:'A1370DCEdPideAr',fld:'DCEDPIDEAR',pic:''},{av:'A1362DCCarrDesc',fld:'DCCARRDESC',pic:''},{av:'A1363DCEdCarrDe',fld:'DCEDCARRDE',pic:''},{av:'AV15ADCCarrId',fld:'vADCCARRID',pic:'@!'},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("VALID_DCCARRID",",oparms:[{av:'A1361DCCarrId',fld:'DCCARRID',pic:'@!'},{av:'A1362DCCarrDesc',fld:'DCCARRDESC',pic:''},{av:'edtDCEdCarrDe_Visible',ctrl:'DCEDCARRDE',prop:'Visible'},{av:'A1363DCEdCarrDe',fld:'DCEDCARRDE',pic:''},{av:'AV15ADCCarrId',fld:'vADCCARRID',pic:'@!'},{av:'h1361DCCarrId'},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]}");
         // Valid_Dcedcarrde exchanges nothing but the DCARID pair.
         setEventMetadata("VALID_DCEDCARRDE","{handler:'Valid_Dcedcarrde',iparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("VALID_DCEDCARRDE",",oparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]}");
         // Valid_Dcedobserv follows the same O-prefixed and vADC pattern and returns
         // vADCEDOBSERVACIONES.
         setEventMetadata("VALID_DCEDOBSERV","{handler:'Valid_Dcedobserv',iparms:[{av:'O1364DCEdObserv'},{av:'A1364DCEdObserv',fld:'DCEDOBSERV',pic:''},{av:'AV16ADCEdObservaciones',fld:'vADCEDOBSERVACIONES',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("VALID_DCEDOBSERV",",oparms:[{av:'AV16ADCEdObservaciones',fld:'vADCEDOBSERVACIONES',pic:''},{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]}");
         // The validators for CARID, COCAFECVIG, DCEDUID, DCDEPID and DCARID likewise exchange
         // only the DCARID pair.
         setEventMetadata("VALID_CARID","{handler:'Valid_Carid',iparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("VALID_CARID",",oparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]}");
         setEventMetadata("VALID_COCAFECVIG","{handler:'Valid_Cocafecvig',iparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("VALID_COCAFECVIG",",oparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]}");
         setEventMetadata("VALID_DCEDUID","{handler:'Valid_Dceduid',iparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("VALID_DCEDUID",",oparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]}");
         setEventMetadata("VALID_DCDEPID","{handler:'Valid_Dcdepid',iparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("VALID_DCDEPID",",oparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]}");
         setEventMetadata("VALID_DCARID","{handler:'Valid_Dcarid',iparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]");
         setEventMetadata("VALID_DCARID",",oparms:[{av:'dynDCArId'},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9',hsh:true}]}");
      }

		/// <summary>
		/// Closes cursors 1, 23, 24 and 25 of pr_default. Any other pr_default cursor is left as it
		/// is by this method.
		/// </summary>
		protected void CloseOpenCursors()
		{
			pr_default.close(1);
			pr_default.close(23);
			pr_default.close(24);
			pr_default.close(25);
		}
		/// <summary>
		/// Steps run in a fixed order: buffered output is flushed first, then the cursors are
		/// closed, then the connections.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			// Only the main object closes the context's connections; when IsMain is false they
			// remain open after this cleanup.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}
	}
}

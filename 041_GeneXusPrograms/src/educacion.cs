/*
 * Wires a data-entry page's client events to its server handlers and frees database resources when
 * the page finishes. InitializeDynEvents registers each event by name. Each registration gives the
 * handler and two lists: the form fields and variables posted in, and the values and control
 * properties sent back. This lets field validations such as VALID_NIID or VALID_EDCOMPL update
 * parts of the page without a full post. cleanup flushes buffered output, then closes the cursors
 * listed in CloseOpenCursors, and closes the context's connections only when IsMain is true.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Programs;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus;

namespace GeneXus.Programs
{
	public partial class educacio : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Every event is registered with two setEventMetadata calls under the same name. The first
		/// string opens an object holding the handler name and the iparms array but leaves it
		/// unclosed. The second starts with a comma, adds oparms and the closing brace. The
		/// fragments only form a whole object in that order, so editing an event means editing both
		/// of its lines. In each entry, av names the variable, fld the form field and pic its
		/// picture.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// ENTER posts the whole form, with postForm:true, plus mode, AV8EdId, A81FunId and
			// AV9TipoEdu, all flagged hsh:true. Its oparms list is empty, so no values are pushed
			// back through this metadata.
			setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV8EdId',fld:'vEDID',pic:'ZZZZZ9',hsh:true},{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV9TipoEdu',fld:'vTIPOEDU',pic:'',hsh:true}]");
			setEventMetadata("ENTER",",oparms:[]}");
			// REFRESH takes the same hashed context values plus AV24APaiIdEdu. A1182EdId is the
			// one entry here without hsh:true.
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV24APaiIdEdu',fld:'vAPAIIDEDU',pic:'',hsh:true},{av:'AV8EdId',fld:'vEDID',pic:'ZZZZZ9',hsh:true},{av:'AV9TipoEdu',fld:'vTIPOEDU',pic:'',hsh:true},{av:'A1182EdId',fld:'EDID',pic:'ZZZZZ9'}]");
			setEventMetadata("REFRESH",",oparms:[]}");
			// The six help-image click events, through HELPPAIS, declare empty iparms and oparms.
			// Nothing from the form travels with the click and nothing is returned this way.
			setEventMetadata("HELPNIVELCOMPLETO.CLICK","{handler:'E1237111',iparms:[]");
			setEventMetadata("HELPNIVELCOMPLETO.CLICK",",oparms:[]}");
			setEventMetadata("HELPNIVEL.CLICK","{handler:'E1137111',iparms:[]");
			setEventMetadata("HELPNIVEL.CLICK",",oparms:[]}");
			setEventMetadata("HELPAREA.CLICK","{handler:'E1437111',iparms:[]");
			setEventMetadata("HELPAREA.CLICK",",oparms:[]}");
			setEventMetadata("HELPINSTITUCION.CLICK","{handler:'E1537111',iparms:[]");
			setEventMetadata("HELPINSTITUCION.CLICK",",oparms:[]}");
			setEventMetadata("HELPCARRERA.CLICK","{handler:'E1637111',iparms:[]");
			setEventMetadata("HELPCARRERA.CLICK",",oparms:[]}");
			setEventMetadata("HELPPAIS.CLICK","{handler:'E1337111',iparms:[]");
			setEventMetadata("HELPPAIS.CLICK",",oparms:[]}");
			// AFTER TRN receives every record field alongside an AV-prefixed variable for most of
			// them. For example, A1185EdInicio comes with AV17AEdInicio and A1189EdCargaHor with
			// AV13AEdCargaHoraria. It declares no outputs.
			setEventMetadata("AFTER TRN","{handler:'E18372',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV9TipoEdu',fld:'vTIPOEDU',pic:'',hsh:true},{av:'A1180NiId',fld:'NIID',pic:'ZZZZZ9'},{av:'A1181NiDesc',fld:'NIDESC',pic:''},{av:'cmbEdCompl'},{av:'A1187EdCompl',fld:'EDCOMPL',pic:''},{av:'A1448PaiIdEdu',fld:'PAIIDEDU',pic:''},{av:'A1449PaiNomEdu',fld:'PAINOMEDU',pic:''},{av:'A1196ArId',fld:'ARID',pic:'ZZZZZ9'},{av:'A1197ArDesc',fld:'ARDESC',pic:''},{av:'A1173InsId',fld:'INSID',pic:'@!'},{av:'A1183EduInsDesc',fld:'EDUINSDESC',pic:''},{av:'A1171CarrId',fld:'CARRID',pic:'@!'},{av:'A1172CarrDesc',fld:'CARRDESC',pic:''},{av:'A1185EdInicio',fld:'EDINICIO',pic:'ZZZ9'},{av:'A1186EdFinaliza',fld:'EDFINALIZA',pic:'ZZZ9'},{av:'A1188EdUltAprob',fld:'EDULTAPROB',pic:'Z9'},{av:'cmbEdUltAprTi'},{av:'A1200EdUltAprTi',fld:'EDULTAPRTI',pic:''},{av:'A1199EdCntMatAp',fld:'EDCNTMATAP',pic:'Z9'},{av:'A1189EdCargaHor',fld:'EDCARGAHOR',pic:'ZZZ9'},{av:'A1191EdObservac',fld:'EDOBSERVAC',pic:''},{av:'AV22ANiId',fld:'vANIID',pic:'ZZZZZ9'},{av:'AV24APaiIdEdu',fld:'vAPAIIDEDU',pic:'',hsh:true},{av:'AV11AArId',fld:'vAARID',pic:'ZZZZZ9'},{av:'AV21AInsId',fld:'vAINSID',pic:'@!'},{av:'AV12ACarrId',fld:'vACARRID',pic:'@!'},{av:'AV17AEdInicio',fld:'vAEDINICIO',pic:'ZZZ9'},{av:'AV16AEdFinalizacion',fld:'vAEDFINALIZACION',pic:'ZZZ9'},{av:'AV19AEdUltAprob',fld:'vAEDULTAPROB',pic:'Z9'},{av:'AV20AEdUltAprTipo',fld:'vAEDULTAPRTIPO',pic:''},{av:'AV14AEdCntMatApr',fld:'vAEDCNTMATAPR',pic:'Z9'},{av:'AV13AEdCargaHoraria',fld:'vAEDCARGAHORARIA',pic:'ZZZ9'},{av:'AV18AEdObservaciones',fld:'vAEDOBSERVACIONES',pic:''}]");
			setEventMetadata("AFTER TRN",",oparms:[]}");
			// Besides NiDesc, NiFormal and NiPideArea, VALID_NIID returns the Enabled state of the
			// CARRID and ARID inputs and the Visible state of their text blocks and help images. A
			// change of NIID can therefore switch those controls on or off. It reads AV9TipoEdu
			// and the O- and h-prefixed copies of NiId, and sends h1180NiId and AV22ANiId back.
			setEventMetadata("VALID_NIID","{handler:'Valid_Niid',iparms:[{av:'O1180NiId'},{av:'h1180NiId'},{av:'A1180NiId',fld:'NIID',pic:'ZZZZZ9'},{av:'AV9TipoEdu',fld:'vTIPOEDU',pic:'',hsh:true},{av:'A1195NiPideArea',fld:'NIPIDEAREA',pic:''},{av:'A1181NiDesc',fld:'NIDESC',pic:''},{av:'A1194NiFormal',fld:'NIFORMAL',pic:''},{av:'AV22ANiId',fld:'vANIID',pic:'ZZZZZ9'}]");
			setEventMetadata("VALID_NIID",",oparms:[{av:'A1180NiId',fld:'NIID',pic:'ZZZZZ9'},{av:'A1181NiDesc',fld:'NIDESC',pic:''},{av:'A1194NiFormal',fld:'NIFORMAL',pic:''},{av:'A1195NiPideArea',fld:'NIPIDEAREA',pic:''},{av:'edtCarrId_Enabled',ctrl:'CARRID',prop:'Enabled'},{av:'lblTextblockeducarrdesc_Visible',ctrl:'TEXTBLOCKEDUCARRDESC',prop:'Visible'},{av:'imgHelpcarrera_Visible',ctrl:'HELPCARRERA',prop:'Visible'},{av:'edtArId_Enabled',ctrl:'ARID',prop:'Enabled'},{av:'lblTextblockedcompl2_Visible',ctrl:'TEXTBLOCKEDCOMPL2',prop:'Visible'},{av:'imgHelparea_Visible',ctrl:'HELPAREA',prop:'Visible'},{av:'AV22ANiId',fld:'vANIID',pic:'ZZZZZ9'},{av:'h1180NiId'}]}");
			// VALID_EDCOMPL can return new Enabled states and values for EDFINALIZA and
			// EDULTAPROB, together with the cmbEdUltAprTi combo. A change of EDCOMPL can therefore
			// clear or lock the end-year and last-approved fields.
			setEventMetadata("VALID_EDCOMPL","{handler:'Valid_Edcompl',iparms:[{av:'O1187EdCompl'},{av:'cmbEdCompl'},{av:'A1187EdCompl',fld:'EDCOMPL',pic:''},{av:'AV9TipoEdu',fld:'vTIPOEDU',pic:'',hsh:true},{av:'A1186EdFinaliza',fld:'EDFINALIZA',pic:'ZZZ9'},{av:'A1188EdUltAprob',fld:'EDULTAPROB',pic:'Z9'},{av:'AV15AEdCompl',fld:'vAEDCOMPL',pic:''}]");
			setEventMetadata("VALID_EDCOMPL",",oparms:[{av:'edtEdFinaliza_Enabled',ctrl:'EDFINALIZA',prop:'Enabled'},{av:'A1186EdFinaliza',fld:'EDFINALIZA',pic:'ZZZ9'},{av:'edtEdUltAprob_Enabled',ctrl:'EDULTAPROB',prop:'Enabled'},{av:'cmbEdUltAprTi'},{av:'A1188EdUltAprob',fld:'EDULTAPROB',pic:'Z9'},{av:'AV15AEdCompl',fld:'vAEDCOMPL',pic:''}]}");
			setEventMetadata("VALID_PAIIDEDU","{handler:'Valid_Paiidedu',iparms:[{av:'h1448PaiIdEdu'},{av:'A1448PaiIdEdu',fld:'PAIIDEDU',pic:''},{av:'A1449PaiNomEdu',fld:'PAINOMEDU',pic:''}]");
			setEventMetadata("VALID_PAIIDEDU",",oparms:[{av:'A1448PaiIdEdu',fld:'PAIIDEDU',pic:''},{av:'A1449PaiNomEdu',fld:'PAINOMEDU',pic:''},{av:'h1448PaiIdEdu'}]}");
			// VALID_ARID and VALID_CARRID both read A1195NiPideArea, so their result depends on
			// the level already chosen through NIID.
			setEventMetadata("VALID_ARID","{handler:'Valid_Arid',iparms:[{av:'O1196ArId'},{av:'h1196ArId'},{av:'A1196ArId',fld:'ARID',pic:'ZZZZZ9'},{av:'A1195NiPideArea',fld:'NIPIDEAREA',pic:''},{av:'A1197ArDesc',fld:'ARDESC',pic:''},{av:'AV11AArId',fld:'vAARID',pic:'ZZZZZ9'}]");
			setEventMetadata("VALID_ARID",",oparms:[{av:'A1196ArId',fld:'ARID',pic:'ZZZZZ9'},{av:'A1197ArDesc',fld:'ARDESC',pic:''},{av:'AV11AArId',fld:'vAARID',pic:'ZZZZZ9'},{av:'h1196ArId'}]}");
			// VALID_INSID returns the Visible state of EDUINSDESC, and VALID_CARRID does the same
			// for EDUCARRDES. The validators of those two description fields declare no parameters
			// at all.
			setEventMetadata("VALID_INSID","{handler:'Valid_Insid',iparms:[{av:'O1173InsId'},{av:'h1173InsId'},{av:'A1173InsId',fld:'INSID',pic:'@!'},{av:'A1174InsDesc',fld:'INSDESC',pic:''},{av:'A1183EduInsDesc',fld:'EDUINSDESC',pic:''},{av:'AV21AInsId',fld:'vAINSID',pic:'@!'}]");
			setEventMetadata("VALID_INSID",",oparms:[{av:'A1173InsId',fld:'INSID',pic:'@!'},{av:'A1174InsDesc',fld:'INSDESC',pic:''},{av:'A1183EduInsDesc',fld:'EDUINSDESC',pic:''},{av:'edtEduInsDesc_Visible',ctrl:'EDUINSDESC',prop:'Visible'},{av:'AV21AInsId',fld:'vAINSID',pic:'@!'},{av:'h1173InsId'}]}");
			setEventMetadata("VALID_EDUINSDESC","{handler:'Valid_Eduinsdesc',iparms:[]");
			setEventMetadata("VALID_EDUINSDESC",",oparms:[]}");
			setEventMetadata("VALID_CARRID","{handler:'Valid_Carrid',iparms:[{av:'O1171CarrId'},{av:'h1171CarrId'},{av:'A1171CarrId',fld:'CARRID',pic:'@!'},{av:'A1195NiPideArea',fld:'NIPIDEAREA',pic:''},{av:'A1172CarrDesc',fld:'CARRDESC',pic:''},{av:'A1184EduCarrDes',fld:'EDUCARRDES',pic:''},{av:'AV12ACarrId',fld:'vACARRID',pic:'@!'}]");
			setEventMetadata("VALID_CARRID",",oparms:[{av:'A1171CarrId',fld:'CARRID',pic:'@!'},{av:'A1172CarrDesc',fld:'CARRDESC',pic:''},{av:'edtEduCarrDes_Visible',ctrl:'EDUCARRDES',prop:'Visible'},{av:'A1184EduCarrDes',fld:'EDUCARRDES',pic:''},{av:'AV12ACarrId',fld:'vACARRID',pic:'@!'},{av:'h1171CarrId'}]}");
			setEventMetadata("VALID_EDUCARRDES","{handler:'Valid_Educarrdes',iparms:[]");
			setEventMetadata("VALID_EDUCARRDES",",oparms:[]}");
			// The validators from EDINICIO through EDCARGAHOR each take the field's O-prefixed
			// copy and current value, and return only the matching AV variable. VALID_EDFINALIZA
			// also reads A1185EdInicio.
			setEventMetadata("VALID_EDINICIO","{handler:'Valid_Edinicio',iparms:[{av:'O1185EdInicio'},{av:'A1185EdInicio',fld:'EDINICIO',pic:'ZZZ9'},{av:'AV17AEdInicio',fld:'vAEDINICIO',pic:'ZZZ9'}]");
			setEventMetadata("VALID_EDINICIO",",oparms:[{av:'AV17AEdInicio',fld:'vAEDINICIO',pic:'ZZZ9'}]}");
			setEventMetadata("VALID_EDFINALIZA","{handler:'Valid_Edfinaliza',iparms:[{av:'O1186EdFinaliza'},{av:'A1186EdFinaliza',fld:'EDFINALIZA',pic:'ZZZ9'},{av:'A1185EdInicio',fld:'EDINICIO',pic:'ZZZ9'},{av:'AV16AEdFinalizacion',fld:'vAEDFINALIZACION',pic:'ZZZ9'}]");
			setEventMetadata("VALID_EDFINALIZA",",oparms:[{av:'AV16AEdFinalizacion',fld:'vAEDFINALIZACION',pic:'ZZZ9'}]}");
			setEventMetadata("VALID_EDULTAPROB","{handler:'Valid_Edultaprob',iparms:[{av:'O1188EdUltAprob'},{av:'A1188EdUltAprob',fld:'EDULTAPROB',pic:'Z9'},{av:'AV19AEdUltAprob',fld:'vAEDULTAPROB',pic:'Z9'}]");
			setEventMetadata("VALID_EDULTAPROB",",oparms:[{av:'AV19AEdUltAprob',fld:'vAEDULTAPROB',pic:'Z9'}]}");
			// VALID_EDULTAPRTI also reads A1188EdUltAprob and returns A1201EdTxtUltAp along with
			// AV20AEdUltAprTipo.
			setEventMetadata("VALID_EDULTAPRTI","{handler:'Valid_Edultaprti',iparms:[{av:'O1200EdUltAprTi'},{av:'A1188EdUltAprob',fld:'EDULTAPROB',pic:'Z9'},{av:'cmbEdUltAprTi'},{av:'A1200EdUltAprTi',fld:'EDULTAPRTI',pic:''},{av:'A1201EdTxtUltAp',fld:'EDTXTULTAP',pic:''},{av:'AV20AEdUltAprTipo',fld:'vAEDULTAPRTIPO',pic:''}]");
			setEventMetadata("VALID_EDULTAPRTI",",oparms:[{av:'A1201EdTxtUltAp',fld:'EDTXTULTAP',pic:''},{av:'AV20AEdUltAprTipo',fld:'vAEDULTAPRTIPO',pic:''}]}");
			setEventMetadata("VALID_EDCNTMATAP","{handler:'Valid_Edcntmatap',iparms:[{av:'O1199EdCntMatAp'},{av:'A1199EdCntMatAp',fld:'EDCNTMATAP',pic:'Z9'},{av:'AV14AEdCntMatApr',fld:'vAEDCNTMATAPR',pic:'Z9'}]");
			setEventMetadata("VALID_EDCNTMATAP",",oparms:[{av:'AV14AEdCntMatApr',fld:'vAEDCNTMATAPR',pic:'Z9'}]}");
			setEventMetadata("VALID_EDCARGAHOR","{handler:'Valid_Edcargahor',iparms:[{av:'O1189EdCargaHor'},{av:'A1189EdCargaHor',fld:'EDCARGAHOR',pic:'ZZZ9'},{av:'AV13AEdCargaHoraria',fld:'vAEDCARGAHORARIA',pic:'ZZZ9'}]");
			setEventMetadata("VALID_EDCARGAHOR",",oparms:[{av:'AV13AEdCargaHoraria',fld:'vAEDCARGAHORARIA',pic:'ZZZ9'}]}");
			// VALID_EDOBSERVAC reads the main record fields from NIID through EDCARGAHOR but
			// returns only AV18AEdObservaciones.
			setEventMetadata("VALID_EDOBSERVAC","{handler:'Valid_Edobservac',iparms:[{av:'A1180NiId',fld:'NIID',pic:'ZZZZZ9'},{av:'A1196ArId',fld:'ARID',pic:'ZZZZZ9'},{av:'A1173InsId',fld:'INSID',pic:'@!'},{av:'cmbEdCompl'},{av:'A1187EdCompl',fld:'EDCOMPL',pic:''},{av:'A1171CarrId',fld:'CARRID',pic:'@!'},{av:'A1185EdInicio',fld:'EDINICIO',pic:'ZZZ9'},{av:'A1186EdFinaliza',fld:'EDFINALIZA',pic:'ZZZ9'},{av:'A1188EdUltAprob',fld:'EDULTAPROB',pic:'Z9'},{av:'cmbEdUltAprTi'},{av:'A1200EdUltAprTi',fld:'EDULTAPRTI',pic:''},{av:'A1199EdCntMatAp',fld:'EDCNTMATAP',pic:'Z9'},{av:'A1189EdCargaHor',fld:'EDCARGAHOR',pic:'ZZZ9'},{av:'O1191EdObservac'},{av:'A1191EdObservac',fld:'EDOBSERVAC',pic:''},{av:'AV18AEdObservaciones',fld:'vAEDOBSERVACIONES',pic:''}]");
			setEventMetadata("VALID_EDOBSERVAC",",oparms:[{av:'AV18AEdObservaciones',fld:'vAEDOBSERVACIONES',pic:''}]}");
		}

		/// <summary>
		/// Closes eleven cursors of pr_default, identified by number. A new cursor that this page
		/// opens and may leave open needs its own close call here, or it stays open after cleanup.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(53);
			pr_default.close(36);
			pr_default.close(59);
			pr_default.close(38);
			pr_default.close(61);
			pr_default.close(39);
			pr_default.close(57);
			pr_default.close(37);
			pr_default.close(55);
			pr_default.close(40);
		}

		/// <summary>
		/// Runs three steps in order: flush buffered output, close the cursors, and close
		/// connections only when IsMain is true. When IsMain is false, the context's connections
		/// are left open.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer( );
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}
	}
}

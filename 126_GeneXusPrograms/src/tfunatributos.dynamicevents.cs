/*
 * Registers the client-side event descriptors for the tfunatributos data area and releases its
 * database resources when the page finishes. InitializeDynEvents maps each event name to a
 * handler, the form fields and variables it receives, and the ones it sends back. cleanup flushes
 * the output buffer, closes cursor 1 of pr_default through CloseOpenCursors, and closes the
 * context's connections only when IsMain is true. A1138FunAMayusc, A1139FunAObliga and
 * AV24inicializar are passed in and out on every event registered here.
 */
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;

namespace GeneXus.Programs
{
	public partial class tfunatributos : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Closes only cursor 1 of pr_default. Other cursor indexes are left as they are, so a new
		/// cursor opened elsewhere in the class has to be closed separately.
		/// </summary>
		protected void CloseOpenCursors()
		{
			pr_default.close(1);
		}

		/// <summary>
		/// Each event is registered with two calls. The first string opens the descriptor with the
		/// handler name and iparms and leaves it unclosed. The second starts with a comma, adds
		/// oparms and closes the braces. The pair must stay together and in this order, or the
		/// descriptor text is malformed.
		/// </summary>
		public override void InitializeDynEvents()
		{
			// ENTER posts the whole form, because postForm is true. It sends the mode, AV7FunAId
			// and AV8FunATabla as inputs but returns only the three values shared by every event.
			setEventMetadata("ENTER", "{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV7FunAId',fld:'vFUNAID',pic:'ZZZ9'},{av:'AV8FunATabla',fld:'vFUNATABLA',pic:''},{av:'A1138FunAMayusc',fld:'FUNAMAYUSC',pic:'@!'},{av:'A1139FunAObliga',fld:'FUNAOBLIGA',pic:''},{av:'AV24inicializar',fld:'vINICIALIZAR',pic:'9'}]");
			setEventMetadata("ENTER", ",oparms:[{av:'A1138FunAMayusc',fld:'FUNAMAYUSC',pic:'@!'},{av:'A1139FunAObliga',fld:'FUNAOBLIGA',pic:''},{av:'AV24inicializar',fld:'vINICIALIZAR',pic:'9'}]}");
			// REFRESH reads the current type from both the combo cmbFunATipo and A1141FunATipo.
			// Like Gx_mode, the type value is marked hsh:true.
			setEventMetadata("REFRESH", "{handler:'Refresh',iparms:[{av:'cmbFunATipo'},{av:'A1141FunATipo',fld:'FUNATIPO',pic:'',hsh:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'A1140FunATabla',fld:'FUNATABLA',pic:''},{av:'A1138FunAMayusc',fld:'FUNAMAYUSC',pic:'@!'},{av:'A1139FunAObliga',fld:'FUNAOBLIGA',pic:''},{av:'AV24inicializar',fld:'vINICIALIZAR',pic:'9'}]");
			setEventMetadata("REFRESH", ",oparms:[{av:'A1138FunAMayusc',fld:'FUNAMAYUSC',pic:'@!'},{av:'A1139FunAObliga',fld:'FUNAOBLIGA',pic:''},{av:'AV24inicializar',fld:'vINICIALIZAR',pic:'9'}]}");
			// AFTER TRN maps to handler E122W2. It receives every stored attribute together with
			// its AV-prefixed counterpart, from AV12AFunATipo through AV19AFunAValInicializacion.
			// It returns FunAValIni, the type, FunAId and FunATabla, so those values on the client
			// are replaced after the transaction.
			setEventMetadata("AFTER TRN", "{handler:'E122W2',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'A1140FunATabla',fld:'FUNATABLA',pic:''},{av:'A1136FunAId',fld:'FUNAID',pic:'ZZZ9'},{av:'cmbFunATipo'},{av:'A1141FunATipo',fld:'FUNATIPO',pic:'',hsh:true},{av:'A1144FunAValIni',fld:'FUNAVALINI',pic:''},{av:'A1135FunADescri',fld:'FUNADESCRI',pic:''},{av:'A1137FunALongit',fld:'FUNALONGIT',pic:'ZZZ9'},{av:'A1134FunADecima',fld:'FUNADECIMA',pic:'Z9'},{av:'A1133FunAClasif',fld:'FUNACLASIF',pic:''},{av:'A1143FunAValida',fld:'FUNAVALIDA',pic:''},{av:'AV12AFunATipo',fld:'vAFUNATIPO',pic:''},{av:'AV13AFunAMayusculas',fld:'vAFUNAMAYUSCULAS',pic:'@!'},{av:'AV14AFunAObligatorio',fld:'vAFUNAOBLIGATORIO',pic:''},{av:'AV15AFunALongitud',fld:'vAFUNALONGITUD',pic:'ZZZ9'},{av:'AV16AFunADecimales',fld:'vAFUNADECIMALES',pic:'Z9'},{av:'AV17AFunAClasif',fld:'vAFUNACLASIF',pic:''},{av:'AV18AFunAValidacion',fld:'vAFUNAVALIDACION',pic:''},{av:'AV19AFunAValInicializacion',fld:'vAFUNAVALINICIALIZACION',pic:''},{av:'A1138FunAMayusc',fld:'FUNAMAYUSC',pic:'@!'},{av:'A1139FunAObliga',fld:'FUNAOBLIGA',pic:''},{av:'AV24inicializar',fld:'vINICIALIZAR',pic:'9'}]");
			setEventMetadata("AFTER TRN", ",oparms:[{av:'A1144FunAValIni',fld:'FUNAVALINI',pic:''},{av:'cmbFunATipo'},{av:'A1141FunATipo',fld:'FUNATIPO',pic:'',hsh:true},{av:'A1136FunAId',fld:'FUNAID',pic:'ZZZ9'},{av:'A1140FunATabla',fld:'FUNATABLA',pic:''},{av:'A1138FunAMayusc',fld:'FUNAMAYUSC',pic:'@!'},{av:'A1139FunAObliga',fld:'FUNAOBLIGA',pic:''},{av:'AV24inicializar',fld:'vINICIALIZAR',pic:'9'}]}");
			// The O-prefixed entries, such as O1141FunATipo, have no fld binding. Each Valid_
			// handler gets them alongside the bound A-prefixed value of the same attribute.
			setEventMetadata("VALID_FUNATIPO", "{handler:'Valid_Funatipo',iparms:[{av:'O1141FunATipo'},{av:'cmbFunATipo'},{av:'A1141FunATipo',fld:'FUNATIPO',pic:'',hsh:true},{av:'A1137FunALongit',fld:'FUNALONGIT',pic:'ZZZ9'},{av:'A1143FunAValida',fld:'FUNAVALIDA',pic:''},{av:'AV12AFunATipo',fld:'vAFUNATIPO',pic:''},{av:'A1138FunAMayusc',fld:'FUNAMAYUSC',pic:'@!'},{av:'A1139FunAObliga',fld:'FUNAOBLIGA',pic:''},{av:'AV24inicializar',fld:'vINICIALIZAR',pic:'9'}]");
			// Changing the type can return the Enabled property of the FUNALONGIT, FUNADECIMA and
			// FUNAVALIDA controls. It can also return new values for the length and the
			// validation. A change to this output list decides which dependent inputs the client
			// redraws.
			setEventMetadata("VALID_FUNATIPO", ",oparms:[{av:'A1137FunALongit',fld:'FUNALONGIT',pic:'ZZZ9'},{av:'edtFunALongit_Enabled',ctrl:'FUNALONGIT',prop:'Enabled'},{av:'edtFunADecima_Enabled',ctrl:'FUNADECIMA',prop:'Enabled'},{av:'edtFunAValida_Enabled',ctrl:'FUNAVALIDA',prop:'Enabled'},{av:'A1143FunAValida',fld:'FUNAVALIDA',pic:''},{av:'AV12AFunATipo',fld:'vAFUNATIPO',pic:''},{av:'A1138FunAMayusc',fld:'FUNAMAYUSC',pic:'@!'},{av:'A1139FunAObliga',fld:'FUNAOBLIGA',pic:''},{av:'AV24inicializar',fld:'vINICIALIZAR',pic:'9'}]}");
			setEventMetadata("VALID_FUNACLASIF", "{handler:'Valid_Funaclasif',iparms:[{av:'O1133FunAClasif'},{av:'A1133FunAClasif',fld:'FUNACLASIF',pic:''},{av:'AV17AFunAClasif',fld:'vAFUNACLASIF',pic:''},{av:'A1138FunAMayusc',fld:'FUNAMAYUSC',pic:'@!'},{av:'A1139FunAObliga',fld:'FUNAOBLIGA',pic:''},{av:'AV24inicializar',fld:'vINICIALIZAR',pic:'9'}]");
			setEventMetadata("VALID_FUNACLASIF", ",oparms:[{av:'AV17AFunAClasif',fld:'vAFUNACLASIF',pic:''},{av:'A1138FunAMayusc',fld:'FUNAMAYUSC',pic:'@!'},{av:'A1139FunAObliga',fld:'FUNAOBLIGA',pic:''},{av:'AV24inicializar',fld:'vINICIALIZAR',pic:'9'}]}");
			// Description validation is the only field check that also reads AV7FunAId. It returns
			// AV21Retorno and AV25msgFunADescripcion, so its result reaches the client as a return
			// code plus a message, not just as a field value.
			setEventMetadata("VALID_FUNADESCRI", "{handler:'Valid_Funadescri',iparms:[{av:'AV7FunAId',fld:'vFUNAID',pic:'ZZZ9'},{av:'O1135FunADescri'},{av:'A1135FunADescri',fld:'FUNADESCRI',pic:''},{av:'AV11AFunADescripcion',fld:'vAFUNADESCRIPCION',pic:''},{av:'AV25msgFunADescripcion',fld:'vMSGFUNADESCRIPCION',pic:''},{av:'AV21Retorno',fld:'vRETORNO',pic:'9'},{av:'A1138FunAMayusc',fld:'FUNAMAYUSC',pic:'@!'},{av:'A1139FunAObliga',fld:'FUNAOBLIGA',pic:''},{av:'AV24inicializar',fld:'vINICIALIZAR',pic:'9'}]");
			setEventMetadata("VALID_FUNADESCRI", ",oparms:[{av:'AV11AFunADescripcion',fld:'vAFUNADESCRIPCION',pic:''},{av:'AV7FunAId',fld:'vFUNAID',pic:'ZZZ9'},{av:'A1135FunADescri',fld:'FUNADESCRI',pic:''},{av:'AV21Retorno',fld:'vRETORNO',pic:'9'},{av:'AV25msgFunADescripcion',fld:'vMSGFUNADESCRIPCION',pic:''},{av:'A1138FunAMayusc',fld:'FUNAMAYUSC',pic:'@!'},{av:'A1139FunAObliga',fld:'FUNAOBLIGA',pic:''},{av:'AV24inicializar',fld:'vINICIALIZAR',pic:'9'}]}");
			// The length check reads the type, so the same length value can be judged differently
			// depending on the selected type.
			setEventMetadata("VALID_FUNALONGIT", "{handler:'Valid_Funalongit',iparms:[{av:'O1137FunALongit'},{av:'A1137FunALongit',fld:'FUNALONGIT',pic:'ZZZ9'},{av:'cmbFunATipo'},{av:'A1141FunATipo',fld:'FUNATIPO',pic:'',hsh:true},{av:'AV15AFunALongitud',fld:'vAFUNALONGITUD',pic:'ZZZ9'},{av:'A1138FunAMayusc',fld:'FUNAMAYUSC',pic:'@!'},{av:'A1139FunAObliga',fld:'FUNAOBLIGA',pic:''},{av:'AV24inicializar',fld:'vINICIALIZAR',pic:'9'}]");
			setEventMetadata("VALID_FUNALONGIT", ",oparms:[{av:'AV15AFunALongitud',fld:'vAFUNALONGITUD',pic:'ZZZ9'},{av:'A1138FunAMayusc',fld:'FUNAMAYUSC',pic:'@!'},{av:'A1139FunAObliga',fld:'FUNAOBLIGA',pic:''},{av:'AV24inicializar',fld:'vINICIALIZAR',pic:'9'}]}");
			// The decimals check receives both the type and the current length A1137FunALongit, so
			// decimals are validated against the length already entered.
			setEventMetadata("VALID_FUNADECIMA", "{handler:'Valid_Funadecima',iparms:[{av:'O1134FunADecima'},{av:'A1134FunADecima',fld:'FUNADECIMA',pic:'Z9'},{av:'cmbFunATipo'},{av:'A1141FunATipo',fld:'FUNATIPO',pic:'',hsh:true},{av:'A1137FunALongit',fld:'FUNALONGIT',pic:'ZZZ9'},{av:'AV16AFunADecimales',fld:'vAFUNADECIMALES',pic:'Z9'},{av:'A1138FunAMayusc',fld:'FUNAMAYUSC',pic:'@!'},{av:'A1139FunAObliga',fld:'FUNAOBLIGA',pic:''},{av:'AV24inicializar',fld:'vINICIALIZAR',pic:'9'}]");
			setEventMetadata("VALID_FUNADECIMA", ",oparms:[{av:'AV16AFunADecimales',fld:'vAFUNADECIMALES',pic:'Z9'},{av:'A1138FunAMayusc',fld:'FUNAMAYUSC',pic:'@!'},{av:'A1139FunAObliga',fld:'FUNAOBLIGA',pic:''},{av:'AV24inicializar',fld:'vINICIALIZAR',pic:'9'}]}");
			setEventMetadata("VALID_FUNAMAYUSC", "{handler:'Valid_Funamayusc',iparms:[{av:'O1138FunAMayusc'},{av:'cmbFunATipo'},{av:'A1141FunATipo',fld:'FUNATIPO',pic:'',hsh:true},{av:'AV13AFunAMayusculas',fld:'vAFUNAMAYUSCULAS',pic:'@!'},{av:'A1138FunAMayusc',fld:'FUNAMAYUSC',pic:'@!'},{av:'A1139FunAObliga',fld:'FUNAOBLIGA',pic:''},{av:'AV24inicializar',fld:'vINICIALIZAR',pic:'9'}]");
			setEventMetadata("VALID_FUNAMAYUSC", ",oparms:[{av:'AV13AFunAMayusculas',fld:'vAFUNAMAYUSCULAS',pic:'@!'},{av:'A1138FunAMayusc',fld:'FUNAMAYUSC',pic:'@!'},{av:'A1139FunAObliga',fld:'FUNAOBLIGA',pic:''},{av:'AV24inicializar',fld:'vINICIALIZAR',pic:'9'}]}");
			setEventMetadata("VALID_FUNAOBLIGA", "{handler:'Valid_Funaobliga',iparms:[{av:'O1139FunAObliga'},{av:'cmbFunATipo'},{av:'A1141FunATipo',fld:'FUNATIPO',pic:'',hsh:true},{av:'AV14AFunAObligatorio',fld:'vAFUNAOBLIGATORIO',pic:''},{av:'A1138FunAMayusc',fld:'FUNAMAYUSC',pic:'@!'},{av:'A1139FunAObliga',fld:'FUNAOBLIGA',pic:''},{av:'AV24inicializar',fld:'vINICIALIZAR',pic:'9'}]");
			setEventMetadata("VALID_FUNAOBLIGA", ",oparms:[{av:'AV14AFunAObligatorio',fld:'vAFUNAOBLIGATORIO',pic:''},{av:'A1138FunAMayusc',fld:'FUNAMAYUSC',pic:'@!'},{av:'A1139FunAObliga',fld:'FUNAOBLIGA',pic:''},{av:'AV24inicializar',fld:'vINICIALIZAR',pic:'9'}]}");
			// Validation of FUNAVALIDA is the only field check that receives Gx_mode. It also gets
			// the id, length, decimals and description, and returns its verdict in
			// AV22msgValFunAValor.
			setEventMetadata("VALID_FUNAVALIDA", "{handler:'Valid_Funavalida',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'O1143FunAValida'},{av:'A1143FunAValida',fld:'FUNAVALIDA',pic:''},{av:'cmbFunATipo'},{av:'A1141FunATipo',fld:'FUNATIPO',pic:'',hsh:true},{av:'A1136FunAId',fld:'FUNAID',pic:'ZZZ9'},{av:'A1137FunALongit',fld:'FUNALONGIT',pic:'ZZZ9'},{av:'A1134FunADecima',fld:'FUNADECIMA',pic:'Z9'},{av:'A1135FunADescri',fld:'FUNADESCRI',pic:''},{av:'AV22msgValFunAValor',fld:'vMSGVALFUNAVALOR',pic:''},{av:'AV18AFunAValidacion',fld:'vAFUNAVALIDACION',pic:''},{av:'A1138FunAMayusc',fld:'FUNAMAYUSC',pic:'@!'},{av:'A1139FunAObliga',fld:'FUNAOBLIGA',pic:''},{av:'AV24inicializar',fld:'vINICIALIZAR',pic:'9'}]");
			setEventMetadata("VALID_FUNAVALIDA", ",oparms:[{av:'AV18AFunAValidacion',fld:'vAFUNAVALIDACION',pic:''},{av:'AV22msgValFunAValor',fld:'vMSGVALFUNAVALOR',pic:''},{av:'A1138FunAMayusc',fld:'FUNAMAYUSC',pic:'@!'},{av:'A1139FunAObliga',fld:'FUNAOBLIGA',pic:''},{av:'AV24inicializar',fld:'vINICIALIZAR',pic:'9'}]}");
			// The initial-value check writes A1144FunAValIni back to the client, so it can change
			// the entered initial value as well as report through AV23msgValInicializacion.
			setEventMetadata("VALID_FUNAVALINI", "{handler:'Valid_Funavalini',iparms:[{av:'O1144FunAValIni'},{av:'A1144FunAValIni',fld:'FUNAVALINI',pic:''},{av:'cmbFunATipo'},{av:'A1141FunATipo',fld:'FUNATIPO',pic:'',hsh:true},{av:'A1137FunALongit',fld:'FUNALONGIT',pic:'ZZZ9'},{av:'A1134FunADecima',fld:'FUNADECIMA',pic:'Z9'},{av:'A1135FunADescri',fld:'FUNADESCRI',pic:''},{av:'A1143FunAValida',fld:'FUNAVALIDA',pic:''},{av:'AV19AFunAValInicializacion',fld:'vAFUNAVALINICIALIZACION',pic:''},{av:'AV23msgValInicializacion',fld:'vMSGVALINICIALIZACION',pic:''},{av:'A1138FunAMayusc',fld:'FUNAMAYUSC',pic:'@!'},{av:'A1139FunAObliga',fld:'FUNAOBLIGA',pic:''},{av:'AV24inicializar',fld:'vINICIALIZAR',pic:'9'}]");
			setEventMetadata("VALID_FUNAVALINI", ",oparms:[{av:'A1144FunAValIni',fld:'FUNAVALINI',pic:''},{av:'AV19AFunAValInicializacion',fld:'vAFUNAVALINICIALIZACION',pic:''},{av:'AV23msgValInicializacion',fld:'vMSGVALINICIALIZACION',pic:''},{av:'A1138FunAMayusc',fld:'FUNAMAYUSC',pic:'@!'},{av:'A1139FunAObliga',fld:'FUNAOBLIGA',pic:''},{av:'AV24inicializar',fld:'vINICIALIZAR',pic:'9'}]}");
			// The handler for the inicializar variable exchanges only the three values carried by
			// every event.
			setEventMetadata("VALIDV_INICIALIZAR", "{handler:'Validv_Inicializar',iparms:[{av:'A1138FunAMayusc',fld:'FUNAMAYUSC',pic:'@!'},{av:'A1139FunAObliga',fld:'FUNAOBLIGA',pic:''},{av:'AV24inicializar',fld:'vINICIALIZAR',pic:'9'}]");
			setEventMetadata("VALIDV_INICIALIZAR", ",oparms:[{av:'A1138FunAMayusc',fld:'FUNAMAYUSC',pic:'@!'},{av:'A1139FunAObliga',fld:'FUNAOBLIGA',pic:''},{av:'AV24inicializar',fld:'vINICIALIZAR',pic:'9'}]}");
		}

		/// <summary>
		/// Tear-down runs in a fixed order. Buffered output is written first, then the cursor is
		/// closed, and connections are closed last.
		/// </summary>
		public override void cleanup()
		{
			base.flushBuffer();
			// Closing the cursor before CloseConnections releases it while its connection is still
			// open.
			CloseOpenCursors();
			// When IsMain is false, the connections held by context are left open, and only the
			// cursor is released here.
			if (IsMain)
			{
				context.CloseConnections();
			}
		}
	}
}

/*
 * Recomputes which inputs of the education form are enabled or visible and fills derived fields
 * from the current record. It branches on the completion code, the education type, the area flag,
 * the level number and the career and institution codes. Every field it changes is sent to the
 * client right away through AssignProp or AssignAttri, so the page matches the server values. Old
 * O-prefixed values are copied into AV variables, and description attributes are copied into
 * h-prefixed fields.
 */
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebRemoting;
using GeneXus.WebServices;
using GeneXus.WebServices.WSHelper;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Programs;
using System.Web.Configuration;
using GeneXus.Programs.persona_educativa;
namespace GeneXus.Programs
{
	public partial class educacio : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Each control gets an explicit value on both branches where an else exists, so state left
		/// from a previous record is overwritten. Controls with only a hide branch keep whatever
		/// visibility they already had.
		/// </summary>
		protected void OnLoadActions37111( )
		{
			// The finish year input is disabled only for completion "E" with type "F". Every other
			// combination enables it again.
			if ( StringUtil.StrCmp(A1187EdCompl, "E") == 0 && StringUtil.StrCmp(AV9TipoEdu, "F") == 0 )
			{
				edtEdFinaliza_Enabled = 0;
				AssignProp("", false, edtEdFinaliza_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEdFinaliza_Enabled), 5, 0), true);
			}
			else
			{
				edtEdFinaliza_Enabled = 1;
				AssignProp("", false, edtEdFinaliza_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEdFinaliza_Enabled), 5, 0), true);
			}
			// The same condition also clears the value to 0 and sets the n flag to false. The
			// field then holds an explicit zero rather than null, formatted with 4 digits.
			if ( StringUtil.StrCmp(A1187EdCompl, "E") == 0 && StringUtil.StrCmp(AV9TipoEdu, "F") == 0 )
			{
				A1186EdFinaliza = 0;
				n1186EdFinaliza = false;
				AssignAttri("", false, "A1186EdFinaliza", StringUtil.LTrimStr( (decimal)(A1186EdFinaliza), 4, 0));
			}
			// For completion "C" with type "F", both the last-approved number input and its type
			// combo are disabled. Otherwise both are enabled.
			if ( StringUtil.StrCmp(A1187EdCompl, "C") == 0 && StringUtil.StrCmp(AV9TipoEdu, "F") == 0 )
			{
				edtEdUltAprob_Enabled = 0;
				AssignProp("", false, edtEdUltAprob_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEdUltAprob_Enabled), 5, 0), true);
			}
			else
			{
				edtEdUltAprob_Enabled = 1;
				AssignProp("", false, edtEdUltAprob_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEdUltAprob_Enabled), 5, 0), true);
			}
			if ( StringUtil.StrCmp(A1187EdCompl, "C") == 0 && StringUtil.StrCmp(AV9TipoEdu, "F") == 0 )
			{
				cmbEdUltAprTi.Enabled = 0;
				AssignProp("", false, cmbEdUltAprTi_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbEdUltAprTi.Enabled), 5, 0), true);
			}
			else
			{
				cmbEdUltAprTi.Enabled = 1;
				AssignProp("", false, cmbEdUltAprTi_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbEdUltAprTi.Enabled), 5, 0), true);
			}
			// The last-approved number is zeroed here, before ultaprotexto runs further down, so
			// the generated text uses this zero. For example, "C" with "F" and a stored 5 produces
			// text from 0.
			if ( StringUtil.StrCmp(A1187EdCompl, "C") == 0 && StringUtil.StrCmp(AV9TipoEdu, "F") == 0 )
			{
				A1188EdUltAprob = 0;
				n1188EdUltAprob = false;
				AssignAttri("", false, "A1188EdUltAprob", StringUtil.LTrimStr( (decimal)(A1188EdUltAprob), 2, 0));
			}
			// With flag "N" the career id is disabled; any other flag value enables it.
			if ( StringUtil.StrCmp(A1195NiPideArea, "N") == 0 )
			{
				edtCarrId_Enabled = 0;
				AssignProp("", false, edtCarrId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarrId_Enabled), 5, 0), true);
			}
			else
			{
				edtCarrId_Enabled = 1;
				AssignProp("", false, edtCarrId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarrId_Enabled), 5, 0), true);
			}
			// The label and help image are only hidden here and are never made visible in this
			// method.
			if ( StringUtil.StrCmp(A1195NiPideArea, "N") == 0 )
			{
				lblTextblockeducarrdesc_Visible = 0;
				AssignProp("", false, lblTextblockeducarrdesc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockeducarrdesc_Visible), 5, 0), true);
			}
			if ( StringUtil.StrCmp(A1195NiPideArea, "N") == 0 )
			{
				imgHelpcarrera_Visible = 0;
				AssignProp("", false, imgHelpcarrera_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgHelpcarrera_Visible), 5, 0), true);
			}
			// The free-text career field is shown only when the career id is "O" and the flag is
			// "S". If the id is "O" and the flag is neither "N" nor "S", neither branch runs and
			// visibility is left unchanged.
			if ( StringUtil.StrCmp(A1171CarrId, "O") != 0 || StringUtil.StrCmp(A1195NiPideArea, "N") == 0 )
			{
				edtEduCarrDes_Visible = 0;
				AssignProp("", false, edtEduCarrDes_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEduCarrDes_Visible), 5, 0), true);
			}
			else
			{
				if ( StringUtil.StrCmp(A1171CarrId, "O") == 0 && StringUtil.StrCmp(A1195NiPideArea, "S") == 0 )
				{
					edtEduCarrDes_Visible = 1;
					AssignProp("", false, edtEduCarrDes_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEduCarrDes_Visible), 5, 0), true);
				}
			}
			// A level id of 1 or 2 (any value up to 2) disables the area input, while 3 enables
			// it. The same bound hides the label and help image below.
			if ( A1180NiId <= 2 )
			{
				edtArId_Enabled = 0;
				AssignProp("", false, edtArId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtArId_Enabled), 5, 0), true);
			}
			else
			{
				edtArId_Enabled = 1;
				AssignProp("", false, edtArId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtArId_Enabled), 5, 0), true);
			}
			if ( A1180NiId <= 2 )
			{
				lblTextblockedcompl2_Visible = 0;
				AssignProp("", false, lblTextblockedcompl2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockedcompl2_Visible), 5, 0), true);
			}
			if ( A1180NiId <= 2 )
			{
				imgHelparea_Visible = 0;
				AssignProp("", false, imgHelparea_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgHelparea_Visible), 5, 0), true);
			}
			// Copies of the old values, written into AV variables and pushed to the client.
			AV22ANiId = O1180NiId;
			AssignAttri("", false, "AV22ANiId", StringUtil.LTrimStr( (decimal)(AV22ANiId), 6, 0));
			AV11AArId = O1196ArId;
			AssignAttri("", false, "AV11AArId", StringUtil.LTrimStr( (decimal)(AV11AArId), 6, 0));
			// For any institution other than "O", the free-text description is replaced by the
			// catalogue description and the input is hidden. For "O", the typed text is kept and
			// the input is shown.
			if ( StringUtil.StrCmp(A1173InsId, "O") != 0 )
			{
				A1183EduInsDesc = A1174InsDesc;
				AssignAttri("", false, "A1183EduInsDesc", A1183EduInsDesc);
			}
			if ( StringUtil.StrCmp(A1173InsId, "O") != 0 )
			{
				edtEduInsDesc_Visible = 0;
				AssignProp("", false, edtEduInsDesc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEduInsDesc_Visible), 5, 0), true);
			}
			else
			{
				// Within the else branch this check is always true, so the field is always made
				// visible there.
				if ( StringUtil.StrCmp(A1173InsId, "O") == 0 )
				{
					edtEduInsDesc_Visible = 1;
					AssignProp("", false, edtEduInsDesc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEduInsDesc_Visible), 5, 0), true);
				}
			}
			AV21AInsId = O1173InsId;
			AssignAttri("", false, "AV21AInsId", AV21AInsId);
			// Same copy rule as for institutions, with the n flag cleared. Visibility of this
			// field was already set above.
			if ( StringUtil.StrCmp(A1171CarrId, "O") != 0 )
			{
				A1184EduCarrDes = A1172CarrDesc;
				n1184EduCarrDes = false;
				AssignAttri("", false, "A1184EduCarrDes", A1184EduCarrDes);
			}
			AV12ACarrId = O1171CarrId;
			AssignAttri("", false, "AV12ACarrId", AV12ACarrId);
			AV17AEdInicio = O1185EdInicio;
			AssignAttri("", false, "AV17AEdInicio", StringUtil.LTrimStr( (decimal)(AV17AEdInicio), 4, 0));
			AV16AEdFinalizacion = O1186EdFinaliza;
			AssignAttri("", false, "AV16AEdFinalizacion", StringUtil.LTrimStr( (decimal)(AV16AEdFinalizacion), 4, 0));
			AV15AEdCompl = O1187EdCompl;
			AssignAttri("", false, "AV15AEdCompl", AV15AEdCompl);
			// GXt_char3 starts with the current text and receives the out value from ultaprotexto.
			// That value is built from the last-approved number and type.
			GXt_char3 = A1201EdTxtUltAp;
			new ultaprotexto(context ).execute(  A1188EdUltAprob,  A1200EdUltAprTi, out  GXt_char3) ;
			A1201EdTxtUltAp = GXt_char3;
			AssignAttri("", false, "A1201EdTxtUltAp", A1201EdTxtUltAp);
			AV19AEdUltAprob = O1188EdUltAprob;
			AssignAttri("", false, "AV19AEdUltAprob", StringUtil.LTrimStr( (decimal)(AV19AEdUltAprob), 2, 0));
			AV20AEdUltAprTipo = O1200EdUltAprTi;
			AssignAttri("", false, "AV20AEdUltAprTipo", AV20AEdUltAprTipo);
			AV14AEdCntMatApr = O1199EdCntMatAp;
			AssignAttri("", false, "AV14AEdCntMatApr", StringUtil.LTrimStr( (decimal)(AV14AEdCntMatApr), 2, 0));
			AV13AEdCargaHoraria = O1189EdCargaHor;
			AssignAttri("", false, "AV13AEdCargaHoraria", StringUtil.LTrimStr( (decimal)(AV13AEdCargaHoraria), 4, 0));
			AV18AEdObservaciones = O1191EdObservac;
			AssignAttri("", false, "AV18AEdObservaciones", AV18AEdObservaciones);
			// The h-prefixed fields receive the description of each related record for level,
			// country, area, institution and career.
			h1180NiId = A1181NiDesc;
			AssignAttri("", false, "h1180NiId", h1180NiId);
			h1448PaiIdEdu = A1449PaiNomEdu;
			AssignAttri("", false, "h1448PaiIdEdu", h1448PaiIdEdu);
			h1196ArId = A1197ArDesc;
			AssignAttri("", false, "h1196ArId", h1196ArId);
			h1173InsId = A1174InsDesc;
			AssignAttri("", false, "h1173InsId", h1173InsId);
			h1171CarrId = A1172CarrDesc;
			AssignAttri("", false, "h1171CarrId", h1171CarrId);
		}

	}
}

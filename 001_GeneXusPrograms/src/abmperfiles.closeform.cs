/*
 * Writes the hidden inputs and closing markup that end the abmperfiles web form, so that the
 * screen's state travels back to the server on the next request. RenderHtmlCloseForm is the entry
 * point. It first calls SendCloseFormHiddens, which emits grid counters, record attributes, the
 * screen mode, a long set of string variables, a structured global object and grid paging values.
 * It then adds the framework's focus, encryption-key, security-token, component, command and state
 * fields, closes the form tag and finally includes the page scripts. Most string variables are
 * sent alongside a gxhash_ companion, a signed token computed from the same value.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http;
using System.Xml.Serialization;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Data.ADO;
namespace GeneXus.Programs
{
	public partial class abmperfiles : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Emits every hidden input the form needs at close time. It must run while the form
		/// element is still open, because RenderHtmlCloseForm writes the closing tag only after
		/// this returns.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			// The integrity footer hashes are sent first, before any of the hidden fields below.
			send_integrity_footer_hashes( ) ;
			// The grid row count is formatted by NToC to width 8 with no decimals, and LTrim
			// strips the leading padding. For example, a count of 12 becomes "12" rather than a
			// space-padded string.
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_40", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_40), 8, 0, ",", "")));
			// String attributes are right-trimmed before writing, so fixed-length padding is not
			// sent to the client.
			GxWebStd.gx_hidden_field( context, "TRAPERFILE", StringUtil.RTrim( A1300TraPerfile));
			// Width 3 and no decimals give room for correlatives of up to three digits. A value of
			// 7 is written as "7" once LTrim removes the padding.
			GxWebStd.gx_hidden_field( context, "vPRFCORRELATIVO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV78PrfCorrelativo), 3, 0, ",", "")));
			// The current tab index is formatted to a single digit, so the tab state round-trips
			// as one character such as "2".
			GxWebStd.gx_hidden_field( context, "vTABACTUAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV85tabActual), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vMAL", StringUtil.RTrim( AV65mal));
			GxWebStd.gx_hidden_field( context, "vPERMISOS", StringUtil.RTrim( AV73Permisos));
			// The global structured variable is delivered differently depending on whether the
			// request arrived through Ajax.
			if ( context.isAjaxRequest( ) )
			{
				// On an Ajax request the object is assigned into the Ajax response as an attribute
				// named vSDTGLOBAL instead of being written as an ordinary hidden input.
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTGLOBAL", AV83sdtGlobal);
			}
			else
			{
				// On a full page render the object is registered as a hidden structured value
				// under the same name, so both paths expose it as vSDTGLOBAL.
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTGLOBAL", AV83sdtGlobal);
			}
			// The transaction mode is sent in plain form and is paired with a signed token on the
			// next line.
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			// The token for the mode is computed over the value formatted with picture "@!", while
			// the permission variables below use an empty picture. Any later comparison has to
			// format the value the same way to get a matching token.
			GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
			// The record key and the user data attributes are written as plain hidden fields
			// without a gxhash_ companion.
			GxWebStd.gx_hidden_field( context, "PRFCLAVE", StringUtil.RTrim( A917PrfClave));
			// PRFDATOS is the only string attribute here written without RTrim, so its value is
			// sent exactly as held, trailing spaces included.
			GxWebStd.gx_hidden_field( context, "PRFDATOS", A918PrfDatos);
			GxWebStd.gx_hidden_field( context, "USUDATOS", StringUtil.RTrim( A1066UsuDatos));
			// From here through vCLAVE, each variable is written twice: once as its right-trimmed
			// value and once as a gxhash_ field carrying a signed token of that value formatted
			// with an empty picture. The token has to be built from the same trimmed, formatted
			// string as the plain field, or the two will not correspond.
			GxWebStd.gx_hidden_field( context, "vMANTFUNCIONARIOS", StringUtil.RTrim( AV66MantFuncionarios));
			// Each GetSecureSignedToken call passes an empty first argument, the same as the vMODE
			// token above.
			GxWebStd.gx_hidden_field( context, "gxhash_vMANTFUNCIONARIOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV66MantFuncionarios, "")), context));
			GxWebStd.gx_hidden_field( context, "vMOVIMIENTOS", StringUtil.RTrim( AV70Movimientos));
			GxWebStd.gx_hidden_field( context, "gxhash_vMOVIMIENTOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV70Movimientos, "")), context));
			GxWebStd.gx_hidden_field( context, "vLIQUIDACION", StringUtil.RTrim( AV63Liquidacion));
			GxWebStd.gx_hidden_field( context, "gxhash_vLIQUIDACION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV63Liquidacion, "")), context));
			// Each new variable added to this sequence needs both lines, the plain field and its
			// gxhash_ partner, to follow the pattern used throughout this block.
			GxWebStd.gx_hidden_field( context, "vCONFIRMALIQ", StringUtil.RTrim( AV23ConfirmaLiq));
			GxWebStd.gx_hidden_field( context, "gxhash_vCONFIRMALIQ", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV23ConfirmaLiq, "")), context));
			GxWebStd.gx_hidden_field( context, "vELIMLIQCONF", StringUtil.RTrim( AV31ElimLiqConf));
			GxWebStd.gx_hidden_field( context, "gxhash_vELIMLIQCONF", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV31ElimLiqConf, "")), context));
			GxWebStd.gx_hidden_field( context, "vRESTRESPALDO", StringUtil.RTrim( AV81RestRespaldo));
			GxWebStd.gx_hidden_field( context, "gxhash_vRESTRESPALDO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV81RestRespaldo, "")), context));
			GxWebStd.gx_hidden_field( context, "vCONCEPTOS", StringUtil.RTrim( AV21Conceptos));
			GxWebStd.gx_hidden_field( context, "gxhash_vCONCEPTOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV21Conceptos, "")), context));
			GxWebStd.gx_hidden_field( context, "vOTRASTABLAS", StringUtil.RTrim( AV71Otrastablas));
			GxWebStd.gx_hidden_field( context, "gxhash_vOTRASTABLAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV71Otrastablas, "")), context));
			GxWebStd.gx_hidden_field( context, "vINFORMES", StringUtil.RTrim( AV62Informes));
			GxWebStd.gx_hidden_field( context, "gxhash_vINFORMES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV62Informes, "")), context));
			GxWebStd.gx_hidden_field( context, "vCONFIGURACION", StringUtil.RTrim( AV22Configuracion));
			GxWebStd.gx_hidden_field( context, "gxhash_vCONFIGURACION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV22Configuracion, "")), context));
			GxWebStd.gx_hidden_field( context, "vAUDITORIA", StringUtil.RTrim( AV7Auditoria));
			GxWebStd.gx_hidden_field( context, "gxhash_vAUDITORIA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7Auditoria, "")), context));
			GxWebStd.gx_hidden_field( context, "vPROGEXTERNOS", StringUtil.RTrim( AV80ProgExternos));
			GxWebStd.gx_hidden_field( context, "gxhash_vPROGEXTERNOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV80ProgExternos, "")), context));
			GxWebStd.gx_hidden_field( context, "vFICHAS", StringUtil.RTrim( AV33Fichas));
			GxWebStd.gx_hidden_field( context, "gxhash_vFICHAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV33Fichas, "")), context));
			GxWebStd.gx_hidden_field( context, "vPLANILLAMOVS", StringUtil.RTrim( AV74PlanillaMovs));
			GxWebStd.gx_hidden_field( context, "gxhash_vPLANILLAMOVS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV74PlanillaMovs, "")), context));
			GxWebStd.gx_hidden_field( context, "vMARCAS", StringUtil.RTrim( AV67Marcas));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARCAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV67Marcas, "")), context));
			GxWebStd.gx_hidden_field( context, "vELIMEMPRESA", StringUtil.RTrim( AV30ElimEmpresa));
			GxWebStd.gx_hidden_field( context, "gxhash_vELIMEMPRESA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV30ElimEmpresa, "")), context));
			GxWebStd.gx_hidden_field( context, "vCOPIAREMPRESA", StringUtil.RTrim( AV25CopiarEmpresa));
			GxWebStd.gx_hidden_field( context, "gxhash_vCOPIAREMPRESA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV25CopiarEmpresa, "")), context));
			GxWebStd.gx_hidden_field( context, "vVERIMPORTE", StringUtil.RTrim( AV95VerImporte));
			GxWebStd.gx_hidden_field( context, "gxhash_vVERIMPORTE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV95VerImporte, "")), context));
			GxWebStd.gx_hidden_field( context, "vMARCASXDIA", StringUtil.RTrim( AV68MarcasxDia));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARCASXDIA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV68MarcasxDia, "")), context));
			GxWebStd.gx_hidden_field( context, "vCRONOTURNOS", StringUtil.RTrim( AV27CronoTurnos));
			GxWebStd.gx_hidden_field( context, "gxhash_vCRONOTURNOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV27CronoTurnos, "")), context));
			GxWebStd.gx_hidden_field( context, "vCRONOFUNCIONARIO", StringUtil.RTrim( AV26CronoFuncionario));
			GxWebStd.gx_hidden_field( context, "gxhash_vCRONOFUNCIONARIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV26CronoFuncionario, "")), context));
			GxWebStd.gx_hidden_field( context, "vHORARIOS", StringUtil.RTrim( AV60Horarios));
			GxWebStd.gx_hidden_field( context, "gxhash_vHORARIOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV60Horarios, "")), context));
			GxWebStd.gx_hidden_field( context, "vTURNOS", StringUtil.RTrim( AV88Turnos));
			GxWebStd.gx_hidden_field( context, "gxhash_vTURNOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV88Turnos, "")), context));
			GxWebStd.gx_hidden_field( context, "vCONTROLVISTA", StringUtil.RTrim( AV24ControlVista));
			GxWebStd.gx_hidden_field( context, "gxhash_vCONTROLVISTA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV24ControlVista, "")), context));
			GxWebStd.gx_hidden_field( context, "vGENMOV", StringUtil.RTrim( AV37GenMov));
			GxWebStd.gx_hidden_field( context, "gxhash_vGENMOV", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV37GenMov, "")), context));
			GxWebStd.gx_hidden_field( context, "vFUNCIONARIOS", StringUtil.RTrim( AV35Funcionarios));
			GxWebStd.gx_hidden_field( context, "gxhash_vFUNCIONARIOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV35Funcionarios, "")), context));
			GxWebStd.gx_hidden_field( context, "vTARJETAS", StringUtil.RTrim( AV86Tarjetas));
			GxWebStd.gx_hidden_field( context, "gxhash_vTARJETAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV86Tarjetas, "")), context));
			GxWebStd.gx_hidden_field( context, "vELIMAR", StringUtil.RTrim( AV29EliMar));
			GxWebStd.gx_hidden_field( context, "gxhash_vELIMAR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV29EliMar, "")), context));
			GxWebStd.gx_hidden_field( context, "vGENINFORMES", StringUtil.RTrim( AV36GenInformes));
			GxWebStd.gx_hidden_field( context, "gxhash_vGENINFORMES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV36GenInformes, "")), context));
			// The ten category variables vCAT0 to vCAT9 form a contiguous run that follows the
			// same plain-plus-signed pattern. Each one is sent separately rather than as a
			// collection.
			GxWebStd.gx_hidden_field( context, "vCAT0", StringUtil.RTrim( AV10Cat0));
			GxWebStd.gx_hidden_field( context, "gxhash_vCAT0", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10Cat0, "")), context));
			GxWebStd.gx_hidden_field( context, "vCAT1", StringUtil.RTrim( AV11Cat1));
			GxWebStd.gx_hidden_field( context, "gxhash_vCAT1", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV11Cat1, "")), context));
			GxWebStd.gx_hidden_field( context, "vCAT2", StringUtil.RTrim( AV12Cat2));
			GxWebStd.gx_hidden_field( context, "gxhash_vCAT2", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV12Cat2, "")), context));
			GxWebStd.gx_hidden_field( context, "vCAT3", StringUtil.RTrim( AV13Cat3));
			GxWebStd.gx_hidden_field( context, "gxhash_vCAT3", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13Cat3, "")), context));
			GxWebStd.gx_hidden_field( context, "vCAT4", StringUtil.RTrim( AV14Cat4));
			GxWebStd.gx_hidden_field( context, "gxhash_vCAT4", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV14Cat4, "")), context));
			GxWebStd.gx_hidden_field( context, "vCAT5", StringUtil.RTrim( AV15Cat5));
			GxWebStd.gx_hidden_field( context, "gxhash_vCAT5", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV15Cat5, "")), context));
			GxWebStd.gx_hidden_field( context, "vCAT6", StringUtil.RTrim( AV16Cat6));
			GxWebStd.gx_hidden_field( context, "gxhash_vCAT6", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16Cat6, "")), context));
			GxWebStd.gx_hidden_field( context, "vCAT7", StringUtil.RTrim( AV17Cat7));
			GxWebStd.gx_hidden_field( context, "gxhash_vCAT7", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17Cat7, "")), context));
			GxWebStd.gx_hidden_field( context, "vCAT8", StringUtil.RTrim( AV18Cat8));
			GxWebStd.gx_hidden_field( context, "gxhash_vCAT8", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV18Cat8, "")), context));
			GxWebStd.gx_hidden_field( context, "vCAT9", StringUtil.RTrim( AV19Cat9));
			GxWebStd.gx_hidden_field( context, "gxhash_vCAT9", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV19Cat9, "")), context));
			// These variables continue the signed pattern. The names used in the hidden field are
			// the upper-case variable names prefixed with "v", and the client form refers to them
			// by those names.
			GxWebStd.gx_hidden_field( context, "vMOVELIMOD", StringUtil.RTrim( AV69MovEliMod));
			GxWebStd.gx_hidden_field( context, "gxhash_vMOVELIMOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV69MovEliMod, "")), context));
			GxWebStd.gx_hidden_field( context, "vSCARH", StringUtil.RTrim( AV82Scarh));
			GxWebStd.gx_hidden_field( context, "gxhash_vSCARH", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV82Scarh, "")), context));
			GxWebStd.gx_hidden_field( context, "vDEC3100", StringUtil.RTrim( AV28Dec3100));
			GxWebStd.gx_hidden_field( context, "gxhash_vDEC3100", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV28Dec3100, "")), context));
			GxWebStd.gx_hidden_field( context, "vFONASA", StringUtil.RTrim( AV34Fonasa));
			GxWebStd.gx_hidden_field( context, "gxhash_vFONASA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV34Fonasa, "")), context));
			GxWebStd.gx_hidden_field( context, "vSUPERVISA", StringUtil.RTrim( AV84Supervisa));
			GxWebStd.gx_hidden_field( context, "gxhash_vSUPERVISA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV84Supervisa, "")), context));
			GxWebStd.gx_hidden_field( context, "vANOTLEIDAS", StringUtil.RTrim( AV6AnotLeidas));
			GxWebStd.gx_hidden_field( context, "gxhash_vANOTLEIDAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV6AnotLeidas, "")), context));
			GxWebStd.gx_hidden_field( context, "vCAMBELIMTODO", StringUtil.RTrim( AV9CambElimTodo));
			GxWebStd.gx_hidden_field( context, "gxhash_vCAMBELIMTODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9CambElimTodo, "")), context));
			GxWebStd.gx_hidden_field( context, "vINCCONSOLIDACION", StringUtil.RTrim( AV61IncConsolidacion));
			GxWebStd.gx_hidden_field( context, "gxhash_vINCCONSOLIDACION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV61IncConsolidacion, "")), context));
			// The AGH-prefixed variables form their own group, still sent as value and gxhash_
			// pairs. Their order here does not follow the numeric order of the AV variables, so
			// any new entry should be placed by hand.
			GxWebStd.gx_hidden_field( context, "vAGHFICFUN", StringUtil.RTrim( AV112AGHFicFun));
			GxWebStd.gx_hidden_field( context, "gxhash_vAGHFICFUN", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV112AGHFicFun, "")), context));
			GxWebStd.gx_hidden_field( context, "vAGHDATGENERALES", StringUtil.RTrim( AV100AGHDatGenerales));
			GxWebStd.gx_hidden_field( context, "gxhash_vAGHDATGENERALES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV100AGHDatGenerales, "")), context));
			GxWebStd.gx_hidden_field( context, "vAGHDOCUMENTOS", StringUtil.RTrim( AV105AGHDocumentos));
			GxWebStd.gx_hidden_field( context, "gxhash_vAGHDOCUMENTOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV105AGHDocumentos, "")), context));
			GxWebStd.gx_hidden_field( context, "vAGHFAMILIARES", StringUtil.RTrim( AV111AGHFamiliares));
			GxWebStd.gx_hidden_field( context, "gxhash_vAGHFAMILIARES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV111AGHFamiliares, "")), context));
			GxWebStd.gx_hidden_field( context, "vAGHEDUCACION", StringUtil.RTrim( AV106AGHEducacion));
			GxWebStd.gx_hidden_field( context, "gxhash_vAGHEDUCACION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV106AGHEducacion, "")), context));
			GxWebStd.gx_hidden_field( context, "vAGHLEGAJO", StringUtil.RTrim( AV113AGHLegajo));
			GxWebStd.gx_hidden_field( context, "gxhash_vAGHLEGAJO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV113AGHLegajo, "")), context));
			GxWebStd.gx_hidden_field( context, "vAGHCARGO", StringUtil.RTrim( AV98AGHCargo));
			GxWebStd.gx_hidden_field( context, "gxhash_vAGHCARGO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV98AGHCargo, "")), context));
			GxWebStd.gx_hidden_field( context, "vAGHF3100", StringUtil.RTrim( AV110AGHF3100));
			GxWebStd.gx_hidden_field( context, "gxhash_vAGHF3100", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV110AGHF3100, "")), context));
			GxWebStd.gx_hidden_field( context, "vAGHDATMEDICOS", StringUtil.RTrim( AV101AGHDatMedicos));
			GxWebStd.gx_hidden_field( context, "gxhash_vAGHDATMEDICOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV101AGHDatMedicos, "")), context));
			GxWebStd.gx_hidden_field( context, "vAGHTABLAS", StringUtil.RTrim( AV115AGHTablas));
			GxWebStd.gx_hidden_field( context, "gxhash_vAGHTABLAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV115AGHTablas, "")), context));
			GxWebStd.gx_hidden_field( context, "vAGHSINLUGTRA", StringUtil.RTrim( AV114AGHSinLugTra));
			GxWebStd.gx_hidden_field( context, "gxhash_vAGHSINLUGTRA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV114AGHSinLugTra, "")), context));
			GxWebStd.gx_hidden_field( context, "vAGHEVDESEP", StringUtil.RTrim( AV108AGHEvDesep));
			GxWebStd.gx_hidden_field( context, "gxhash_vAGHEVDESEP", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV108AGHEvDesep, "")), context));
			GxWebStd.gx_hidden_field( context, "vAGHEVANALISIS", StringUtil.RTrim( AV107AGHEvAnalisis));
			GxWebStd.gx_hidden_field( context, "gxhash_vAGHEVANALISIS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV107AGHEvAnalisis, "")), context));
			GxWebStd.gx_hidden_field( context, "vAGHEVTABLAS", StringUtil.RTrim( AV109AGHEvTablas));
			GxWebStd.gx_hidden_field( context, "gxhash_vAGHEVTABLAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV109AGHEvTablas, "")), context));
			GxWebStd.gx_hidden_field( context, "vAGHDESCCARGOS", StringUtil.RTrim( AV102AGHDescCargos));
			GxWebStd.gx_hidden_field( context, "gxhash_vAGHDESCCARGOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV102AGHDescCargos, "")), context));
			GxWebStd.gx_hidden_field( context, "vAGHDESCRIPCION", StringUtil.RTrim( AV103AGHDescripcion));
			GxWebStd.gx_hidden_field( context, "gxhash_vAGHDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV103AGHDescripcion, "")), context));
			GxWebStd.gx_hidden_field( context, "vAGHCOMPETENCIAS", StringUtil.RTrim( AV99AGHCompetencias));
			GxWebStd.gx_hidden_field( context, "gxhash_vAGHCOMPETENCIAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV99AGHCompetencias, "")), context));
			GxWebStd.gx_hidden_field( context, "vAGHDICCOMPETENCIAS", StringUtil.RTrim( AV104AGHDicCompetencias));
			GxWebStd.gx_hidden_field( context, "gxhash_vAGHDICCOMPETENCIAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV104AGHDicCompetencias, "")), context));
			GxWebStd.gx_hidden_field( context, "vAGHTABLASDESCRIPCION", StringUtil.RTrim( AV116AGHTablasDescripcion));
			GxWebStd.gx_hidden_field( context, "gxhash_vAGHTABLASDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV116AGHTablasDescripcion, "")), context));
			GxWebStd.gx_hidden_field( context, "vAGHIMPDATOS", StringUtil.RTrim( AV118AGHImpDatos));
			GxWebStd.gx_hidden_field( context, "gxhash_vAGHIMPDATOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV118AGHImpDatos, "")), context));
			GxWebStd.gx_hidden_field( context, "vAGHSUSTDATOS", StringUtil.RTrim( AV119AGHSustDatos));
			GxWebStd.gx_hidden_field( context, "gxhash_vAGHSUSTDATOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV119AGHSustDatos, "")), context));
			// vCLAVE is the last variable in the signed sequence. Everything after it is written
			// without a gxhash_ companion.
			GxWebStd.gx_hidden_field( context, "vCLAVE", StringUtil.RTrim( AV20Clave));
			GxWebStd.gx_hidden_field( context, "gxhash_vCLAVE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV20Clave, "")), context));
			// The description parameter is sent as a plain right-trimmed string with no signed
			// token.
			GxWebStd.gx_hidden_field( context, "vPPRFDESC", StringUtil.RTrim( AV75pPrfDesc));
			// The enabled flag goes through the boolean hidden-field helper rather than through
			// string or number formatting.
			GxWebStd.gx_boolean_hidden_field( context, "vHABILITADO", AV58Habilitado);
			// The first record shown on the current page of the GRDLUGTRA grid is formatted to
			// width 15, so large offsets fit. An offset of 20 is written as "20".
			GxWebStd.gx_hidden_field( context, "GRDLUGTRA_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDLUGTRA_nFirstRecordOnPage), 15, 0, ",", "")));
			// The end-of-data marker for the same grid is formatted to one digit. Together with
			// the first-record offset, it lets the paging state survive the round trip.
			GxWebStd.gx_hidden_field( context, "GRDLUGTRA_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDLUGTRA_nEOF), 1, 0, ",", "")));
		}

		/// <summary>
		/// Closes the form for this screen. The order of the steps matters: every hidden input has
		/// to be written before the closing tag so it stays inside the form, and scripts are
		/// included only after the form is closed.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			// The screen-specific hidden fields come first, ahead of the framework's own fields.
			SendCloseFormHiddens( ) ;
			// The focus control is reset to "notset", so no control is marked for focus by this
			// render.
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", "notset");
			// The Ajax encryption key, the security token for the current prefix, the component
			// objects, the server commands and the state are then written in that order, all still
			// inside the form.
			SendAjaxEncryptionKey();
			SendSecurityToken(sPrefix);
			SendComponentObjects();
			SendServerCommands();
			// SendState is the last field-writing call before the form closes.
			SendState();
			// For single-page-application requests, output is disabled around the closing tag, so
			// the literal "</form>" is not emitted in that case.
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			// The closing tag is written with a trailing newline whenever output is enabled.
			context.WriteHtmlTextNl( "</form>") ;
			// Output is re-enabled under the same condition that disabled it, so the script
			// inclusion that follows is written for both normal and single-page requests.
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			// Page scripts are included after the form has been closed, regardless of the request
			// type.
			include_jscripts( ) ;
		}
	}
}

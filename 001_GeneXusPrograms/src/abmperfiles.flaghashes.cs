/*
 * Writes hidden form fields for the page's permission flags and provides paging helpers for the
 * GRDLUGTRA grid. send_integrity_lvl_hashes7X2 pairs each flag's right-trimmed value with a signed
 * token computed from that same value. The paging functions share the fields
 * GRDLUGTRA_nRecordCount and GRDLUGTRA_nFirstRecordOnPage. The record count comes from a database
 * cursor, and the page size is fixed at four rows. subgrdlugtra_firstpage resets the offset to
 * zero, publishes it as a hidden field, refreshes the grid when the request runs in full AJAX
 * mode, and finally sends the footer hashes.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Http.GxNamedItem;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Web.Session;
using System.Web.Services.Protocols;
using System.Web.SessionState;
using System.Web.UI;
using System.Web;
using GeneXus.XML;
namespace GeneXus.Programs
{
   public partial class abmperfiles : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Emits one token for the current TRAID grid row, then a value field and a token field for
      /// each permission flag. Each value field is named "v" plus the upper-cased variable name,
      /// and its token field adds the "gxhash_" prefix to that name. Every flag written here is
      /// also passed, in the same order, to the grid refresh call in subgrdlugtra_firstpage.
      /// </summary>
      protected void send_integrity_lvl_hashes7X2( )
      {
         // The row index sGXsfl_40_idx serves both as a suffix on the field name and as the first
         // argument to GetSecureSignedToken, so each grid row gets its own token. TraId is
         // formatted with the picture "ZZ9", up to three digits with leading zeros suppressed,
         // before signing. Only the token is written for TraId here, not a plain value field.
         GxWebStd.gx_hidden_field( context, "gxhash_TRAID"+"_"+sGXsfl_40_idx, GetSecureSignedToken( sGXsfl_40_idx, context.localUtil.Format( (decimal)(A129TraId), "ZZ9"), context));
         // The value field holds RTrim of the flag. Its token is computed over RTrim of
         // Format(flag, "") with an empty first argument. Both sides strip trailing blanks, so a
         // flag padded with spaces and its token are built from the same text.
         GxWebStd.gx_hidden_field( context, "vMANTFUNCIONARIOS", StringUtil.RTrim( AV66MantFuncionarios));
         // An empty first argument means these flag tokens are not tied to any grid row, unlike
         // the TRAID token above. A flag added to this method needs both its value line and its
         // matching gxhash_ line, following the same trimming.
         GxWebStd.gx_hidden_field( context, "gxhash_vMANTFUNCIONARIOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV66MantFuncionarios, "")), context));
         GxWebStd.gx_hidden_field( context, "vMOVIMIENTOS", StringUtil.RTrim( AV70Movimientos));
         GxWebStd.gx_hidden_field( context, "gxhash_vMOVIMIENTOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV70Movimientos, "")), context));
         GxWebStd.gx_hidden_field( context, "vLIQUIDACION", StringUtil.RTrim( AV63Liquidacion));
         GxWebStd.gx_hidden_field( context, "gxhash_vLIQUIDACION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV63Liquidacion, "")), context));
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
         // The ten category flags Cat0 through Cat9 are written as consecutive pairs. Their field
         // names run from vCAT0 to vCAT9, matching the variables AV10Cat0 to AV19Cat9.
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
         // From here to the end of the method, each flag name starts with AGH. These flags use the
         // same value-and-token pattern, and they come last in the parameter list of the refresh
         // call in subgrdlugtra_firstpage.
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
         // The final pair, vAGHSUSTDATOS, matches the last flag before AV20Clave in the refresh
         // call's parameter list. AV20Clave itself gets no hidden field in this method.
         GxWebStd.gx_hidden_field( context, "vAGHSUSTDATOS", StringUtil.RTrim( AV119AGHSustDatos));
         GxWebStd.gx_hidden_field( context, "gxhash_vAGHSUSTDATOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV119AGHSustDatos, "")), context));
      }

      /// <summary>
      /// Returns the number of grid pages, rounding a partial last page up. For example, 10 records
      /// at 4 per page gives 10 % 4 = 2, which is non-zero, so the result is Int(2.5) + 1 = 3.
      /// Eight records gives a remainder of 0 and returns 2. Zero records also has remainder 0 and
      /// returns 0 pages.
      /// </summary>
      protected int subGrdlugtra_fnc_Pagecount( )
      {
         // This call runs the count query every time Pagecount is evaluated. It also overwrites
         // GRDLUGTRA_nRecordCount, which other code may read afterwards.
         GRDLUGTRA_nRecordCount = subGrdlugtra_fnc_Recordcount( );
         // The remainder decides which return is taken. The count is then divided as a decimal and
         // truncated by NumberUtil.Int, so the plain division alone never rounds up.
         if ( ((int)((GRDLUGTRA_nRecordCount) % (subGrdlugtra_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)((decimal)(GRDLUGTRA_nRecordCount)/ (decimal)(subGrdlugtra_fnc_Recordsperpage( ))))) ;
         }
         // The remainder is non-zero here, so the truncated quotient misses the last, partly
         // filled page and one is added for it.
         return (int)(NumberUtil.Int( (long)((decimal)(GRDLUGTRA_nRecordCount)/ (decimal)(subGrdlugtra_fnc_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// Gets the total row count by executing cursor 1 of pr_default and reading the first element
      /// of its result buffer. It stores that value in GRDLUGTRA_nRecordCount before returning it
      /// narrowed to int.
      /// </summary>
      protected int subGrdlugtra_fnc_Recordcount( )
      {
         /* Using cursor H007X3 */
         pr_default.execute(1);
         // The count query yields a single value, so element 0 of the buffer holds the whole
         // answer.
         GRDLUGTRA_nRecordCount = H007X3_AGRDLUGTRA_nRecordCount[0];
         // The cursor is closed only after the count has been copied into the field. Nothing read
         // later depends on the cursor still being open.
         pr_default.close(1);
         return (int)(GRDLUGTRA_nRecordCount) ;
      }

      /// <summary>
      /// The page size is fixed at four rows. Pagecount and Currentpage both divide by this value,
      /// so changing it changes the page numbers from both consistently.
      /// </summary>
      protected int subGrdlugtra_fnc_Recordsperpage( )
      {
         return 4;
      }

      /// <summary>
      /// Turns the zero-based offset of the first visible record into a one-based page number. It
      /// divides by the page size, truncates, and adds one. Offset 0 gives page 1, offset 8 gives
      /// Int(2) + 1 = 3, and offset 5 gives Int(1.25) + 1 = 2.
      /// </summary>
      protected int subGrdlugtra_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)((decimal)(GRDLUGTRA_nFirstRecordOnPage)/ (decimal)(subGrdlugtra_fnc_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// Moves the grid to its first page by setting the offset to zero and writing that offset to
      /// a hidden field. It then refreshes the grid in full AJAX mode and sends the footer hashes.
      /// It returns 0 on every path.
      /// </summary>
      protected short subgrdlugtra_firstpage( )
      {
         GRDLUGTRA_nFirstRecordOnPage = (long)(0);
         // The offset is written as an integer of up to 15 digits with no decimals, using "." as
         // the separator and trimmed of leading blanks, so zero appears as "0".
         GxWebStd.gx_hidden_field( context, "GRDLUGTRA_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDLUGTRA_nFirstRecordOnPage), 15, 0, ".", "")));
         // The grid is refreshed here only in full AJAX mode. In other modes this method changes
         // the offset and writes the fields, but does not reload the grid rows itself.
         if ( isFullAjaxMode( ) )
         {
            // The refresh receives the rows setting, the key and user variables, Gx_mode, and
            // every permission flag in the same order as send_integrity_lvl_hashes7X2. AV20Clave
            // comes last. Adding or removing a flag means updating this list as well as the
            // hidden-field method.
            gxgrGrdlugtra_refresh( subGrdlugtra_Rows, AV78PrfCorrelativo, AV54GHSinLugTra, AV52GHFicFun, AV42GHDescCargos, AV48GHEvDesep, AV89usuarios, AV120ImpDatos, AV121SustDatos, Gx_mode, AV66MantFuncionarios, AV70Movimientos, AV63Liquidacion, AV23ConfirmaLiq, AV31ElimLiqConf, AV81RestRespaldo, AV21Conceptos, AV71Otrastablas, AV62Informes, AV22Configuracion, AV7Auditoria, AV80ProgExternos, AV33Fichas, AV74PlanillaMovs, AV67Marcas, AV30ElimEmpresa, AV25CopiarEmpresa, AV95VerImporte, AV68MarcasxDia, AV27CronoTurnos, AV26CronoFuncionario, AV60Horarios, AV88Turnos, AV24ControlVista, AV37GenMov, AV35Funcionarios, AV86Tarjetas, AV29EliMar, AV36GenInformes, AV10Cat0, AV11Cat1, AV12Cat2, AV13Cat3, AV14Cat4, AV15Cat5, AV16Cat6, AV17Cat7, AV18Cat8, AV19Cat9, AV69MovEliMod, AV82Scarh, AV28Dec3100, AV34Fonasa, AV84Supervisa, AV6AnotLeidas, AV9CambElimTodo, AV61IncConsolidacion, AV112AGHFicFun, AV100AGHDatGenerales, AV105AGHDocumentos, AV111AGHFamiliares, AV106AGHEducacion, AV113AGHLegajo, AV98AGHCargo, AV110AGHF3100, AV101AGHDatMedicos, AV115AGHTablas, AV114AGHSinLugTra, AV108AGHEvDesep, AV107AGHEvAnalisis, AV109AGHEvTablas, AV102AGHDescCargos, AV103AGHDescripcion, AV99AGHCompetencias, AV104AGHDicCompetencias, AV116AGHTablasDescripcion, AV118AGHImpDatos, AV119AGHSustDatos, AV20Clave) ;
         }
         // Footer hashes are sent after the optional refresh, on both the AJAX and non-AJAX paths.
         send_integrity_footer_hashes( ) ;
         return 0;
      }
   }

}

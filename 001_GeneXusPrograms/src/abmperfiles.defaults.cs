/*
 * Holds three routines of the abmperfiles web page that share its AV variables, the returnInSub
 * flag and the pr_default data provider. S112 resets the form. It clears the key, description and
 * correlative, sets a long series of flag variables to "N", and pushes each value to the client
 * with AssignAttri. For most flags it also writes a signed gxhash hidden field, and it ends by
 * moving focus to the key input. S122 walks cursor 6 over user rows, decrypts each stored name and
 * compares it with AV93UsuNombreConectado. It then decrypts the data of the match and cuts
 * AV72PerfilUsuario out of it. S142 copies the current GH flag values into their AGH counterparts
 * and publishes each copy with its own signed hidden field.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
   public partial class abmperfiles : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Puts the screen back into its empty starting state. Each variable is assigned first and
      /// then published with AssignAttri, so the client sees the new value. Where a gxhash field
      /// follows, it is written after the assignment, so the token is computed from the reset value
      /// "N" and not from whatever the variable held before.
      /// </summary>
      protected void S112( )
      {
         /* 'INITIALIZESECURITY' Routine */
         returnInSub = false;
         // The key and description become empty strings and the correlative becomes zero. These
         // three get no gxhash hidden field here, unlike most of the flags below.
         AV76PrfClave = "";
         AssignAttri("", false, "AV76PrfClave", AV76PrfClave);
         AV79PrfDesc = "";
         AssignAttri("", false, "AV79PrfDesc", AV79PrfDesc);
         AV78PrfCorrelativo = 0;
         // The numeric correlative is sent as text through LTrimStr with 3 integer digits and 0
         // decimals. For example, 0 becomes "0" and 42 becomes "42", with the leading spaces
         // removed.
         AssignAttri("", false, "AV78PrfCorrelativo", StringUtil.LTrimStr( (decimal)(AV78PrfCorrelativo), 3, 0));
         AV66MantFuncionarios = "N";
         AssignAttri("", false, "AV66MantFuncionarios", AV66MantFuncionarios);
         // Writes a hidden field named gxhash_v followed by the upper-case variable name. Its
         // value is a signed token built from the right-trimmed, formatted flag value. Each hashed
         // flag below repeats this pattern with its own field name, so a renamed variable needs
         // its field name changed too.
         GxWebStd.gx_hidden_field( context, "gxhash_vMANTFUNCIONARIOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV66MantFuncionarios, "")), context));
         AV70Movimientos = "N";
         AssignAttri("", false, "AV70Movimientos", AV70Movimientos);
         GxWebStd.gx_hidden_field( context, "gxhash_vMOVIMIENTOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV70Movimientos, "")), context));
         AV63Liquidacion = "N";
         AssignAttri("", false, "AV63Liquidacion", AV63Liquidacion);
         GxWebStd.gx_hidden_field( context, "gxhash_vLIQUIDACION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV63Liquidacion, "")), context));
         AV23ConfirmaLiq = "N";
         AssignAttri("", false, "AV23ConfirmaLiq", AV23ConfirmaLiq);
         GxWebStd.gx_hidden_field( context, "gxhash_vCONFIRMALIQ", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV23ConfirmaLiq, "")), context));
         AV31ElimLiqConf = "N";
         AssignAttri("", false, "AV31ElimLiqConf", AV31ElimLiqConf);
         GxWebStd.gx_hidden_field( context, "gxhash_vELIMLIQCONF", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV31ElimLiqConf, "")), context));
         AV81RestRespaldo = "N";
         AssignAttri("", false, "AV81RestRespaldo", AV81RestRespaldo);
         GxWebStd.gx_hidden_field( context, "gxhash_vRESTRESPALDO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV81RestRespaldo, "")), context));
         AV21Conceptos = "N";
         AssignAttri("", false, "AV21Conceptos", AV21Conceptos);
         GxWebStd.gx_hidden_field( context, "gxhash_vCONCEPTOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV21Conceptos, "")), context));
         AV71Otrastablas = "N";
         AssignAttri("", false, "AV71Otrastablas", AV71Otrastablas);
         GxWebStd.gx_hidden_field( context, "gxhash_vOTRASTABLAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV71Otrastablas, "")), context));
         // AV89usuarios is reset and published but gets no gxhash hidden field, unlike the flags
         // on either side of it.
         AV89usuarios = "N";
         AssignAttri("", false, "AV89usuarios", AV89usuarios);
         AV62Informes = "N";
         AssignAttri("", false, "AV62Informes", AV62Informes);
         GxWebStd.gx_hidden_field( context, "gxhash_vINFORMES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV62Informes, "")), context));
         AV22Configuracion = "N";
         AssignAttri("", false, "AV22Configuracion", AV22Configuracion);
         GxWebStd.gx_hidden_field( context, "gxhash_vCONFIGURACION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV22Configuracion, "")), context));
         AV7Auditoria = "N";
         AssignAttri("", false, "AV7Auditoria", AV7Auditoria);
         GxWebStd.gx_hidden_field( context, "gxhash_vAUDITORIA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7Auditoria, "")), context));
         AV80ProgExternos = "N";
         AssignAttri("", false, "AV80ProgExternos", AV80ProgExternos);
         GxWebStd.gx_hidden_field( context, "gxhash_vPROGEXTERNOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV80ProgExternos, "")), context));
         AV33Fichas = "N";
         AssignAttri("", false, "AV33Fichas", AV33Fichas);
         GxWebStd.gx_hidden_field( context, "gxhash_vFICHAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV33Fichas, "")), context));
         AV74PlanillaMovs = "N";
         AssignAttri("", false, "AV74PlanillaMovs", AV74PlanillaMovs);
         GxWebStd.gx_hidden_field( context, "gxhash_vPLANILLAMOVS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV74PlanillaMovs, "")), context));
         AV30ElimEmpresa = "N";
         AssignAttri("", false, "AV30ElimEmpresa", AV30ElimEmpresa);
         GxWebStd.gx_hidden_field( context, "gxhash_vELIMEMPRESA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV30ElimEmpresa, "")), context));
         AV25CopiarEmpresa = "N";
         AssignAttri("", false, "AV25CopiarEmpresa", AV25CopiarEmpresa);
         GxWebStd.gx_hidden_field( context, "gxhash_vCOPIAREMPRESA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV25CopiarEmpresa, "")), context));
         AV95VerImporte = "N";
         AssignAttri("", false, "AV95VerImporte", AV95VerImporte);
         GxWebStd.gx_hidden_field( context, "gxhash_vVERIMPORTE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV95VerImporte, "")), context));
         AV28Dec3100 = "N";
         AssignAttri("", false, "AV28Dec3100", AV28Dec3100);
         GxWebStd.gx_hidden_field( context, "gxhash_vDEC3100", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV28Dec3100, "")), context));
         AV34Fonasa = "N";
         AssignAttri("", false, "AV34Fonasa", AV34Fonasa);
         GxWebStd.gx_hidden_field( context, "gxhash_vFONASA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV34Fonasa, "")), context));
         AV67Marcas = "N";
         AssignAttri("", false, "AV67Marcas", AV67Marcas);
         GxWebStd.gx_hidden_field( context, "gxhash_vMARCAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV67Marcas, "")), context));
         AV68MarcasxDia = "N";
         AssignAttri("", false, "AV68MarcasxDia", AV68MarcasxDia);
         GxWebStd.gx_hidden_field( context, "gxhash_vMARCASXDIA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV68MarcasxDia, "")), context));
         AV27CronoTurnos = "N";
         AssignAttri("", false, "AV27CronoTurnos", AV27CronoTurnos);
         GxWebStd.gx_hidden_field( context, "gxhash_vCRONOTURNOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV27CronoTurnos, "")), context));
         AV26CronoFuncionario = "N";
         AssignAttri("", false, "AV26CronoFuncionario", AV26CronoFuncionario);
         GxWebStd.gx_hidden_field( context, "gxhash_vCRONOFUNCIONARIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV26CronoFuncionario, "")), context));
         AV60Horarios = "N";
         AssignAttri("", false, "AV60Horarios", AV60Horarios);
         GxWebStd.gx_hidden_field( context, "gxhash_vHORARIOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV60Horarios, "")), context));
         AV88Turnos = "N";
         AssignAttri("", false, "AV88Turnos", AV88Turnos);
         GxWebStd.gx_hidden_field( context, "gxhash_vTURNOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV88Turnos, "")), context));
         AV24ControlVista = "N";
         AssignAttri("", false, "AV24ControlVista", AV24ControlVista);
         GxWebStd.gx_hidden_field( context, "gxhash_vCONTROLVISTA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV24ControlVista, "")), context));
         AV37GenMov = "N";
         AssignAttri("", false, "AV37GenMov", AV37GenMov);
         GxWebStd.gx_hidden_field( context, "gxhash_vGENMOV", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV37GenMov, "")), context));
         AV35Funcionarios = "N";
         AssignAttri("", false, "AV35Funcionarios", AV35Funcionarios);
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNCIONARIOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV35Funcionarios, "")), context));
         AV86Tarjetas = "N";
         AssignAttri("", false, "AV86Tarjetas", AV86Tarjetas);
         GxWebStd.gx_hidden_field( context, "gxhash_vTARJETAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV86Tarjetas, "")), context));
         AV29EliMar = "N";
         AssignAttri("", false, "AV29EliMar", AV29EliMar);
         GxWebStd.gx_hidden_field( context, "gxhash_vELIMAR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV29EliMar, "")), context));
         AV36GenInformes = "N";
         AssignAttri("", false, "AV36GenInformes", AV36GenInformes);
         GxWebStd.gx_hidden_field( context, "gxhash_vGENINFORMES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV36GenInformes, "")), context));
         // AV10Cat0 through AV19Cat9 form ten numbered flags. Each is reset to "N" and gets its
         // own signed field, from gxhash_vCAT0 through gxhash_vCAT9.
         AV10Cat0 = "N";
         AssignAttri("", false, "AV10Cat0", AV10Cat0);
         GxWebStd.gx_hidden_field( context, "gxhash_vCAT0", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10Cat0, "")), context));
         AV11Cat1 = "N";
         AssignAttri("", false, "AV11Cat1", AV11Cat1);
         GxWebStd.gx_hidden_field( context, "gxhash_vCAT1", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV11Cat1, "")), context));
         AV12Cat2 = "N";
         AssignAttri("", false, "AV12Cat2", AV12Cat2);
         GxWebStd.gx_hidden_field( context, "gxhash_vCAT2", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV12Cat2, "")), context));
         AV13Cat3 = "N";
         AssignAttri("", false, "AV13Cat3", AV13Cat3);
         GxWebStd.gx_hidden_field( context, "gxhash_vCAT3", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13Cat3, "")), context));
         AV14Cat4 = "N";
         AssignAttri("", false, "AV14Cat4", AV14Cat4);
         GxWebStd.gx_hidden_field( context, "gxhash_vCAT4", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV14Cat4, "")), context));
         AV15Cat5 = "N";
         AssignAttri("", false, "AV15Cat5", AV15Cat5);
         GxWebStd.gx_hidden_field( context, "gxhash_vCAT5", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV15Cat5, "")), context));
         AV16Cat6 = "N";
         AssignAttri("", false, "AV16Cat6", AV16Cat6);
         GxWebStd.gx_hidden_field( context, "gxhash_vCAT6", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16Cat6, "")), context));
         AV17Cat7 = "N";
         AssignAttri("", false, "AV17Cat7", AV17Cat7);
         GxWebStd.gx_hidden_field( context, "gxhash_vCAT7", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17Cat7, "")), context));
         AV18Cat8 = "N";
         AssignAttri("", false, "AV18Cat8", AV18Cat8);
         GxWebStd.gx_hidden_field( context, "gxhash_vCAT8", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV18Cat8, "")), context));
         AV19Cat9 = "N";
         AssignAttri("", false, "AV19Cat9", AV19Cat9);
         GxWebStd.gx_hidden_field( context, "gxhash_vCAT9", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV19Cat9, "")), context));
         AV69MovEliMod = "N";
         AssignAttri("", false, "AV69MovEliMod", AV69MovEliMod);
         GxWebStd.gx_hidden_field( context, "gxhash_vMOVELIMOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV69MovEliMod, "")), context));
         AV82Scarh = "N";
         AssignAttri("", false, "AV82Scarh", AV82Scarh);
         GxWebStd.gx_hidden_field( context, "gxhash_vSCARH", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV82Scarh, "")), context));
         AV84Supervisa = "N";
         AssignAttri("", false, "AV84Supervisa", AV84Supervisa);
         GxWebStd.gx_hidden_field( context, "gxhash_vSUPERVISA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV84Supervisa, "")), context));
         AV6AnotLeidas = "N";
         AssignAttri("", false, "AV6AnotLeidas", AV6AnotLeidas);
         GxWebStd.gx_hidden_field( context, "gxhash_vANOTLEIDAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV6AnotLeidas, "")), context));
         AV9CambElimTodo = "N";
         AssignAttri("", false, "AV9CambElimTodo", AV9CambElimTodo);
         GxWebStd.gx_hidden_field( context, "gxhash_vCAMBELIMTODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9CambElimTodo, "")), context));
         // The GH group runs from AV52GHFicFun down to AV56GHTablasDescripcion. These are
         // published without gxhash fields in this routine. S142 copies them into the AGH
         // variables, and it is those copies that carry the signed hidden fields.
         AV52GHFicFun = "N";
         AssignAttri("", false, "AV52GHFicFun", AV52GHFicFun);
         AV40GHDatGenerales = "N";
         AssignAttri("", false, "AV40GHDatGenerales", AV40GHDatGenerales);
         AV45GHDocumentos = "N";
         AssignAttri("", false, "AV45GHDocumentos", AV45GHDocumentos);
         AV51GHFamiliares = "N";
         AssignAttri("", false, "AV51GHFamiliares", AV51GHFamiliares);
         AV46GHEducacion = "N";
         AssignAttri("", false, "AV46GHEducacion", AV46GHEducacion);
         AV53GHLegajo = "N";
         AssignAttri("", false, "AV53GHLegajo", AV53GHLegajo);
         AV38GHCargo = "N";
         AssignAttri("", false, "AV38GHCargo", AV38GHCargo);
         AV50GHF3100 = "N";
         AssignAttri("", false, "AV50GHF3100", AV50GHF3100);
         AV41GHDatMedicos = "N";
         AssignAttri("", false, "AV41GHDatMedicos", AV41GHDatMedicos);
         AV55GHTablas = "N";
         AssignAttri("", false, "AV55GHTablas", AV55GHTablas);
         AV54GHSinLugTra = "N";
         AssignAttri("", false, "AV54GHSinLugTra", AV54GHSinLugTra);
         AV48GHEvDesep = "N";
         AssignAttri("", false, "AV48GHEvDesep", AV48GHEvDesep);
         AV47GHEvAnalisis = "N";
         AssignAttri("", false, "AV47GHEvAnalisis", AV47GHEvAnalisis);
         AV49GHEvTablas = "N";
         AssignAttri("", false, "AV49GHEvTablas", AV49GHEvTablas);
         AV42GHDescCargos = "N";
         AssignAttri("", false, "AV42GHDescCargos", AV42GHDescCargos);
         AV43GHDescripcion = "N";
         AssignAttri("", false, "AV43GHDescripcion", AV43GHDescripcion);
         AV39GHCompetencias = "N";
         AssignAttri("", false, "AV39GHCompetencias", AV39GHCompetencias);
         AV44GHDicCompetencias = "N";
         AssignAttri("", false, "AV44GHDicCompetencias", AV44GHDicCompetencias);
         AV56GHTablasDescripcion = "N";
         AssignAttri("", false, "AV56GHTablasDescripcion", AV56GHTablasDescripcion);
         // AV61IncConsolidacion, unlike the GH flags just before it, gets a signed gxhash field.
         AV61IncConsolidacion = "N";
         AssignAttri("", false, "AV61IncConsolidacion", AV61IncConsolidacion);
         GxWebStd.gx_hidden_field( context, "gxhash_vINCCONSOLIDACION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV61IncConsolidacion, "")), context));
         // AV120ImpDatos and AV121SustDatos are reset without a hash field. Like the GH flags,
         // S142 later copies them into AV118AGHImpDatos and AV119AGHSustDatos, which do get signed
         // fields.
         AV120ImpDatos = "N";
         AssignAttri("", false, "AV120ImpDatos", AV120ImpDatos);
         AV121SustDatos = "N";
         AssignAttri("", false, "AV121SustDatos", AV121SustDatos);
         // Focus goes to the key input. The control name is both published as GX_FocusControl and
         // sent as an Ajax focus request, so the cursor lands on the key field after the reset.
         GX_FocusControl = edtavPrfclave_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         context.DoAjaxSetFocus(GX_FocusControl);
      }

      /// <summary>
      /// Finds the row for the connected user and derives AV72PerfilUsuario from it.
      /// AV93UsuNombreConectado must already hold the plain connected name before this routine
      /// runs, because it is the only value used for matching. The routine changes AV90UsuDatos,
      /// AV92UsuNombre and AV32Error, and it publishes AV90UsuDatos to the client.
      /// </summary>
      protected void S122( )
      {
         /* 'ENCONTRAR PERFIL DEL USUARIO' Routine */
         returnInSub = false;
         /* Using cursor H007X8 */
         pr_default.execute(6);
         // Reads rows until cursor 6 reports status 101. That status ends the loop when the rows
         // run out without a match.
         while ( (pr_default.getStatus(6) != 101) )
         {
            // Index 0 of the H007X8 buffers holds the current row. A1066UsuDatos is taken together
            // with its null indicator n1066UsuDatos.
            A79UsuNombre = H007X8_A79UsuNombre[0];
            A1066UsuDatos = H007X8_A1066UsuDatos[0];
            n1066UsuDatos = H007X8_n1066UsuDatos[0];
            // The stored name is padded to exactly 20 characters before it is decrypted, matching
            // the length argument of the next call. For example, a 5-character value gets 15
            // trailing spaces.
            AV92UsuNombre = StringUtil.PadR( A79UsuNombre, 20, " ");
            // pencriptar runs in mode "D" with length 20 and writes its result back into
            // AV92UsuNombre, replacing the padded input. AV32Error receives the error output of
            // the call.
            new pencriptar(context ).execute(  AV92UsuNombre,  20,  "D", out  AV32Error, out  AV92UsuNombre) ;
            // StrCmp needs an exact match, so the decrypted name and AV93UsuNombreConectado must
            // agree in both content and padding for the row to be chosen.
            if ( StringUtil.StrCmp(AV92UsuNombre, AV93UsuNombreConectado) == 0 )
            {
               // Keeps the still-encrypted data of the first matching row. The break that follows
               // stops the scan, so later rows with the same name are never read.
               AV90UsuDatos = A1066UsuDatos;
               AssignAttri("", false, "AV90UsuDatos", AV90UsuDatos);
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            // Moves cursor 6 to the next row. Without this call the loop would test the same row
            // again and again.
            pr_default.readNext(6);
         }
         // Closing cursor 6 runs after both the break and the normal end of the rows, so the
         // cursor is released on either path.
         pr_default.close(6);
         // Decrypts the user data in mode "D" with length 72. If no row matched, AV90UsuDatos
         // still holds whatever it had before the scan, and that value is the one decrypted and
         // published.
         new pencriptar(context ).execute(  AV90UsuDatos,  72,  "D", out  AV32Error, out  AV90UsuDatos) ;
         AssignAttri("", false, "AV90UsuDatos", AV90UsuDatos);
         // The profile is the 20-character slice of the decrypted data starting at position 53.
         // For example, a different profile stored there changes only this slice, and the rest of
         // AV90UsuDatos is ignored here.
         AV72PerfilUsuario = StringUtil.Substring( AV90UsuDatos, 53, 20);
      }

      /// <summary>
      /// Takes a snapshot of every GH flag, plus AV120ImpDatos and AV121SustDatos, into the
      /// matching AGH variables. Each copy is then published and signed, so the hidden fields
      /// reflect whatever values the source flags hold when this routine is called.
      /// </summary>
      protected void S142( )
      {
         // Clears the early-exit flag on entry, as the other routines do.
         returnInSub = false;
         // Each pair follows the same three steps: copy the GH value into its AGH variable,
         // publish it, and write a gxhash_vAGH field signed over the copied value. Adding a new GH
         // flag means adding all three steps for it.
         AV112AGHFicFun = AV52GHFicFun;
         AssignAttri("", false, "AV112AGHFicFun", AV112AGHFicFun);
         GxWebStd.gx_hidden_field( context, "gxhash_vAGHFICFUN", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV112AGHFicFun, "")), context));
         AV100AGHDatGenerales = AV40GHDatGenerales;
         AssignAttri("", false, "AV100AGHDatGenerales", AV100AGHDatGenerales);
         GxWebStd.gx_hidden_field( context, "gxhash_vAGHDATGENERALES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV100AGHDatGenerales, "")), context));
         AV105AGHDocumentos = AV45GHDocumentos;
         AssignAttri("", false, "AV105AGHDocumentos", AV105AGHDocumentos);
         GxWebStd.gx_hidden_field( context, "gxhash_vAGHDOCUMENTOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV105AGHDocumentos, "")), context));
         AV111AGHFamiliares = AV51GHFamiliares;
         AssignAttri("", false, "AV111AGHFamiliares", AV111AGHFamiliares);
         GxWebStd.gx_hidden_field( context, "gxhash_vAGHFAMILIARES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV111AGHFamiliares, "")), context));
         AV106AGHEducacion = AV46GHEducacion;
         AssignAttri("", false, "AV106AGHEducacion", AV106AGHEducacion);
         GxWebStd.gx_hidden_field( context, "gxhash_vAGHEDUCACION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV106AGHEducacion, "")), context));
         AV113AGHLegajo = AV53GHLegajo;
         AssignAttri("", false, "AV113AGHLegajo", AV113AGHLegajo);
         GxWebStd.gx_hidden_field( context, "gxhash_vAGHLEGAJO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV113AGHLegajo, "")), context));
         AV98AGHCargo = AV38GHCargo;
         AssignAttri("", false, "AV98AGHCargo", AV98AGHCargo);
         GxWebStd.gx_hidden_field( context, "gxhash_vAGHCARGO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV98AGHCargo, "")), context));
         AV110AGHF3100 = AV50GHF3100;
         AssignAttri("", false, "AV110AGHF3100", AV110AGHF3100);
         GxWebStd.gx_hidden_field( context, "gxhash_vAGHF3100", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV110AGHF3100, "")), context));
         AV101AGHDatMedicos = AV41GHDatMedicos;
         AssignAttri("", false, "AV101AGHDatMedicos", AV101AGHDatMedicos);
         GxWebStd.gx_hidden_field( context, "gxhash_vAGHDATMEDICOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV101AGHDatMedicos, "")), context));
         AV115AGHTablas = AV55GHTablas;
         AssignAttri("", false, "AV115AGHTablas", AV115AGHTablas);
         GxWebStd.gx_hidden_field( context, "gxhash_vAGHTABLAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV115AGHTablas, "")), context));
         AV114AGHSinLugTra = AV54GHSinLugTra;
         AssignAttri("", false, "AV114AGHSinLugTra", AV114AGHSinLugTra);
         GxWebStd.gx_hidden_field( context, "gxhash_vAGHSINLUGTRA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV114AGHSinLugTra, "")), context));
         AV108AGHEvDesep = AV48GHEvDesep;
         AssignAttri("", false, "AV108AGHEvDesep", AV108AGHEvDesep);
         GxWebStd.gx_hidden_field( context, "gxhash_vAGHEVDESEP", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV108AGHEvDesep, "")), context));
         AV107AGHEvAnalisis = AV47GHEvAnalisis;
         AssignAttri("", false, "AV107AGHEvAnalisis", AV107AGHEvAnalisis);
         GxWebStd.gx_hidden_field( context, "gxhash_vAGHEVANALISIS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV107AGHEvAnalisis, "")), context));
         AV109AGHEvTablas = AV49GHEvTablas;
         AssignAttri("", false, "AV109AGHEvTablas", AV109AGHEvTablas);
         GxWebStd.gx_hidden_field( context, "gxhash_vAGHEVTABLAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV109AGHEvTablas, "")), context));
         AV102AGHDescCargos = AV42GHDescCargos;
         AssignAttri("", false, "AV102AGHDescCargos", AV102AGHDescCargos);
         GxWebStd.gx_hidden_field( context, "gxhash_vAGHDESCCARGOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV102AGHDescCargos, "")), context));
         AV103AGHDescripcion = AV43GHDescripcion;
         AssignAttri("", false, "AV103AGHDescripcion", AV103AGHDescripcion);
         GxWebStd.gx_hidden_field( context, "gxhash_vAGHDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV103AGHDescripcion, "")), context));
         AV99AGHCompetencias = AV39GHCompetencias;
         AssignAttri("", false, "AV99AGHCompetencias", AV99AGHCompetencias);
         GxWebStd.gx_hidden_field( context, "gxhash_vAGHCOMPETENCIAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV99AGHCompetencias, "")), context));
         AV104AGHDicCompetencias = AV44GHDicCompetencias;
         AssignAttri("", false, "AV104AGHDicCompetencias", AV104AGHDicCompetencias);
         GxWebStd.gx_hidden_field( context, "gxhash_vAGHDICCOMPETENCIAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV104AGHDicCompetencias, "")), context));
         AV116AGHTablasDescripcion = AV56GHTablasDescripcion;
         AssignAttri("", false, "AV116AGHTablasDescripcion", AV116AGHTablasDescripcion);
         GxWebStd.gx_hidden_field( context, "gxhash_vAGHTABLASDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV116AGHTablasDescripcion, "")), context));
         // The source name breaks the GH pattern here: AV118AGHImpDatos copies AV120ImpDatos, and
         // the next pair copies AV121SustDatos into AV119AGHSustDatos.
         AV118AGHImpDatos = AV120ImpDatos;
         AssignAttri("", false, "AV118AGHImpDatos", AV118AGHImpDatos);
         GxWebStd.gx_hidden_field( context, "gxhash_vAGHIMPDATOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV118AGHImpDatos, "")), context));
         AV119AGHSustDatos = AV121SustDatos;
         AssignAttri("", false, "AV119AGHSustDatos", AV119AGHSustDatos);
         GxWebStd.gx_hidden_field( context, "gxhash_vAGHSUSTDATOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV119AGHSustDatos, "")), context));
      }
   }
}

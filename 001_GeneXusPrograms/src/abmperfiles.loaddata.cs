/*
 * Loads one profile's stored record into the page variables of the abmperfiles class. S132 turns
 * the entered key AV76PrfClave into a search value and reads the first matching row through cursor
 * 5. It runs that row's PrfDatos column through pencriptar with mode "D" and slices the output
 * into a description and a permission string. Each character of the permission string, taken from
 * a fixed 1-based position, becomes a one-character flag variable, and most flags are also signed
 * into a gxhash hidden field. Blank flags in the higher positions fall back to "N", and the
 * routine ends by calling S242, S252 and S262 in that order.
 */
using System;
using System.Xml.Serialization;
using System.Web;
using System.Web.Caching;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Graphics;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs
{
   public partial class abmperfiles : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Takes no parameters: its input is the field AV76PrfClave and its results are the instance
      /// fields it assigns. returnInSub is cleared on entry so that a true value left by an earlier
      /// routine cannot end this one early.
      /// </summary>
      protected void S132( )
      {
         /* 'CARGARDATOS' Routine */
         returnInSub = false;
         // Builds the search value by padding the entered key on the right with spaces to 20
         // characters and upper-casing it. For example "adm" becomes "ADM" followed by 17 spaces,
         // so "adm" and "ADM" produce the same search value.
         AV77PrfClaveEnc = StringUtil.Upper( StringUtil.PadR( AV76PrfClave, 20, " ")) ;
         // Publishes the padded key under its variable name; the call is repeated after pencriptar
         // so the page ends up holding the transformed value.
         AssignAttri("", false, "AV77PrfClaveEnc", AV77PrfClaveEnc);
         // The padded key goes through pencriptar with length 20 and mode "E", and the output
         // replaces AV77PrfClaveEnc itself, so the cursor searches with the transformed key rather
         // than the typed one. The error code returned here is not checked, and the later call on
         // the row data overwrites AV32Error.
         new pencriptar(context ).execute(  AV77PrfClaveEnc,  20,  "E", out  AV32Error, out  AV77PrfClaveEnc) ;
         // Republishes the key so the page holds the same value that is passed to the cursor.
         AssignAttri("", false, "AV77PrfClaveEnc", AV77PrfClaveEnc);
         /* Using cursor H007X7 */
         pr_default.execute(5, new Object[] {AV77PrfClaveEnc});
         // Cursor 5 was opened with the transformed key as its only parameter, and status 101
         // means no further row exists. When no profile matches, the body never runs, and
         // AV79PrfDesc, AV73Permisos and AV78PrfCorrelativo keep whatever values they already
         // held.
         while ( (pr_default.getStatus(5) != 101) )
         {
            // Copies the current row's columns out of the cursor's fetch buffers into the
            // attribute fields; index 0 of each buffer holds that row.
            A917PrfClave = H007X7_A917PrfClave[0];
            A918PrfDatos = H007X7_A918PrfDatos[0];
            A919PrfCorrela = H007X7_A919PrfCorrela[0];
            // The column is padded to 282 characters before it is decoded, so the fixed slices
            // taken below (characters 23 to 82 and 83 to 282) always lie inside the string even
            // when the stored value is shorter.
            AV8Aux = StringUtil.PadR( A918PrfDatos, 282, " ");
            // Mode "D" with length 282 is used on the padded column, and AV8Aux is replaced by the
            // call's output; AV32Error receives the call's status.
            new pencriptar(context ).execute(  AV8Aux,  282,  "D", out  AV32Error, out  AV8Aux) ;
            // Only an error code of "N" lets the description and permissions be taken from the
            // output. With any other code, both keep their earlier values, while the correlative
            // number below is still copied from the row.
            if ( StringUtil.StrCmp(AV32Error, "N") == 0 )
            {
               // The description is the 60 characters starting at position 23, that is characters
               // 23 to 82. Characters 1 to 22 of the output are not read here, and Trim removes
               // the padding.
               AV79PrfDesc = StringUtil.Trim( StringUtil.Substring( AV8Aux, 23, 60));
               AssignAttri("", false, "AV79PrfDesc", AV79PrfDesc);
               // The last 200 characters, 83 through 282, form the permission string that every
               // flag below is cut from. Once trimmed, its length depends on the stored content.
               AV73Permisos = StringUtil.Trim( StringUtil.Substring( AV8Aux, 83, 200));
               AssignAttri("", false, "AV73Permisos", AV73Permisos);
            }
            // Copied whether or not the decoding succeeded. It is published as text with at most 3
            // integer digits and no decimals. The loop then breaks, so a second matching row is
            // never read.
            AV78PrfCorrelativo = A919PrfCorrela;
            AssignAttri("", false, "AV78PrfCorrelativo", StringUtil.LTrimStr( (decimal)(AV78PrfCorrelativo), 3, 0));
            /* Exiting from a For First loop. */
            break;
         }
         // Closing cursor 5 here covers both ways out of the loop, the break after the first row
         // and the end-of-data status, so the cursor is released before the flags are derived.
         pr_default.close(5);
         // From here on, each flag is one character of AV73Permisos at a fixed 1-based position:
         // position 1 goes to AV66MantFuncionarios, position 2 to AV70Movimientos, and so on. For
         // example, with permissions starting "SNS", this flag is "S", the next is "N" and the
         // third is "S".
         AV66MantFuncionarios = StringUtil.Substring( AV73Permisos, 1, 1);
         AssignAttri("", false, "AV66MantFuncionarios", AV66MantFuncionarios);
         // The hidden field holds a signed token of the flag's formatted, right-trimmed value, so
         // the page carries a server-signed copy next to the published variable.
         GxWebStd.gx_hidden_field( context, "gxhash_vMANTFUNCIONARIOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV66MantFuncionarios, "")), context));
         AV70Movimientos = StringUtil.Substring( AV73Permisos, 2, 1);
         AssignAttri("", false, "AV70Movimientos", AV70Movimientos);
         GxWebStd.gx_hidden_field( context, "gxhash_vMOVIMIENTOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV70Movimientos, "")), context));
         AV63Liquidacion = StringUtil.Substring( AV73Permisos, 3, 1);
         AssignAttri("", false, "AV63Liquidacion", AV63Liquidacion);
         GxWebStd.gx_hidden_field( context, "gxhash_vLIQUIDACION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV63Liquidacion, "")), context));
         AV23ConfirmaLiq = StringUtil.Substring( AV73Permisos, 4, 1);
         AssignAttri("", false, "AV23ConfirmaLiq", AV23ConfirmaLiq);
         GxWebStd.gx_hidden_field( context, "gxhash_vCONFIRMALIQ", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV23ConfirmaLiq, "")), context));
         AV31ElimLiqConf = StringUtil.Substring( AV73Permisos, 5, 1);
         AssignAttri("", false, "AV31ElimLiqConf", AV31ElimLiqConf);
         GxWebStd.gx_hidden_field( context, "gxhash_vELIMLIQCONF", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV31ElimLiqConf, "")), context));
         AV81RestRespaldo = StringUtil.Substring( AV73Permisos, 6, 1);
         AssignAttri("", false, "AV81RestRespaldo", AV81RestRespaldo);
         GxWebStd.gx_hidden_field( context, "gxhash_vRESTRESPALDO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV81RestRespaldo, "")), context));
         AV21Conceptos = StringUtil.Substring( AV73Permisos, 7, 1);
         AssignAttri("", false, "AV21Conceptos", AV21Conceptos);
         GxWebStd.gx_hidden_field( context, "gxhash_vCONCEPTOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV21Conceptos, "")), context));
         AV71Otrastablas = StringUtil.Substring( AV73Permisos, 8, 1);
         AssignAttri("", false, "AV71Otrastablas", AV71Otrastablas);
         GxWebStd.gx_hidden_field( context, "gxhash_vOTRASTABLAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV71Otrastablas, "")), context));
         // Position 9 is published like its neighbours but, unlike positions 8 and 10, gets no
         // gxhash hidden field.
         AV89usuarios = StringUtil.Substring( AV73Permisos, 9, 1);
         AssignAttri("", false, "AV89usuarios", AV89usuarios);
         AV62Informes = StringUtil.Substring( AV73Permisos, 10, 1);
         AssignAttri("", false, "AV62Informes", AV62Informes);
         GxWebStd.gx_hidden_field( context, "gxhash_vINFORMES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV62Informes, "")), context));
         AV22Configuracion = StringUtil.Substring( AV73Permisos, 11, 1);
         AssignAttri("", false, "AV22Configuracion", AV22Configuracion);
         GxWebStd.gx_hidden_field( context, "gxhash_vCONFIGURACION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV22Configuracion, "")), context));
         AV7Auditoria = StringUtil.Substring( AV73Permisos, 12, 1);
         AssignAttri("", false, "AV7Auditoria", AV7Auditoria);
         GxWebStd.gx_hidden_field( context, "gxhash_vAUDITORIA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7Auditoria, "")), context));
         AV80ProgExternos = StringUtil.Substring( AV73Permisos, 13, 1);
         AssignAttri("", false, "AV80ProgExternos", AV80ProgExternos);
         GxWebStd.gx_hidden_field( context, "gxhash_vPROGEXTERNOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV80ProgExternos, "")), context));
         AV33Fichas = StringUtil.Substring( AV73Permisos, 14, 1);
         AssignAttri("", false, "AV33Fichas", AV33Fichas);
         GxWebStd.gx_hidden_field( context, "gxhash_vFICHAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV33Fichas, "")), context));
         AV74PlanillaMovs = StringUtil.Substring( AV73Permisos, 15, 1);
         AssignAttri("", false, "AV74PlanillaMovs", AV74PlanillaMovs);
         GxWebStd.gx_hidden_field( context, "gxhash_vPLANILLAMOVS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV74PlanillaMovs, "")), context));
         // Position 16 is passed over here: positions 17, 18 and 19 are read first, and position
         // 16 is read afterwards into AV67Marcas. Each flag depends only on its own character, so
         // the order of these reads does not change any value.
         AV30ElimEmpresa = StringUtil.Substring( AV73Permisos, 17, 1);
         AssignAttri("", false, "AV30ElimEmpresa", AV30ElimEmpresa);
         GxWebStd.gx_hidden_field( context, "gxhash_vELIMEMPRESA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV30ElimEmpresa, "")), context));
         AV25CopiarEmpresa = StringUtil.Substring( AV73Permisos, 18, 1);
         AssignAttri("", false, "AV25CopiarEmpresa", AV25CopiarEmpresa);
         GxWebStd.gx_hidden_field( context, "gxhash_vCOPIAREMPRESA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV25CopiarEmpresa, "")), context));
         AV95VerImporte = StringUtil.Substring( AV73Permisos, 19, 1);
         AssignAttri("", false, "AV95VerImporte", AV95VerImporte);
         GxWebStd.gx_hidden_field( context, "gxhash_vVERIMPORTE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV95VerImporte, "")), context));
         // Fills the position 16 that was passed over; after this, every position from 1 to 19 has
         // been read exactly once.
         AV67Marcas = StringUtil.Substring( AV73Permisos, 16, 1);
         AssignAttri("", false, "AV67Marcas", AV67Marcas);
         GxWebStd.gx_hidden_field( context, "gxhash_vMARCAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV67Marcas, "")), context));
         // Positions 20 to 47 are read in strict ascending order from here, each with a signed
         // hidden field.
         AV68MarcasxDia = StringUtil.Substring( AV73Permisos, 20, 1);
         AssignAttri("", false, "AV68MarcasxDia", AV68MarcasxDia);
         GxWebStd.gx_hidden_field( context, "gxhash_vMARCASXDIA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV68MarcasxDia, "")), context));
         AV27CronoTurnos = StringUtil.Substring( AV73Permisos, 21, 1);
         AssignAttri("", false, "AV27CronoTurnos", AV27CronoTurnos);
         GxWebStd.gx_hidden_field( context, "gxhash_vCRONOTURNOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV27CronoTurnos, "")), context));
         AV26CronoFuncionario = StringUtil.Substring( AV73Permisos, 22, 1);
         AssignAttri("", false, "AV26CronoFuncionario", AV26CronoFuncionario);
         GxWebStd.gx_hidden_field( context, "gxhash_vCRONOFUNCIONARIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV26CronoFuncionario, "")), context));
         AV60Horarios = StringUtil.Substring( AV73Permisos, 23, 1);
         AssignAttri("", false, "AV60Horarios", AV60Horarios);
         GxWebStd.gx_hidden_field( context, "gxhash_vHORARIOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV60Horarios, "")), context));
         AV88Turnos = StringUtil.Substring( AV73Permisos, 24, 1);
         AssignAttri("", false, "AV88Turnos", AV88Turnos);
         GxWebStd.gx_hidden_field( context, "gxhash_vTURNOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV88Turnos, "")), context));
         AV24ControlVista = StringUtil.Substring( AV73Permisos, 25, 1);
         AssignAttri("", false, "AV24ControlVista", AV24ControlVista);
         GxWebStd.gx_hidden_field( context, "gxhash_vCONTROLVISTA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV24ControlVista, "")), context));
         AV37GenMov = StringUtil.Substring( AV73Permisos, 26, 1);
         AssignAttri("", false, "AV37GenMov", AV37GenMov);
         GxWebStd.gx_hidden_field( context, "gxhash_vGENMOV", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV37GenMov, "")), context));
         AV35Funcionarios = StringUtil.Substring( AV73Permisos, 27, 1);
         AssignAttri("", false, "AV35Funcionarios", AV35Funcionarios);
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNCIONARIOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV35Funcionarios, "")), context));
         AV86Tarjetas = StringUtil.Substring( AV73Permisos, 28, 1);
         AssignAttri("", false, "AV86Tarjetas", AV86Tarjetas);
         GxWebStd.gx_hidden_field( context, "gxhash_vTARJETAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV86Tarjetas, "")), context));
         AV29EliMar = StringUtil.Substring( AV73Permisos, 29, 1);
         AssignAttri("", false, "AV29EliMar", AV29EliMar);
         GxWebStd.gx_hidden_field( context, "gxhash_vELIMAR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV29EliMar, "")), context));
         AV36GenInformes = StringUtil.Substring( AV73Permisos, 30, 1);
         AssignAttri("", false, "AV36GenInformes", AV36GenInformes);
         GxWebStd.gx_hidden_field( context, "gxhash_vGENINFORMES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV36GenInformes, "")), context));
         // Positions 31 to 40 fill AV10Cat0 through AV19Cat9, so each name's digit is its position
         // minus 31: Cat0 is position 31 and Cat9 is position 40.
         AV10Cat0 = StringUtil.Substring( AV73Permisos, 31, 1);
         AssignAttri("", false, "AV10Cat0", AV10Cat0);
         GxWebStd.gx_hidden_field( context, "gxhash_vCAT0", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10Cat0, "")), context));
         AV11Cat1 = StringUtil.Substring( AV73Permisos, 32, 1);
         AssignAttri("", false, "AV11Cat1", AV11Cat1);
         GxWebStd.gx_hidden_field( context, "gxhash_vCAT1", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV11Cat1, "")), context));
         AV12Cat2 = StringUtil.Substring( AV73Permisos, 33, 1);
         AssignAttri("", false, "AV12Cat2", AV12Cat2);
         GxWebStd.gx_hidden_field( context, "gxhash_vCAT2", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV12Cat2, "")), context));
         AV13Cat3 = StringUtil.Substring( AV73Permisos, 34, 1);
         AssignAttri("", false, "AV13Cat3", AV13Cat3);
         GxWebStd.gx_hidden_field( context, "gxhash_vCAT3", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13Cat3, "")), context));
         AV14Cat4 = StringUtil.Substring( AV73Permisos, 35, 1);
         AssignAttri("", false, "AV14Cat4", AV14Cat4);
         GxWebStd.gx_hidden_field( context, "gxhash_vCAT4", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV14Cat4, "")), context));
         AV15Cat5 = StringUtil.Substring( AV73Permisos, 36, 1);
         AssignAttri("", false, "AV15Cat5", AV15Cat5);
         GxWebStd.gx_hidden_field( context, "gxhash_vCAT5", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV15Cat5, "")), context));
         AV16Cat6 = StringUtil.Substring( AV73Permisos, 37, 1);
         AssignAttri("", false, "AV16Cat6", AV16Cat6);
         GxWebStd.gx_hidden_field( context, "gxhash_vCAT6", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16Cat6, "")), context));
         AV17Cat7 = StringUtil.Substring( AV73Permisos, 38, 1);
         AssignAttri("", false, "AV17Cat7", AV17Cat7);
         GxWebStd.gx_hidden_field( context, "gxhash_vCAT7", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17Cat7, "")), context));
         AV18Cat8 = StringUtil.Substring( AV73Permisos, 39, 1);
         AssignAttri("", false, "AV18Cat8", AV18Cat8);
         GxWebStd.gx_hidden_field( context, "gxhash_vCAT8", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV18Cat8, "")), context));
         AV19Cat9 = StringUtil.Substring( AV73Permisos, 40, 1);
         AssignAttri("", false, "AV19Cat9", AV19Cat9);
         GxWebStd.gx_hidden_field( context, "gxhash_vCAT9", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV19Cat9, "")), context));
         // Position 41 is reduced to two values: any character other than "N", including a blank,
         // becomes "S". For example "X" or " " turns into "S", while "N" stays "N".
         AV69MovEliMod = StringUtil.Substring( AV73Permisos, 41, 1);
         AssignAttri("", false, "AV69MovEliMod", AV69MovEliMod);
         GxWebStd.gx_hidden_field( context, "gxhash_vMOVELIMOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV69MovEliMod, "")), context));
         if ( StringUtil.StrCmp(AV69MovEliMod, "N") != 0 )
         {
            // The variable and its hidden field are written again so that the published value and
            // the signed token both carry the normalized "S" rather than the raw character.
            AV69MovEliMod = "S";
            AssignAttri("", false, "AV69MovEliMod", AV69MovEliMod);
            GxWebStd.gx_hidden_field( context, "gxhash_vMOVELIMOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV69MovEliMod, "")), context));
         }
         // From position 42 on, a blank flag is replaced with "N". A permission string that is too
         // short to reach these positions therefore yields "N" for them instead of an empty flag.
         AV82Scarh = StringUtil.Substring( AV73Permisos, 42, 1);
         AssignAttri("", false, "AV82Scarh", AV82Scarh);
         GxWebStd.gx_hidden_field( context, "gxhash_vSCARH", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV82Scarh, "")), context));
         // RTrim turns a single space into an empty string, so a space, an empty result and null
         // all count as blank here.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV82Scarh)) )
         {
            AV82Scarh = "N";
            AssignAttri("", false, "AV82Scarh", AV82Scarh);
            GxWebStd.gx_hidden_field( context, "gxhash_vSCARH", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV82Scarh, "")), context));
         }
         // Follows the same rule for position 43: the hidden field is first signed for the raw
         // character, then signed again for "N" when the character was blank.
         AV28Dec3100 = StringUtil.Substring( AV73Permisos, 43, 1);
         AssignAttri("", false, "AV28Dec3100", AV28Dec3100);
         GxWebStd.gx_hidden_field( context, "gxhash_vDEC3100", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV28Dec3100, "")), context));
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV28Dec3100)) )
         {
            AV28Dec3100 = "N";
            AssignAttri("", false, "AV28Dec3100", AV28Dec3100);
            GxWebStd.gx_hidden_field( context, "gxhash_vDEC3100", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV28Dec3100, "")), context));
         }
         AV34Fonasa = StringUtil.Substring( AV73Permisos, 44, 1);
         AssignAttri("", false, "AV34Fonasa", AV34Fonasa);
         GxWebStd.gx_hidden_field( context, "gxhash_vFONASA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV34Fonasa, "")), context));
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34Fonasa)) )
         {
            AV34Fonasa = "N";
            AssignAttri("", false, "AV34Fonasa", AV34Fonasa);
            GxWebStd.gx_hidden_field( context, "gxhash_vFONASA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV34Fonasa, "")), context));
         }
         // Position 45 is the only flag between 42 and 47 with no "N" default, so a blank there
         // stays blank.
         AV84Supervisa = StringUtil.Substring( AV73Permisos, 45, 1);
         AssignAttri("", false, "AV84Supervisa", AV84Supervisa);
         GxWebStd.gx_hidden_field( context, "gxhash_vSUPERVISA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV84Supervisa, "")), context));
         AV6AnotLeidas = StringUtil.Substring( AV73Permisos, 46, 1);
         AssignAttri("", false, "AV6AnotLeidas", AV6AnotLeidas);
         GxWebStd.gx_hidden_field( context, "gxhash_vANOTLEIDAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV6AnotLeidas, "")), context));
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV6AnotLeidas)) )
         {
            AV6AnotLeidas = "N";
            AssignAttri("", false, "AV6AnotLeidas", AV6AnotLeidas);
            GxWebStd.gx_hidden_field( context, "gxhash_vANOTLEIDAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV6AnotLeidas, "")), context));
         }
         // Position 47 is the last of the low positions; positions 48 to 99 are not read by this
         // routine.
         AV9CambElimTodo = StringUtil.Substring( AV73Permisos, 47, 1);
         AssignAttri("", false, "AV9CambElimTodo", AV9CambElimTodo);
         GxWebStd.gx_hidden_field( context, "gxhash_vCAMBELIMTODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9CambElimTodo, "")), context));
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9CambElimTodo)) )
         {
            AV9CambElimTodo = "N";
            AssignAttri("", false, "AV9CambElimTodo", AV9CambElimTodo);
            GxWebStd.gx_hidden_field( context, "gxhash_vCAMBELIMTODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9CambElimTodo, "")), context));
         }
         // The positions jump to 100. The GH flags from 100 to 118 are published with AssignAttri
         // only, with no gxhash hidden field, and each one becomes "N" when blank.
         AV52GHFicFun = StringUtil.Substring( AV73Permisos, 100, 1);
         AssignAttri("", false, "AV52GHFicFun", AV52GHFicFun);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV52GHFicFun)) )
         {
            AV52GHFicFun = "N";
            AssignAttri("", false, "AV52GHFicFun", AV52GHFicFun);
         }
         AV40GHDatGenerales = StringUtil.Substring( AV73Permisos, 101, 1);
         AssignAttri("", false, "AV40GHDatGenerales", AV40GHDatGenerales);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV40GHDatGenerales)) )
         {
            AV40GHDatGenerales = "N";
            AssignAttri("", false, "AV40GHDatGenerales", AV40GHDatGenerales);
         }
         AV45GHDocumentos = StringUtil.Substring( AV73Permisos, 102, 1);
         AssignAttri("", false, "AV45GHDocumentos", AV45GHDocumentos);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV45GHDocumentos)) )
         {
            AV45GHDocumentos = "N";
            AssignAttri("", false, "AV45GHDocumentos", AV45GHDocumentos);
         }
         AV51GHFamiliares = StringUtil.Substring( AV73Permisos, 103, 1);
         AssignAttri("", false, "AV51GHFamiliares", AV51GHFamiliares);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV51GHFamiliares)) )
         {
            AV51GHFamiliares = "N";
            AssignAttri("", false, "AV51GHFamiliares", AV51GHFamiliares);
         }
         AV46GHEducacion = StringUtil.Substring( AV73Permisos, 104, 1);
         AssignAttri("", false, "AV46GHEducacion", AV46GHEducacion);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV46GHEducacion)) )
         {
            AV46GHEducacion = "N";
            AssignAttri("", false, "AV46GHEducacion", AV46GHEducacion);
         }
         AV53GHLegajo = StringUtil.Substring( AV73Permisos, 105, 1);
         AssignAttri("", false, "AV53GHLegajo", AV53GHLegajo);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV53GHLegajo)) )
         {
            AV53GHLegajo = "N";
            AssignAttri("", false, "AV53GHLegajo", AV53GHLegajo);
         }
         AV38GHCargo = StringUtil.Substring( AV73Permisos, 106, 1);
         AssignAttri("", false, "AV38GHCargo", AV38GHCargo);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV38GHCargo)) )
         {
            AV38GHCargo = "N";
            AssignAttri("", false, "AV38GHCargo", AV38GHCargo);
         }
         AV50GHF3100 = StringUtil.Substring( AV73Permisos, 107, 1);
         AssignAttri("", false, "AV50GHF3100", AV50GHF3100);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV50GHF3100)) )
         {
            AV50GHF3100 = "N";
            AssignAttri("", false, "AV50GHF3100", AV50GHF3100);
         }
         AV41GHDatMedicos = StringUtil.Substring( AV73Permisos, 108, 1);
         AssignAttri("", false, "AV41GHDatMedicos", AV41GHDatMedicos);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV41GHDatMedicos)) )
         {
            AV41GHDatMedicos = "N";
            AssignAttri("", false, "AV41GHDatMedicos", AV41GHDatMedicos);
         }
         AV55GHTablas = StringUtil.Substring( AV73Permisos, 109, 1);
         AssignAttri("", false, "AV55GHTablas", AV55GHTablas);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV55GHTablas)) )
         {
            AV55GHTablas = "N";
            AssignAttri("", false, "AV55GHTablas", AV55GHTablas);
         }
         AV54GHSinLugTra = StringUtil.Substring( AV73Permisos, 110, 1);
         AssignAttri("", false, "AV54GHSinLugTra", AV54GHSinLugTra);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV54GHSinLugTra)) )
         {
            AV54GHSinLugTra = "N";
            AssignAttri("", false, "AV54GHSinLugTra", AV54GHSinLugTra);
         }
         AV48GHEvDesep = StringUtil.Substring( AV73Permisos, 111, 1);
         AssignAttri("", false, "AV48GHEvDesep", AV48GHEvDesep);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV48GHEvDesep)) )
         {
            AV48GHEvDesep = "N";
            AssignAttri("", false, "AV48GHEvDesep", AV48GHEvDesep);
         }
         AV47GHEvAnalisis = StringUtil.Substring( AV73Permisos, 112, 1);
         AssignAttri("", false, "AV47GHEvAnalisis", AV47GHEvAnalisis);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV47GHEvAnalisis)) )
         {
            AV47GHEvAnalisis = "N";
            AssignAttri("", false, "AV47GHEvAnalisis", AV47GHEvAnalisis);
         }
         // Position 113 is passed over in this run; 114 through 117 are read first and 113 comes
         // afterwards into AV44GHDicCompetencias.
         AV49GHEvTablas = StringUtil.Substring( AV73Permisos, 114, 1);
         AssignAttri("", false, "AV49GHEvTablas", AV49GHEvTablas);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV49GHEvTablas)) )
         {
            AV49GHEvTablas = "N";
            AssignAttri("", false, "AV49GHEvTablas", AV49GHEvTablas);
         }
         AV42GHDescCargos = StringUtil.Substring( AV73Permisos, 115, 1);
         AssignAttri("", false, "AV42GHDescCargos", AV42GHDescCargos);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV42GHDescCargos)) )
         {
            AV42GHDescCargos = "N";
            AssignAttri("", false, "AV42GHDescCargos", AV42GHDescCargos);
         }
         AV43GHDescripcion = StringUtil.Substring( AV73Permisos, 116, 1);
         AssignAttri("", false, "AV43GHDescripcion", AV43GHDescripcion);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV43GHDescripcion)) )
         {
            AV43GHDescripcion = "N";
            AssignAttri("", false, "AV43GHDescripcion", AV43GHDescripcion);
         }
         AV39GHCompetencias = StringUtil.Substring( AV73Permisos, 117, 1);
         AssignAttri("", false, "AV39GHCompetencias", AV39GHCompetencias);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39GHCompetencias)) )
         {
            AV39GHCompetencias = "N";
            AssignAttri("", false, "AV39GHCompetencias", AV39GHCompetencias);
         }
         // Fills position 113; with it, every position from 100 to 118 has been read exactly once.
         AV44GHDicCompetencias = StringUtil.Substring( AV73Permisos, 113, 1);
         AssignAttri("", false, "AV44GHDicCompetencias", AV44GHDicCompetencias);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV44GHDicCompetencias)) )
         {
            AV44GHDicCompetencias = "N";
            AssignAttri("", false, "AV44GHDicCompetencias", AV44GHDicCompetencias);
         }
         AV56GHTablasDescripcion = StringUtil.Substring( AV73Permisos, 118, 1);
         AssignAttri("", false, "AV56GHTablasDescripcion", AV56GHTablasDescripcion);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV56GHTablasDescripcion)) )
         {
            AV56GHTablasDescripcion = "N";
            AssignAttri("", false, "AV56GHTablasDescripcion", AV56GHTablasDescripcion);
         }
         // Position 119 goes back to having a signed hidden field, and the field is signed again
         // after any "N" default so the token matches the final value.
         AV61IncConsolidacion = StringUtil.Substring( AV73Permisos, 119, 1);
         AssignAttri("", false, "AV61IncConsolidacion", AV61IncConsolidacion);
         GxWebStd.gx_hidden_field( context, "gxhash_vINCCONSOLIDACION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV61IncConsolidacion, "")), context));
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV61IncConsolidacion)) )
         {
            AV61IncConsolidacion = "N";
            AssignAttri("", false, "AV61IncConsolidacion", AV61IncConsolidacion);
            GxWebStd.gx_hidden_field( context, "gxhash_vINCCONSOLIDACION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV61IncConsolidacion, "")), context));
         }
         // Positions 120 and 121 are the highest read here. Like the GH flags, they have no hidden
         // field and become "N" when blank or beyond the end of the trimmed permission string.
         AV120ImpDatos = StringUtil.Substring( AV73Permisos, 120, 1);
         AssignAttri("", false, "AV120ImpDatos", AV120ImpDatos);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV120ImpDatos)) )
         {
            AV120ImpDatos = "N";
            AssignAttri("", false, "AV120ImpDatos", AV120ImpDatos);
         }
         AV121SustDatos = StringUtil.Substring( AV73Permisos, 121, 1);
         AssignAttri("", false, "AV121SustDatos", AV121SustDatos);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV121SustDatos)) )
         {
            AV121SustDatos = "N";
            AssignAttri("", false, "AV121SustDatos", AV121SustDatos);
         }
         // The three routines run only after every flag has been set and normalized. Any of them
         // may set returnInSub; the check after each call then returns from S132 at once and skips
         // the routines that remain.
         S242 ();
         if (returnInSub) return;
         S252 ();
         if (returnInSub) return;
         S262 ();
         // Nothing follows the last call, so this check changes no control flow; returnInSub keeps
         // whatever value S262 left in it.
         if (returnInSub) return;
      }

   }

}

/*
 * Validates a profile before it is saved, builds its permission string, and shows or hides the
 * detail combos that depend on a parent permission. S172 clears AV65mal to "N", then sets it to
 * "S" and adds a message for each failed check. It checks for an empty key and, in insert mode,
 * for an existing profile, then blocks edits that would leave no profile able to create users,
 * then enforces parent/child permission rules. S182 concatenates the permission variables in a
 * fixed order into AV73Permisos. S242, S252 and S262 toggle combo visibility from one parent flag.
 * Each assignment is mirrored with AssignAttri or AssignProp so the page receives the new value.
 */
using System;
using System.Data.SqlTypes;
using System.Security;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class abmperfiles : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void S172( )
      {
         /* 'PuedeEjecutar' Routine */
         returnInSub = false;
         // AV65mal starts at "N" and only ever moves to "S" below, so one failure cannot be undone
         // by a later check that passes.
         AV65mal = "N";
         AssignAttri("", false, "AV65mal", AV65mal);
         if ( StringUtil.StrCmp(AV76PrfClave, "") == 0 )
         {
            GX_msglist.addItem("Falta indicar perfil.");
            AV65mal = "S";
            AssignAttri("", false, "AV65mal", AV65mal);
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            // The key is upper-cased and padded to 20 characters before encryption so it matches
            // the stored fixed-width form; for example "admin" becomes "ADMIN" followed by 15
            // spaces.
            AV77PrfClaveEnc = StringUtil.Upper( StringUtil.PadR( AV76PrfClave, 20, " ")) ;
            AssignAttri("", false, "AV77PrfClaveEnc", AV77PrfClaveEnc);
            // Mode "E" encrypts in place; AV32Error comes back "S" when the key holds characters
            // the routine cannot encode, which is reported as invalid characters below.
            new GeneXus.Programs.pencriptar(context ).execute(  AV77PrfClaveEnc,  20,  "E", out  AV32Error, out  AV77PrfClaveEnc) ;
            AssignAttri("", false, "AV77PrfClaveEnc", AV77PrfClaveEnc);
            if ( StringUtil.StrCmp(AV32Error, "S") == 0 )
            {
               GX_msglist.addItem("Caracteres inválidos en perfil");
               AV65mal = "S";
               AssignAttri("", false, "AV65mal", AV65mal);
            }
            else
            {
               /* Using cursor H007X4 */
               pr_default.execute(2, new Object[] {AV77PrfClaveEnc});
               // Status 101 means the cursor has no row; the loop breaks on its first row, so
               // finding any row with this encrypted key counts as a duplicate.
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A917PrfClave = H007X4_A917PrfClave[0];
                  A918PrfDatos = H007X4_A918PrfDatos[0];
                  GX_msglist.addItem("Ya existe perfil");
                  AV65mal = "S";
                  AssignAttri("", false, "AV65mal", AV65mal);
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  break;
               }
               pr_default.close(2);
            }
         }
         AV59HayPerfil = "N";
         // The encrypted key is rebuilt here in every mode, because the block above only computes
         // it on insert.
         AV77PrfClaveEnc = StringUtil.Upper( StringUtil.PadR( AV76PrfClave, 20, " ")) ;
         AssignAttri("", false, "AV77PrfClaveEnc", AV77PrfClaveEnc);
         new GeneXus.Programs.pencriptar(context ).execute(  AV77PrfClaveEnc,  20,  "E", out  AV32Error, out  AV77PrfClaveEnc) ;
         AssignAttri("", false, "AV77PrfClaveEnc", AV77PrfClaveEnc);
         /* Using cursor H007X5 */
         pr_default.execute(3, new Object[] {AV77PrfClaveEnc});
         // Walks the stored rows for this profile key, and for each one decides whether some user
         // is assigned to it; AV59HayPerfil becomes "S" on the first such user.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A917PrfClave = H007X5_A917PrfClave[0];
            A918PrfDatos = H007X5_A918PrfDatos[0];
            // Stored profile data is padded to 282 characters and decrypted with mode "D"; the 200
            // characters starting at position 83 hold the permission flags.
            AV8Aux = StringUtil.PadR( A918PrfDatos, 282, " ");
            new GeneXus.Programs.pencriptar(context ).execute(  AV8Aux,  282,  "D", out  AV32Error, out  AV8Aux) ;
            AV73Permisos = StringUtil.Substring( AV8Aux, 83, 200);
            AssignAttri("", false, "AV73Permisos", AV73Permisos);
            // The user scan runs only when the stored flag at position 9 is "S". That position
            // lines up with AV89usuarios in the S182 order only if every flag before it is one
            // character wide.
            if ( StringUtil.StrCmp(StringUtil.Substring( AV73Permisos, 9, 1), "S") == 0 )
            {
               /* Using cursor H007X6 */
               pr_default.execute(4);
               // Cursor 4 takes no parameters and reads every user row, so the cost grows with the
               // number of users.
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A1066UsuDatos = H007X6_A1066UsuDatos[0];
                  n1066UsuDatos = H007X6_n1066UsuDatos[0];
                  // User data is padded to 72 characters and decrypted; its 20 characters from
                  // position 53 are the user's profile, re-encrypted so they can be compared with
                  // the encrypted A917PrfClave.
                  AV91UsuDatosAux = StringUtil.PadR( A1066UsuDatos, 72, " ");
                  new GeneXus.Programs.pencriptar(context ).execute(  AV91UsuDatosAux,  72,  "D", out  AV32Error, out  AV91UsuDatosAux) ;
                  AV94UsuPerfil = StringUtil.Substring( AV91UsuDatosAux, 53, 20);
                  new GeneXus.Programs.pencriptar(context ).execute(  AV94UsuPerfil,  20,  "E", out  AV32Error, out  AV94UsuPerfil) ;
                  if ( StringUtil.StrCmp(AV94UsuPerfil, A917PrfClave) == 0 )
                  {
                     AV59HayPerfil = "S";
                     /* Exit For each command. Update data (if necessary), close cursors & exit. */
                     if (true) break;
                  }
                  // The readNext calls advance the inner and outer cursors; the break above skips
                  // the inner one, so only the first matching user is needed.
                  pr_default.readNext(4);
               }
               pr_default.close(4);
            }
            pr_default.readNext(3);
         }
         pr_default.close(3);
         // On an edit (not insert) this rejects turning AV89usuarios away from "S" when the scan
         // found no user on a stored profile that had that permission.
         if ( (StringUtil.StrCmp(AV59HayPerfil, "N") == 0) && (StringUtil.StrCmp(AV89usuarios, "S") != 0) && ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            GX_msglist.addItem("No puede quitar el permiso -Tabla usuarios- porque no quedaría ningún perfil habilitado a crear usuarios.");
            AV65mal = "S";
            AssignAttri("", false, "AV65mal", AV65mal);
         }
         // When the functional-record flag is anything but "N", at least one sub-item must be not
         // "N"; AV55GHTablas is the exception and only counts when it equals "A".
         if ( ( StringUtil.StrCmp(AV52GHFicFun, "N") != 0 ) && ( StringUtil.StrCmp(AV40GHDatGenerales, "N") == 0 ) && ( StringUtil.StrCmp(AV45GHDocumentos, "N") == 0 ) && ( StringUtil.StrCmp(AV51GHFamiliares, "N") == 0 ) && ( StringUtil.StrCmp(AV46GHEducacion, "N") == 0 ) && ( StringUtil.StrCmp(AV53GHLegajo, "N") == 0 ) && ( StringUtil.StrCmp(AV38GHCargo, "N") == 0 ) && ( StringUtil.StrCmp(AV50GHF3100, "N") == 0 ) && ( StringUtil.StrCmp(AV41GHDatMedicos, "N") == 0 ) && ( StringUtil.StrCmp(AV55GHTablas, "A") != 0 ) )
         {
            GX_msglist.addItem("Si selecciona -Ficha funcional- debe indicar permiso al menos para un item de la ficha.");
            AV65mal = "S";
            AssignAttri("", false, "AV65mal", AV65mal);
         }
         // Same parent/child rule for performance evaluation: a non-"N" parent needs at least one
         // of its analysis or tables items set.
         if ( ( StringUtil.StrCmp(AV48GHEvDesep, "N") != 0 ) && ( StringUtil.StrCmp(AV47GHEvAnalisis, "N") == 0 ) && ( StringUtil.StrCmp(AV49GHEvTablas, "N") == 0 ) )
         {
            GX_msglist.addItem("Si selecciona -Evaluación de desempeño- debe indicar permiso al menos para un item de la evaluación.");
            AV65mal = "S";
            AssignAttri("", false, "AV65mal", AV65mal);
         }
         // Same rule for job descriptions, over its four sub-items.
         if ( ( StringUtil.StrCmp(AV42GHDescCargos, "N") != 0 ) && ( StringUtil.StrCmp(AV43GHDescripcion, "N") == 0 ) && ( StringUtil.StrCmp(AV39GHCompetencias, "N") == 0 ) && ( StringUtil.StrCmp(AV44GHDicCompetencias, "N") == 0 ) && ( StringUtil.StrCmp(AV56GHTablasDescripcion, "N") == 0 ) )
         {
            GX_msglist.addItem("Si selecciona -Descripción de cargos- debe indicar permiso al menos para un item de la descripción.");
            AV65mal = "S";
            AssignAttri("", false, "AV65mal", AV65mal);
         }
      }

      protected void S182( )
      {
         /* 'CALCULA_STRING' Routine */
         returnInSub = false;
         // Order of concatenation defines each flag's position in the string, so inserting,
         // removing or reordering a term shifts every later flag.
         AV73Permisos = AV66MantFuncionarios+AV70Movimientos+AV63Liquidacion+AV23ConfirmaLiq+AV31ElimLiqConf+AV81RestRespaldo;
         AssignAttri("", false, "AV73Permisos", AV73Permisos);
         AV73Permisos += AV21Conceptos+AV71Otrastablas+AV89usuarios+AV62Informes+AV22Configuracion+AV7Auditoria;
         AssignAttri("", false, "AV73Permisos", AV73Permisos);
         AV73Permisos += AV80ProgExternos+AV33Fichas+AV74PlanillaMovs+AV67Marcas+AV30ElimEmpresa+AV25CopiarEmpresa+AV95VerImporte;
         AssignAttri("", false, "AV73Permisos", AV73Permisos);
         AV73Permisos += AV68MarcasxDia+AV27CronoTurnos+AV26CronoFuncionario+AV60Horarios+AV88Turnos+AV24ControlVista;
         AssignAttri("", false, "AV73Permisos", AV73Permisos);
         AV73Permisos += AV37GenMov+AV35Funcionarios+AV86Tarjetas+AV29EliMar;
         AssignAttri("", false, "AV73Permisos", AV73Permisos);
         AV73Permisos += AV36GenInformes+AV10Cat0+AV11Cat1+AV12Cat2+AV13Cat3+AV14Cat4+AV15Cat5+AV16Cat6+AV17Cat7+AV18Cat8+AV19Cat9;
         AssignAttri("", false, "AV73Permisos", AV73Permisos);
         AV73Permisos += AV69MovEliMod;
         AssignAttri("", false, "AV73Permisos", AV73Permisos);
         AV73Permisos += AV82Scarh;
         AssignAttri("", false, "AV73Permisos", AV73Permisos);
         AV73Permisos += AV28Dec3100+AV34Fonasa;
         AssignAttri("", false, "AV73Permisos", AV73Permisos);
         AV73Permisos += AV84Supervisa;
         AssignAttri("", false, "AV73Permisos", AV73Permisos);
         AV73Permisos += AV6AnotLeidas;
         AssignAttri("", false, "AV73Permisos", AV73Permisos);
         AV73Permisos += AV9CambElimTodo;
         AssignAttri("", false, "AV73Permisos", AV73Permisos);
         // The 52 spaces fill a fixed gap, keeping the flags after it at a constant offset from
         // those before it.
         AV73Permisos += StringUtil.Space( 52);
         AssignAttri("", false, "AV73Permisos", AV73Permisos);
         // Order here differs from the visibility routines: AV44GHDicCompetencias sits with the
         // evaluation group and AV54GHSinLugTra has no combo toggled in S242.
         AV73Permisos += AV52GHFicFun+AV40GHDatGenerales+AV45GHDocumentos+AV51GHFamiliares+AV46GHEducacion+AV53GHLegajo+AV38GHCargo+AV50GHF3100+AV41GHDatMedicos+AV55GHTablas+AV54GHSinLugTra;
         AssignAttri("", false, "AV73Permisos", AV73Permisos);
         AV73Permisos += AV48GHEvDesep+AV47GHEvAnalisis+AV44GHDicCompetencias+AV49GHEvTablas;
         AssignAttri("", false, "AV73Permisos", AV73Permisos);
         AV73Permisos += AV42GHDescCargos+AV43GHDescripcion+AV39GHCompetencias+AV56GHTablasDescripcion;
         AssignAttri("", false, "AV73Permisos", AV73Permisos);
         AV73Permisos += AV61IncConsolidacion;
         AssignAttri("", false, "AV73Permisos", AV73Permisos);
         // Any new permission added at the end leaves existing positions unchanged.
         AV73Permisos += AV120ImpDatos+AV121SustDatos;
         AssignAttri("", false, "AV73Permisos", AV73Permisos);
      }

      protected void S242( )
      {
         /* 'HABILITA_GHFUNCIONARIO' Routine */
         returnInSub = false;
         // AV58Habilitado is shared by the three visibility routines and reset at the start of
         // each one, so calling them in any order gives the same result.
         AV58Habilitado = true;
         if ( StringUtil.StrCmp(AV52GHFicFun, "N") == 0 )
         {
            AV58Habilitado = false;
         }
         // Visibility is 1 or 0; LTrimStr formats it as text with no decimals for AssignProp,
         // which sends the property to the page.
         cmbavGhdatgenerales.Visible = (AV58Habilitado ? 1 : 0);
         AssignProp("", false, cmbavGhdatgenerales_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavGhdatgenerales.Visible), 5, 0), true);
         cmbavGhdocumentos.Visible = (AV58Habilitado ? 1 : 0);
         AssignProp("", false, cmbavGhdocumentos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavGhdocumentos.Visible), 5, 0), true);
         cmbavGhfamiliares.Visible = (AV58Habilitado ? 1 : 0);
         AssignProp("", false, cmbavGhfamiliares_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavGhfamiliares.Visible), 5, 0), true);
         cmbavGheducacion.Visible = (AV58Habilitado ? 1 : 0);
         AssignProp("", false, cmbavGheducacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavGheducacion.Visible), 5, 0), true);
         cmbavGhlegajo.Visible = (AV58Habilitado ? 1 : 0);
         AssignProp("", false, cmbavGhlegajo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavGhlegajo.Visible), 5, 0), true);
         cmbavGhcargo.Visible = (AV58Habilitado ? 1 : 0);
         AssignProp("", false, cmbavGhcargo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavGhcargo.Visible), 5, 0), true);
         cmbavGhf3100.Visible = (AV58Habilitado ? 1 : 0);
         AssignProp("", false, cmbavGhf3100_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavGhf3100.Visible), 5, 0), true);
         cmbavGhdatmedicos.Visible = (AV58Habilitado ? 1 : 0);
         AssignProp("", false, cmbavGhdatmedicos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavGhdatmedicos.Visible), 5, 0), true);
         cmbavGhtablas.Visible = (AV58Habilitado ? 1 : 0);
         AssignProp("", false, cmbavGhtablas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavGhtablas.Visible), 5, 0), true);
      }

      protected void S252( )
      {
         /* 'HABILITA_GH EVAL DES' Routine */
         returnInSub = false;
         // Hides the evaluation sub-item combos when the evaluation flag is "N".
         AV58Habilitado = true;
         if ( StringUtil.StrCmp(AV48GHEvDesep, "N") == 0 )
         {
            AV58Habilitado = false;
         }
         cmbavGhevanalisis.Visible = (AV58Habilitado ? 1 : 0);
         AssignProp("", false, cmbavGhevanalisis_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavGhevanalisis.Visible), 5, 0), true);
         cmbavGhevtablas.Visible = (AV58Habilitado ? 1 : 0);
         AssignProp("", false, cmbavGhevtablas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavGhevtablas.Visible), 5, 0), true);
      }

      protected void S262( )
      {
         /* 'HABILITA_GH DESC CARGO' Routine */
         returnInSub = false;
         // Hides the job-description sub-item combos when the job-description flag is "N".
         AV58Habilitado = true;
         if ( StringUtil.StrCmp(AV42GHDescCargos, "N") == 0 )
         {
            AV58Habilitado = false;
         }
         cmbavGhdescripcion.Visible = (AV58Habilitado ? 1 : 0);
         AssignProp("", false, cmbavGhdescripcion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavGhdescripcion.Visible), 5, 0), true);
         // The competencies combo depends on two flags: it is shown first, then hidden if either
         // the description item or its parent is "N". For example, parent "S" with description "N"
         // hides it while the other combos stay visible.
         cmbavGhcompetencias.Visible = 1;
         AssignProp("", false, cmbavGhcompetencias_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavGhcompetencias.Visible), 5, 0), true);
         if ( ( StringUtil.StrCmp(AV43GHDescripcion, "N") == 0 ) || ( StringUtil.StrCmp(AV42GHDescCargos, "N") == 0 ) )
         {
            cmbavGhcompetencias.Visible = 0;
            AssignProp("", false, cmbavGhcompetencias_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavGhcompetencias.Visible), 5, 0), true);
         }
         cmbavGhdiccompetencias.Visible = (AV58Habilitado ? 1 : 0);
         AssignProp("", false, cmbavGhdiccompetencias_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavGhdiccompetencias.Visible), 5, 0), true);
         cmbavGhtablasdescripcion.Visible = (AV58Habilitado ? 1 : 0);
         AssignProp("", false, cmbavGhtablasdescripcion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavGhtablasdescripcion.Visible), 5, 0), true);
      }

   }

}

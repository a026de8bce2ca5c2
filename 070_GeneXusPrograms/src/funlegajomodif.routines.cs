/*
 * Loads one annotation row for the record keyed by AV25FunId and AV18FicCorrel into form
 * variables, then handles an uploaded document and writes an audit entry. S112 reads the row and,
 * in UPD mode, saves the loaded values as "old" copies with signed hidden fields. S132 checks the
 * uploaded file name and looks for it in the attachments folder and its ELIMINADOS subfolder. It
 * then hands off to S152, which copies a new file in, or S162, which reuses an existing one. Both
 * audit through S142, create the annotation and attachment, and delete the temporary upload
 * through S172. Each routine clears the shared returnInSub flag on entry, and callers return early
 * if a nested routine sets it.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;

namespace GeneXus.Programs {
   public partial class funlegajomodif : GXDataArea
   {
      /// <summary>
      /// Reads the first row of cursor 2 for the current FunId and FicCorrel into the AV form
      /// variables. In UPD mode it then records the loaded values as the baseline that S142
      /// compares against.
      /// </summary>
      protected void S112( )
      {
         /* 'INICIO' Routine */
         returnInSub = false;
         /* Using cursor H001I4 */
         pr_default.execute(2, new Object[] {AV25FunId, AV18FicCorrel});
         // Status 101 means the cursor has no more rows. The unconditional break at the end makes
         // this a read of only the first row, so if nothing matches the AV variables keep their
         // earlier values.
         while ( (pr_default.getStatus(2) != 101) )
         {
            // Each n-prefixed flag copied next to a value holds the column's null indicator from
            // the same cursor row.
            A476FicCorrel = H001I4_A476FicCorrel[0];
            A81FunId = H001I4_A81FunId[0];
            A84FunApeNom = H001I4_A84FunApeNom[0];
            A478FicAnot = H001I4_A478FicAnot[0];
            n478FicAnot = H001I4_n478FicAnot[0];
            A228FicCod = H001I4_A228FicCod[0];
            n228FicCod = H001I4_n228FicCod[0];
            A229FicDesc = H001I4_A229FicDesc[0];
            n229FicDesc = H001I4_n229FicDesc[0];
            A477FicFec = H001I4_A477FicFec[0];
            n477FicFec = H001I4_n477FicFec[0];
            A480FicNumero = H001I4_A480FicNumero[0];
            n480FicNumero = H001I4_n480FicNumero[0];
            A1241FicFecLeid = H001I4_A1241FicFecLeid[0];
            n1241FicFecLeid = H001I4_n1241FicFecLeid[0];
            A1242FicHorLeid = H001I4_A1242FicHorLeid[0];
            n1242FicHorLeid = H001I4_n1242FicHorLeid[0];
            A1240FicReConf = H001I4_A1240FicReConf[0];
            n1240FicReConf = H001I4_n1240FicReConf[0];
            A84FunApeNom = H001I4_A84FunApeNom[0];
            A229FicDesc = H001I4_A229FicDesc[0];
            n229FicDesc = H001I4_n229FicDesc[0];
            A1240FicReConf = H001I4_A1240FicReConf[0];
            n1240FicReConf = H001I4_n1240FicReConf[0];
            // Each AV copy is followed by AssignAttri so the new value also reaches the
            // client-side form; dates and numbers are sent in their display format.
            AV24FunApeNom = A84FunApeNom;
            AssignAttri("", false, "AV24FunApeNom", AV24FunApeNom);
            AV15FicAnot = A478FicAnot;
            AssignAttri("", false, "AV15FicAnot", AV15FicAnot);
            AV16FicCod = A228FicCod;
            AssignAttri("", false, "AV16FicCod", AV16FicCod);
            AV20FicDesc = A229FicDesc;
            AssignAttri("", false, "AV20FicDesc", AV20FicDesc);
            AV22FicFec = A477FicFec;
            AssignAttri("", false, "AV22FicFec", context.localUtil.Format(AV22FicFec, "99/99/99"));
            AV23FicNumero = A480FicNumero;
            AssignAttri("", false, "AV23FicNumero", StringUtil.LTrimStr( AV23FicNumero, 8, 2));
            AV39FicFecLeida = A1241FicFecLeid;
            AssignAttri("", false, "AV39FicFecLeida", context.localUtil.Format(AV39FicFecLeida, "99/99/99"));
            AV40FicHorLeida = A1242FicHorLeid;
            AssignAttri("", false, "AV40FicHorLeida", AV40FicHorLeida);
            // The read status is shown only when FicReConf is 1. An empty read date gives "No
            // leída"; otherwise the text is the date plus the first five characters of the hour,
            // so "09:15:30" contributes "09:15".
            if ( A1240FicReConf == 1 )
            {
               if ( (DateTime.MinValue==AV39FicFecLeida) )
               {
                  AV38Leida = "No leída";
                  AssignAttri("", false, "AV38Leida", AV38Leida);
               }
               else
               {
                  AV38Leida = context.localUtil.DToC( AV39FicFecLeida, 2, "/") + " " + StringUtil.Substring( AV40FicHorLeida, 1, 5);
                  AssignAttri("", false, "AV38Leida", AV38Leida);
               }
            }
            else
            {
               // When no read confirmation applies, the status text is cleared and its label is
               // hidden.
               AV38Leida = "";
               AssignAttri("", false, "AV38Leida", AV38Leida);
               lblTbleida_Visible = 0;
               AssignProp("", false, lblTbleida_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbleida_Visible), 5, 0), true);
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
         // The Old copies are taken only in UPD mode, right after loading. S142 compares the
         // edited values against them, so changing this order would make every field look
         // unchanged.
         if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            AV33FicFecOld = AV22FicFec;
            AssignAttri("", false, "AV33FicFecOld", context.localUtil.Format(AV33FicFecOld, "99/99/99"));
            // Each baseline gets a signed token hidden field, built from the value formatted the
            // same way it is displayed.
            GxWebStd.gx_hidden_field( context, "gxhash_vFICFECOLD", GetSecureSignedToken( "", AV33FicFecOld, context));
            AV35FicAnotOld = AV15FicAnot;
            AssignAttri("", false, "AV35FicAnotOld", AV35FicAnotOld);
            GxWebStd.gx_hidden_field( context, "gxhash_vFICANOTOLD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV35FicAnotOld, "")), context));
            AV34FicCodOld = AV16FicCod;
            AssignAttri("", false, "AV34FicCodOld", AV34FicCodOld);
            GxWebStd.gx_hidden_field( context, "gxhash_vFICCODOLD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV34FicCodOld, "@!")), context));
            AV36FicNumeroOld = AV23FicNumero;
            AssignAttri("", false, "AV36FicNumeroOld", StringUtil.LTrimStr( AV36FicNumeroOld, 8, 2));
            GxWebStd.gx_hidden_field( context, "gxhash_vFICNUMEROOLD", GetSecureSignedToken( "", context.localUtil.Format( AV36FicNumeroOld, "ZZZZ9.99"), context));
         }
      }

      /// <summary>
      /// Places the upload in the temp folder and validates its name. It then picks the insert path
      /// (Modo 1) or the existing-file path (Modo 2), depending on whether the name already exists
      /// among the attachments.
      /// </summary>
      protected void S132( )
      {
         /* 'SUBRUTINA BUSCA ARCHIVO' Routine */
         returnInSub = false;
         GXt_char1 = "";
         new gettemp(context ).execute( out  GXt_char1) ;
         // Backslashes are turned into slashes before GetFileName, so any directory part is
         // stripped whichever separator the client sent. Only the bare file name is appended to
         // the temp directory.
         AV10ArchUpload = GXt_char1+"\\"+System.IO.Path.GetFileName( StringUtil.Trim( AV10ArchUpload).Replace('\\', '/'));
         // Resets the error flag, the length and the mode before each search; Modo stays 1 unless
         // an existing file is found.
         AV8Mal = "N";
         AV41Largo = 0;
         AV42Modo = 1;
         new parchivo(context ).execute( ref  AV29select, ref  AV45NombreArchivo) ;
         AssignAttri("", false, "AV29select", AV29select);
         AssignAttri("", false, "AV45NombreArchivo", AV45NombreArchivo);
         GxWebStd.gx_hidden_field( context, "gxhash_vNOMBREARCHIVO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV45NombreArchivo, "")), context));
         // A name containing a path separator or colon, or equal to "." or "..", is rejected. The
         // temporary upload is then deleted and nothing else is done.
         if ( ! EsNombreDeArchivo( StringUtil.Trim( AV45NombreArchivo)) )
         {
            GX_msglist.addItem("No puede importar el documento " + StringUtil.Trim( AV45NombreArchivo) + " porque el nombre del archivo no es válido.");
            /* Execute user subroutine: 'BORRAR ARCHIVO IMPORTADO' */
            S172 ();
            if (returnInSub) return;
            return;
         }
         // The folder part is upper-cased and trimmed before joining; the file name is only
         // trimmed.
         AV9Archivo = StringUtil.Trim( StringUtil.Upper( AV14carpetaAdjuntos)) + "\\" + StringUtil.Trim( AV45NombreArchivo);
         AssignAttri("", false, "AV9Archivo", AV9Archivo);
         GxWebStd.gx_hidden_field( context, "gxhash_vARCHIVO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9Archivo, "")), context));
         AV7file.Source = AV9Archivo;
         // A file found directly in the attachments folder switches to Modo 2.
         if ( AV7file.Exists() )
         {
            AV42Modo = 2;
         }
         else
         {
            // If the file is not in the main folder, the ELIMINADOS subfolder is checked as well;
            // a match there also selects Modo 2.
            AV9Archivo = StringUtil.Trim( StringUtil.Upper( AV14carpetaAdjuntos)) + "\\ELIMINADOS\\" + StringUtil.Trim( AV45NombreArchivo);
            AssignAttri("", false, "AV9Archivo", AV9Archivo);
            GxWebStd.gx_hidden_field( context, "gxhash_vARCHIVO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9Archivo, "")), context));
            AV7file.Source = AV9Archivo;
            if ( AV7file.Exists() )
            {
               AV42Modo = 2;
            }
         }
         if ( AV42Modo == 1 )
         {
            /* Execute user subroutine: 'CON ARCHIVO EN VERIF.INSERT' */
            S152 ();
            if (returnInSub) return;
         }
         else
         {
            /* Execute user subroutine: 'CON ARCHIVO EN VERIF.UPDATE' */
            S162 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Deletes the temporary upload named by AV10ArchUpload. Every exit of the upload flow,
      /// success or failure, ends here.
      /// </summary>
      protected void S172( )
      {
         /* 'BORRAR ARCHIVO IMPORTADO' Routine */
         returnInSub = false;
         AV7file.Source = AV10ArchUpload;
         AV7file.Delete();
      }

      /// <summary>
      /// Builds the audit text and always calls auditoria with type 2. In a mode other than INS or
      /// UPD, the text passed is empty.
      /// </summary>
      protected void S142( )
      {
         /* 'GRABAR AUDITORIA' Routine */
         returnInSub = false;
         AV32AudDescripcion = "";
         // On insert, every field is listed; the date is added only when it is not
         // DateTime.MinValue.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            AV32AudDescripcion = "Agrega anotación en legajo. Funcionario = " + StringUtil.Trim( StringUtil.Str( (decimal)(AV25FunId), 10, 0));
            if ( ! (DateTime.MinValue==AV22FicFec) )
            {
               AV32AudDescripcion = AV32AudDescripcion + ", Fecha = " + context.localUtil.DToC( AV22FicFec, 2, "/");
            }
            AV32AudDescripcion = AV32AudDescripcion + ", Código anotación = " + AV16FicCod + ", Anotación = " + AV15FicAnot + ", Número = " + StringUtil.Trim( StringUtil.Str( AV23FicNumero, 7, 2));
            // The grid row count is read back from the posted form value, so the loop walks the
            // rows the client sent rather than any rows held in memory.
            nRC_GXsfl_71 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_71"), ",", "."));
            nGXsfl_71_fel_idx = 0;
            while ( nGXsfl_71_fel_idx < nRC_GXsfl_71 )
            {
               // On the last page the index wraps once it passes the page size. With 10 records
               // per page and 12 posted rows, the index runs 1..10, then 1 and 2.
               nGXsfl_71_fel_idx = ((subGridadjuntos_Islastpage==1)&&(nGXsfl_71_fel_idx+1>subGridadjuntos_fnc_Recordsperpage( )) ? 1 : nGXsfl_71_fel_idx+1);
               sGXsfl_71_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_71_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_712( ) ;
               // A correlative outside 0..999999 raises the bad-number message, flags wbErr and is
               // treated as 0, so that row adds nothing to the audit text.
               if ( (context.localUtil.CToN( cgiGet( edtavFiccorradj_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || (context.localUtil.CToN( cgiGet( edtavFiccorradj_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFICCORRADJ");
                  GX_FocusControl = edtavFiccorradj_Internalname;
                  wbErr = true;
                  AV5FicCorrAdj = 0;
               }
               else
               {
                  AV5FicCorrAdj = (int)(context.localUtil.CToN( cgiGet( edtavFiccorradj_Internalname), ",", "."));
               }
               AV6FicDocAdjunto = cgiGet( edtavFicdocadjunto_Internalname);
               AV12BtnEliminar = cgiGet( edtavBtneliminar_Internalname);
               // Only rows with a non-zero correlative add their attached document name.
               if ( AV5FicCorrAdj != 0 )
               {
                  AV32AudDescripcion = AV32AudDescripcion + ", Documento adjunto: " + StringUtil.Trim( AV6FicDocAdjunto);
               }
            }
            // With no posted rows, the loop never ran, and the grid row context is reset to row 1
            // so the controls point to a valid row.
            if ( nGXsfl_71_fel_idx == 0 )
            {
               nGXsfl_71_idx = 1;
               sGXsfl_71_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_71_idx), 4, 0), 4, "0");
               SubsflControlProps_712( ) ;
            }
            nGXsfl_71_fel_idx = 1;
         }
         // On update, only the fields that differ from the Old baseline saved by S112 are
         // appended.
         if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            // Dates are compared without their time part, so a time-only difference is not logged.
            if ( DateTimeUtil.ResetTime(AV22FicFec) != DateTimeUtil.ResetTime(AV33FicFecOld) )
            {
               AV32AudDescripcion = AV32AudDescripcion + ", Fecha = " + context.localUtil.DToC( AV22FicFec, 2, "/");
            }
            if ( StringUtil.StrCmp(AV16FicCod, AV34FicCodOld) != 0 )
            {
               AV32AudDescripcion = AV32AudDescripcion + ", Código anotación = " + AV16FicCod;
            }
            if ( StringUtil.StrCmp(AV15FicAnot, AV35FicAnotOld) != 0 )
            {
               AV32AudDescripcion = AV32AudDescripcion + ", Anotación = " + StringUtil.Trim( AV15FicAnot);
            }
            if ( AV23FicNumero != AV36FicNumeroOld )
            {
               AV32AudDescripcion = AV32AudDescripcion + ", Número = " + StringUtil.Trim( StringUtil.Str( AV23FicNumero, 7, 2));
            }
            nRC_GXsfl_71 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_71"), ",", "."));
            nGXsfl_71_fel_idx = 0;
            while ( nGXsfl_71_fel_idx < nRC_GXsfl_71 )
            {
               nGXsfl_71_fel_idx = ((subGridadjuntos_Islastpage==1)&&(nGXsfl_71_fel_idx+1>subGridadjuntos_fnc_Recordsperpage( )) ? 1 : nGXsfl_71_fel_idx+1);
               sGXsfl_71_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_71_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_712( ) ;
               if ( (context.localUtil.CToN( cgiGet( edtavFiccorradj_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || (context.localUtil.CToN( cgiGet( edtavFiccorradj_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFICCORRADJ");
                  GX_FocusControl = edtavFiccorradj_Internalname;
                  wbErr = true;
                  AV5FicCorrAdj = 0;
               }
               else
               {
                  AV5FicCorrAdj = (int)(context.localUtil.CToN( cgiGet( edtavFiccorradj_Internalname), ",", "."));
               }
               AV6FicDocAdjunto = cgiGet( edtavFicdocadjunto_Internalname);
               AV12BtnEliminar = cgiGet( edtavBtneliminar_Internalname);
               if ( AV5FicCorrAdj != 0 )
               {
                  AV32AudDescripcion = AV32AudDescripcion + ", Documento adjunto: " + StringUtil.Trim( AV6FicDocAdjunto);
               }
            }
            if ( nGXsfl_71_fel_idx == 0 )
            {
               nGXsfl_71_idx = 1;
               sGXsfl_71_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_71_idx), 4, 0), 4, "0");
               SubsflControlProps_712( ) ;
            }
            nGXsfl_71_fel_idx = 1;
            // Any change, including an attached document row, triggers the prefix and the list of
            // previous values. For example, changing only the code to "B" gives "Modifica
            // anotación: , Código anotación = B. Antes , Fecha = ...".
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32AudDescripcion)) )
            {
               AV32AudDescripcion = "Modifica anotación: " + AV32AudDescripcion + ". Antes , Fecha = " + context.localUtil.Format( AV33FicFecOld, "99/99/99") + ", Código anotación = " + AV34FicCodOld + ", Anotación = " + StringUtil.Trim( AV35FicAnotOld) + ", Número = " + StringUtil.Trim( context.localUtil.Format( AV36FicNumeroOld, "ZZZZ9.99"));
            }
         }
         GXt_int6 = 2;
         new auditoria(context ).execute( ref  GXt_int6, ref  AV32AudDescripcion) ;
      }

      /// <summary>
      /// Looks up the description for AV16FicCod. A code that is filled in but has no description
      /// is reported, and AV8Mal is set to "S" for the caller to check.
      /// </summary>
      protected void S122( )
      {
         /* 'BUSCAR COD. ANOTA. POR CODIGO' Routine */
         returnInSub = false;
         new pleeficcod(context ).execute( ref  AV16FicCod, ref  AV20FicDesc) ;
         AssignAttri("", false, "AV16FicCod", AV16FicCod);
         AssignAttri("", false, "AV20FicDesc", AV20FicDesc);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16FicCod)) && String.IsNullOrEmpty(StringUtil.RTrim( AV20FicDesc)) )
         {
            GX_msglist.addItem("El código de anotación no existe");
            AV8Mal = "S";
         }
      }

      /// <summary>
      /// Insert path: copies the upload into the attachments folder under a name prefixed with the
      /// FunId, then creates the annotation and attachment. AV43Ret stays 1 unless every step
      /// succeeds.
      /// </summary>
      protected void S152( )
      {
         /* 'CON ARCHIVO EN VERIF.INSERT' Routine */
         returnInSub = false;
         AV43Ret = 1;
         new parchivo(context ).execute( ref  AV29select, ref  AV9Archivo) ;
         AssignAttri("", false, "AV29select", AV29select);
         AssignAttri("", false, "AV9Archivo", AV9Archivo);
         GxWebStd.gx_hidden_field( context, "gxhash_vARCHIVO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9Archivo, "")), context));
         if ( ! EsNombreDeArchivo( StringUtil.Trim( AV9Archivo)) )
         {
            GX_msglist.addItem("No puede importar el documento " + StringUtil.Trim( AV9Archivo) + " porque el nombre del archivo no es válido.");
            /* Execute user subroutine: 'BORRAR ARCHIVO IMPORTADO' */
            S172 ();
            if (returnInSub) return;
            return;
         }
         // StringSearch is 1-based and returns 0 when nothing is found, so Pos is the length of
         // the text before the first "_". It is 0 when "_" comes first and -1 when there is no
         // "_".
         AV30Pos = (short)(StringUtil.StringSearch( AV9Archivo, "_", 1));
         AV30Pos = (short)(AV30Pos-1);
         // With FunId 123, "123_doc.pdf" gives Pos 3, and the prefix "123" matches, so the name is
         // kept. "cv_a.pdf" gives Pos 2, and "cv" does not match, so the file becomes
         // "123_cv_a.pdf". A name with no "_" is always prefixed.
         if ( AV30Pos > 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.Substring( AV9Archivo, 1, AV30Pos), StringUtil.Trim( StringUtil.Str( (decimal)(AV25FunId), 9, 0))) != 0 )
            {
               AV28RutaArchivo = StringUtil.Trim( AV14carpetaAdjuntos) + "\\" + StringUtil.Trim( StringUtil.Str( (decimal)(AV25FunId), 9, 0)) + "_" + StringUtil.Trim( AV9Archivo);
               AssignAttri("", false, "AV28RutaArchivo", AV28RutaArchivo);
            }
            else
            {
               AV28RutaArchivo = StringUtil.Trim( AV14carpetaAdjuntos) + "\\" + StringUtil.Trim( AV9Archivo);
               AssignAttri("", false, "AV28RutaArchivo", AV28RutaArchivo);
            }
         }
         else
         {
            AV28RutaArchivo = StringUtil.Trim( AV14carpetaAdjuntos) + "\\" + StringUtil.Trim( StringUtil.Str( (decimal)(AV25FunId), 9, 0)) + "_" + StringUtil.Trim( AV9Archivo);
            AssignAttri("", false, "AV28RutaArchivo", AV28RutaArchivo);
         }
         AV7file.Source = AV28RutaArchivo;
         // An existing target is never overwritten; the upload is discarded instead.
         if ( AV7file.Exists() )
         {
            GX_msglist.addItem("No puede importar el documento " + AV28RutaArchivo + " porque ya existe en la Carpeta de adjuntos.");
            /* Execute user subroutine: 'BORRAR ARCHIVO IMPORTADO' */
            S172 ();
            if (returnInSub) return;
         }
         else
         {
            AV7file.Source = AV10ArchUpload;
            AV7file.Copy(AV28RutaArchivo);
            // ErrCode 0 means the copy succeeded; only then is the database work done.
            if ( AV7file.ErrCode == 0 )
            {
               GXt_char5 = "Ficha";
               GXt_char4 = "Otros";
               GXt_int6 = 0;
               // This fills A228FicCod, not AV16FicCod, which is the value later passed to
               // pgenanotacion.
               new ppargc(context ).execute( ref  GXt_char5, ref  GXt_char4, ref  GXt_int6, ref  A228FicCod) ;
               AssignAttri("", false, "A228FicCod", A228FicCod);
               // A new correlative is drawn from the "FichaCorr" counter only for an insert whose
               // correlative is still 0.
               if ( ( AV18FicCorrel == 0 ) && ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
               {
                  GXt_int7 = AV18FicCorrel;
                  GXt_char5 = "FichaCorr";
                  new pnumera9(context ).execute( ref  GXt_char5, ref  GXt_int7) ;
                  AV18FicCorrel = GXt_int7;
                  AssignAttri("", false, "AV18FicCorrel", StringUtil.LTrimStr( (decimal)(AV18FicCorrel), 6, 0));
               }
               new parchivo(context ).execute( ref  AV28RutaArchivo, ref  AV9Archivo) ;
               AssignAttri("", false, "AV28RutaArchivo", AV28RutaArchivo);
               AssignAttri("", false, "AV9Archivo", AV9Archivo);
               GxWebStd.gx_hidden_field( context, "gxhash_vARCHIVO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9Archivo, "")), context));
               /* Execute user subroutine: 'GRABAR AUDITORIA' */
               S142 ();
               if (returnInSub) return;
               // A new annotation starts as unread: the read date and hour are cleared before they
               // are passed to pgenanotacion.
               AV39FicFecLeida = DateTime.MinValue;
               AssignAttri("", false, "AV39FicFecLeida", context.localUtil.Format(AV39FicFecLeida, "99/99/99"));
               AV40FicHorLeida = "";
               AssignAttri("", false, "AV40FicHorLeida", AV40FicHorLeida);
               // AV18FicCorrel is passed by reference, so the correlative that pgenanotacion
               // leaves there is the one used to link the attachment.
               new pgenanotacion(context ).execute(  AV25FunId,  AV22FicFec,  AV16FicCod,  AV15FicAnot,  AV23FicNumero,  AV39FicFecLeida,  AV40FicHorLeida,  0, ref  AV18FicCorrel) ;
               AssignAttri("", false, "AV18FicCorrel", StringUtil.LTrimStr( (decimal)(AV18FicCorrel), 6, 0));
               new pgrabaadjunto(context ).execute(  AV25FunId,  AV18FicCorrel, ref  AV9Archivo) ;
               AssignAttri("", false, "AV9Archivo", AV9Archivo);
               GxWebStd.gx_hidden_field( context, "gxhash_vARCHIVO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9Archivo, "")), context));
               /* Execute user subroutine: 'BORRAR ARCHIVO IMPORTADO' */
               S172 ();
               if (returnInSub) return;
               // Reaching this point means the copy, annotation and attachment all went through.
               AV43Ret = 0;
            }
            else
            {
               // If the copy fails, the user is told, and the temporary upload is still deleted.
               GX_msglist.addItem("No se pudo copiar el archivo seleccionado a la carpeta de adjuntos. Verifique que la Carpeta de adjuntos exista y que tenga permisos de escritura en ella.");
               /* Execute user subroutine: 'BORRAR ARCHIVO IMPORTADO' */
               S172 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// Accepts a bare file name: any backslash, slash or colon, and the names "." and "..", are
      /// rejected. A null or empty name returns true.
      /// </summary>
      private static bool EsNombreDeArchivo( string nombre )
      {
         if ( nombre == null )
         {
            return true;
         }
         return nombre.IndexOfAny( new char[] {'\\', '/', ':'}) < 0 && nombre != "." && nombre != "..";
      }

      /// <summary>
      /// Existing-file path: no copy is made. The annotation and attachment are recorded against
      /// the name already present in the attachments or ELIMINADOS folder.
      /// </summary>
      protected void S162( )
      {
         /* 'CON ARCHIVO EN VERIF.UPDATE' Routine */
         returnInSub = false;
         new parchivo(context ).execute( ref  AV29select, ref  AV45NombreArchivo) ;
         AssignAttri("", false, "AV29select", AV29select);
         AssignAttri("", false, "AV45NombreArchivo", AV45NombreArchivo);
         GxWebStd.gx_hidden_field( context, "gxhash_vNOMBREARCHIVO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV45NombreArchivo, "")), context));
         // Same parameter fetch into A228FicCod as on the insert path.
         GXt_char5 = "Ficha";
         GXt_char4 = "Otros";
         GXt_int6 = 0;
         new ppargc(context ).execute( ref  GXt_char5, ref  GXt_char4, ref  GXt_int6, ref  A228FicCod) ;
         AssignAttri("", false, "A228FicCod", A228FicCod);
         // As on the insert path, a correlative is drawn only for an insert with correlative 0.
         if ( ( AV18FicCorrel == 0 ) && ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            GXt_int7 = AV18FicCorrel;
            GXt_char5 = "FichaCorr";
            new pnumera9(context ).execute( ref  GXt_char5, ref  GXt_int7) ;
            AV18FicCorrel = GXt_int7;
            AssignAttri("", false, "AV18FicCorrel", StringUtil.LTrimStr( (decimal)(AV18FicCorrel), 6, 0));
         }
         /* Execute user subroutine: 'GRABAR AUDITORIA' */
         S142 ();
         if (returnInSub) return;
         // The read date and hour are cleared so the annotation is created as unread.
         AV39FicFecLeida = DateTime.MinValue;
         AssignAttri("", false, "AV39FicFecLeida", context.localUtil.Format(AV39FicFecLeida, "99/99/99"));
         AV40FicHorLeida = "";
         AssignAttri("", false, "AV40FicHorLeida", AV40FicHorLeida);
         new pgenanotacion(context ).execute(  AV25FunId,  AV22FicFec,  AV16FicCod,  AV15FicAnot,  AV23FicNumero,  AV39FicFecLeida,  AV40FicHorLeida,  0, ref  AV18FicCorrel) ;
         AssignAttri("", false, "AV18FicCorrel", StringUtil.LTrimStr( (decimal)(AV18FicCorrel), 6, 0));
         // Here the attachment is registered under AV45NombreArchivo, the name found on disk,
         // rather than a newly copied path.
         new pgrabaadjunto(context ).execute(  AV25FunId,  AV18FicCorrel, ref  AV45NombreArchivo) ;
         AssignAttri("", false, "AV45NombreArchivo", AV45NombreArchivo);
         GxWebStd.gx_hidden_field( context, "gxhash_vNOMBREARCHIVO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV45NombreArchivo, "")), context));
         /* Execute user subroutine: 'BORRAR ARCHIVO IMPORTADO' */
         S172 ();
         if (returnInSub) return;
      }

   }

}

/*
 * Builds a readable change summary for an evaluation record, keeps Z snapshot copies of its
 * attributes, and resets screen state, as part of the evaluacio web component. S122 walks a fixed
 * list of fields and compares each A attribute with its AV counterpart. For each field that
 * differs, it appends a labelled Spanish fragment that shows the A value. After every change to
 * that text, it republishes AV11AudDescripcion and rewrites a hidden field holding a signed token
 * of the text, so the page always carries a token for the latest version. ZM3P127 fills the Z
 * fields from the T003P3 cursor buffers or from the A attributes, depending on GX_JID and insert
 * mode. standaloneNotModal refreshes the EEGId control and zeroes Gx_BScreen.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Security;
using System.Web.UI.WebControls.WebParts;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class evaluacio : GXWebComponent , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds AV11AudDescripcion as a header plus one ", Label = value" fragment per changed
      /// field, in the fixed order below. Only fields that differ add text, so when nothing differs
      /// the result is just the header. Some attributes copied in ZM3P127 are not compared here,
      /// such as EvCNFecIni, EvSegFecIn, EvIncSegui, EvPostular and EvFecIngDO, so changes to them
      /// leave no trace in the text.
      /// </summary>
      protected void S122( )
      {
         // Clears the subroutine-exit flag before starting; nothing below sets it again.
         returnInSub = false;
         // The header names the evaluation by the AV value, not the A one. With AV12AEvNom "A" and
         // A1266EvNom "B", the full result begins "Modifica Evaluación A, Evaluación = B".
         AV11AudDescripcion = "Modifica Evaluación " + StringUtil.Trim( AV12AEvNom);
         // Publishes the new value under the AV11AudDescripcion name; the same pair of calls
         // follows every change below.
         AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
         // The token is computed over the right-trimmed, formatted text. Because the field is
         // rewritten after each append, the last write covers the final description.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
         // StrCmp returns zero only on equal strings, so any difference, including differences in
         // trailing spaces, counts as a change. The appended value is trimmed.
         if ( ( StringUtil.StrCmp(AV12AEvNom, A1266EvNom) != 0 ) )
         {
            AV11AudDescripcion = AV11AudDescripcion + ", Evaluación = " + StringUtil.Trim( A1266EvNom);
            AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
         }
         // Same text comparison as the name; the new description is appended trimmed.
         if ( ( StringUtil.StrCmp(AV13AEvDesc, A1269EvDesc) != 0 ) )
         {
            AV11AudDescripcion = AV11AudDescripcion + ", Descripción = " + StringUtil.Trim( A1269EvDesc);
            AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
         }
         // ResetTime drops the time of day from both sides, so two values on the same calendar
         // date with different times are not reported as a change.
         if ( ( DateTimeUtil.ResetTime ( AV14AEvFecIni ) != DateTimeUtil.ResetTime ( A1267EvFecIni ) ) )
         {
            // Appends the A date rendered by DToC with the "/" separator.
            AV11AudDescripcion = AV11AudDescripcion + ", Período evaluado desde = " + context.localUtil.DToC( A1267EvFecIni, 2, "/");
            AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
         }
         // Same date-only comparison, for the end of the evaluated period.
         if ( ( DateTimeUtil.ResetTime ( AV15AEvFecFin ) != DateTimeUtil.ResetTime ( A1268EvFecFin ) ) )
         {
            AV11AudDescripcion = AV11AudDescripcion + ", Período evaluado hasta = " + context.localUtil.DToC( A1268EvFecFin, 2, "/");
            AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
         }
         // Same date-only comparison, for the start of the evaluation entry window.
         if ( ( DateTimeUtil.ResetTime ( AV16AEvIngIni ) != DateTimeUtil.ResetTime ( A1270EvIngIni ) ) )
         {
            AV11AudDescripcion = AV11AudDescripcion + ", Ingreso de evaluaciones desde = " + context.localUtil.DToC( A1270EvIngIni, 2, "/");
            AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
         }
         // Same date-only comparison, for the end of the evaluation entry window.
         if ( ( DateTimeUtil.ResetTime ( AV17AEvIngFin ) != DateTimeUtil.ResetTime ( A1271EvIngFin ) ) )
         {
            AV11AudDescripcion = AV11AudDescripcion + ", Ingreso de evaluaciones hasta = " + context.localUtil.DToC( A1271EvIngFin, 2, "/");
            AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
         }
         // Compares AV43AEvAutEDFecIng with A1435EvAutEDFec; the AV and A names differ here, so
         // keep this pairing when renaming.
         if ( ( DateTimeUtil.ResetTime ( AV43AEvAutEDFecIng ) != DateTimeUtil.ResetTime ( A1435EvAutEDFec ) ) )
         {
            AV11AudDescripcion = AV11AudDescripcion + ", Ingreso de autoevaluaciones desde = " + context.localUtil.DToC( A1435EvAutEDFec, 2, "/");
            AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
         }
         // Same pairing pattern as above: AV44AEvAutEHFecIng is compared with A1436EvAutEHFec.
         if ( ( DateTimeUtil.ResetTime ( AV44AEvAutEHFecIng ) != DateTimeUtil.ResetTime ( A1436EvAutEHFec ) ) )
         {
            AV11AudDescripcion = AV11AudDescripcion + ", Ingreso de autoevaluaciones hasta = " + context.localUtil.DToC( A1436EvAutEHFec, 2, "/");
            AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
         }
         // The label is appended first, and a value is appended only for known codes. For example,
         // a change to 2 yields ", Método =  Por competencias", while any code other than 1 or 2
         // leaves the label with nothing after it.
         if ( ( AV21AEvMetodo != A1272EvMetodo ) )
         {
            AV11AudDescripcion += ", Método = ";
            AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
            // Code 1 maps to the objectives-based method.
            if ( ( A1272EvMetodo == 1 ) )
            {
               AV11AudDescripcion += " Por objetivos";
               AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
            }
            else
            {
               // Code 2 maps to the competencies-based method; no else branch follows.
               if ( ( A1272EvMetodo == 2 ) )
               {
                  AV11AudDescripcion += " Por competencias";
                  AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
                  GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
               }
            }
         }
         // Numeric flag: exactly 1 appends " Si" and every other value, including 0, appends "
         // No".
         if ( ( AV18AEvIncObservaciones != A1374EvIncObser ) )
         {
            AV11AudDescripcion += ", Incluir observaciones = ";
            AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
            if ( ( A1374EvIncObser == 1 ) )
            {
               AV11AudDescripcion += " Si";
               AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
            }
            else
            {
               AV11AudDescripcion += " No";
               AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
            }
         }
         // Same numeric flag rule: 1 appends " Si" and any other value appends " No".
         if ( ( AV19AEvIncPuntos != A1375EvIncPunto ) )
         {
            AV11AudDescripcion += ", Incluir aspectos positivos/a mejorar = ";
            AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
            if ( ( A1375EvIncPunto == 1 ) )
            {
               AV11AudDescripcion += " Si";
               AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
            }
            else
            {
               AV11AudDescripcion += " No";
               AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
            }
         }
         // Same numeric flag rule as the two fields before it.
         if ( ( AV20AEvIncRecomendaciones != A1376EvIncRecom ) )
         {
            AV11AudDescripcion += ", Incluir compromiso de desarrollo = ";
            AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
            if ( ( A1376EvIncRecom == 1 ) )
            {
               AV11AudDescripcion += " Si";
               AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
            }
            else
            {
               AV11AudDescripcion += " No";
               AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
            }
         }
         // From here on, several fields are tested directly as booleans, so true appends " Si" and
         // false appends " No".
         if ( ( AV49AEvJuicioGlobal != A1446EvJuicioGl ) )
         {
            AV11AudDescripcion += ", Incluir juicio global = ";
            AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
            if ( A1446EvJuicioGl )
            {
               AV11AudDescripcion += " Si";
               AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
            }
            else
            {
               AV11AudDescripcion += " No";
               AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
            }
         }
         // Boolean flag, handled the same way as the global judgement field.
         if ( ( AV50AEvFunExcelente != A1445EvFunExcel ) )
         {
            AV11AudDescripcion += ", Incluir fundamentación de excelente = ";
            AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
            if ( A1445EvFunExcel )
            {
               AV11AudDescripcion += " Si";
               AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
            }
            else
            {
               AV11AudDescripcion += " No";
               AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
            }
         }
         // Numeric code where exactly 1 appends " Evaluado" and every other value appends "
         // Evaluador".
         if ( ( AV27AEvObsEvaluado != A1431EvObsEvalu ) )
         {
            AV11AudDescripcion += ", Observaciones del evaluado ingresadas por = ";
            AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
            if ( ( A1431EvObsEvalu == 1 ) )
            {
               AV11AudDescripcion += " Evaluado";
               AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
            }
            else
            {
               AV11AudDescripcion += " Evaluador";
               AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
            }
         }
         // Boolean flag for publishing to self-service: true appends " Si" and false appends "
         // No".
         if ( ( AV22AEvPublicar != A1313EvPublicar ) )
         {
            AV11AudDescripcion += ", Publicar en autogestión = ";
            AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
            if ( A1313EvPublicar )
            {
               AV11AudDescripcion += " Si";
               AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
            }
            else
            {
               AV11AudDescripcion += " No";
               AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
            }
         }
         // Boolean flag, same Si/No rendering as the publishing field.
         if ( ( AV51AEvComentarios != A1443EvComentar ) )
         {
            AV11AudDescripcion += ", Comentarios = ";
            AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
            if ( A1443EvComentar )
            {
               AV11AudDescripcion += " Si";
               AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
            }
            else
            {
               AV11AudDescripcion += " No";
               AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
            }
         }
         // Str with width 3 and no decimals, then trimmed, so a value of 15 appends "15" with no
         // padding.
         if ( ( AV25AEvCantMaxPost != A1423EvCantMaxP ) )
         {
            AV11AudDescripcion = AV11AudDescripcion + ", Cantidad máxima de postulados = " + StringUtil.Trim( StringUtil.Str( (decimal)(A1423EvCantMaxP), 3, 0));
            AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
         }
         // Str with width 4 is not trimmed here, so the left padding that Str adds to reach four
         // characters stays in the text ahead of the number.
         if ( ( AV26AEEGId != A1422EEGId ) )
         {
            AV11AudDescripcion = AV11AudDescripcion + ", Escala de evaluación global = " + StringUtil.Str( (decimal)(A1422EEGId), 4, 0);
            AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
         }
      }

      /// <summary>
      /// Copies attribute values into the Z fields, picking the source by the GX_JID code. Codes 64
      /// and 0 use the cursor row when not inserting and the A attributes when inserting; code -64
      /// copies the A attributes including the key. Any other code changes nothing.
      /// </summary>
      protected void ZM3P127( short GX_JID )
      {
         // Codes 64 and 0 share this branch; neither of them copies Z1265EvId.
         if ( ( GX_JID == 64 ) || ( GX_JID == 0 ) )
         {
            // When not inserting, the values come from the first element of the T003P3 fetch
            // buffers. Those buffers must already hold the row read for this record.
            if ( ! IsIns( )  )
            {
               // Each Z field takes element 0 of the matching T003P3 buffer; the field order
               // mirrors the insert branch below.
               Z1423EvCantMaxP = T003P3_A1423EvCantMaxP[0];
               Z1266EvNom = T003P3_A1266EvNom[0];
               Z1269EvDesc = T003P3_A1269EvDesc[0];
               Z1267EvFecIni = T003P3_A1267EvFecIni[0];
               Z1268EvFecFin = T003P3_A1268EvFecFin[0];
               Z1270EvIngIni = T003P3_A1270EvIngIni[0];
               Z1271EvIngFin = T003P3_A1271EvIngFin[0];
               Z1467EvCNFecIni = T003P3_A1467EvCNFecIni[0];
               Z1468EvCNFecFin = T003P3_A1468EvCNFecFin[0];
               Z1469EvSegFecIn = T003P3_A1469EvSegFecIn[0];
               Z1470EvSegFecFi = T003P3_A1470EvSegFecFi[0];
               Z1272EvMetodo = T003P3_A1272EvMetodo[0];
               Z1313EvPublicar = T003P3_A1313EvPublicar[0];
               Z1374EvIncObser = T003P3_A1374EvIncObser[0];
               Z1375EvIncPunto = T003P3_A1375EvIncPunto[0];
               Z1376EvIncRecom = T003P3_A1376EvIncRecom[0];
               Z1431EvObsEvalu = T003P3_A1431EvObsEvalu[0];
               Z1432EvFecIngDO = T003P3_A1432EvFecIngDO[0];
               Z1433EvFecIngHO = T003P3_A1433EvFecIngHO[0];
               Z1435EvAutEDFec = T003P3_A1435EvAutEDFec[0];
               Z1436EvAutEHFec = T003P3_A1436EvAutEHFec[0];
               Z1443EvComentar = T003P3_A1443EvComentar[0];
               Z1445EvFunExcel = T003P3_A1445EvFunExcel[0];
               Z1446EvJuicioGl = T003P3_A1446EvJuicioGl[0];
               Z1471EvIncSegui = T003P3_A1471EvIncSegui[0];
               Z1489EvPostular = T003P3_A1489EvPostular[0];
               Z1422EEGId = T003P3_A1422EEGId[0];
            }
            else
            {
               // Inserting has no stored row, so the Z fields take the current A attributes
               // instead.
               Z1423EvCantMaxP = A1423EvCantMaxP;
               Z1266EvNom = A1266EvNom;
               Z1269EvDesc = A1269EvDesc;
               Z1267EvFecIni = A1267EvFecIni;
               Z1268EvFecFin = A1268EvFecFin;
               Z1270EvIngIni = A1270EvIngIni;
               Z1271EvIngFin = A1271EvIngFin;
               Z1467EvCNFecIni = A1467EvCNFecIni;
               Z1468EvCNFecFin = A1468EvCNFecFin;
               Z1469EvSegFecIn = A1469EvSegFecIn;
               Z1470EvSegFecFi = A1470EvSegFecFi;
               Z1272EvMetodo = A1272EvMetodo;
               Z1313EvPublicar = A1313EvPublicar;
               Z1374EvIncObser = A1374EvIncObser;
               Z1375EvIncPunto = A1375EvIncPunto;
               Z1376EvIncRecom = A1376EvIncRecom;
               Z1431EvObsEvalu = A1431EvObsEvalu;
               Z1432EvFecIngDO = A1432EvFecIngDO;
               Z1433EvFecIngHO = A1433EvFecIngHO;
               Z1435EvAutEDFec = A1435EvAutEDFec;
               Z1436EvAutEHFec = A1436EvAutEHFec;
               Z1443EvComentar = A1443EvComentar;
               Z1445EvFunExcel = A1445EvFunExcel;
               Z1446EvJuicioGl = A1446EvJuicioGl;
               Z1471EvIncSegui = A1471EvIncSegui;
               Z1489EvPostular = A1489EvPostular;
               Z1422EEGId = A1422EEGId;
            }
         }
         // Code -64 copies every A attribute, whatever the mode.
         if ( GX_JID == -64 )
         {
            // Only this branch copies the key EvId into its Z field.
            Z1265EvId = A1265EvId;
            Z1423EvCantMaxP = A1423EvCantMaxP;
            Z1266EvNom = A1266EvNom;
            Z1269EvDesc = A1269EvDesc;
            Z1267EvFecIni = A1267EvFecIni;
            Z1268EvFecFin = A1268EvFecFin;
            Z1270EvIngIni = A1270EvIngIni;
            Z1271EvIngFin = A1271EvIngFin;
            Z1467EvCNFecIni = A1467EvCNFecIni;
            Z1468EvCNFecFin = A1468EvCNFecFin;
            Z1469EvSegFecIn = A1469EvSegFecIn;
            Z1470EvSegFecFi = A1470EvSegFecFi;
            Z1272EvMetodo = A1272EvMetodo;
            Z1313EvPublicar = A1313EvPublicar;
            Z1374EvIncObser = A1374EvIncObser;
            Z1375EvIncPunto = A1375EvIncPunto;
            Z1376EvIncRecom = A1376EvIncRecom;
            Z1431EvObsEvalu = A1431EvObsEvalu;
            Z1432EvFecIngDO = A1432EvFecIngDO;
            Z1433EvFecIngHO = A1433EvFecIngHO;
            Z1435EvAutEDFec = A1435EvAutEDFec;
            Z1436EvAutEHFec = A1436EvAutEHFec;
            Z1443EvComentar = A1443EvComentar;
            Z1445EvFunExcel = A1445EvFunExcel;
            Z1446EvJuicioGl = A1446EvJuicioGl;
            Z1471EvIncSegui = A1471EvIncSegui;
            Z1489EvPostular = A1489EvPostular;
            Z1422EEGId = A1422EEGId;
         }
      }

      /// <summary>
      /// Runs setup that does not depend on a modal context. It first rebuilds the EEGId control
      /// through GXAEEGID_html3P127, then sets Gx_BScreen to 0 and publishes that value.
      /// </summary>
      protected void standaloneNotModal( )
      {
         GXAEEGID_html3P127( ) ;
         // Gx_BScreen is reset to 0 on every call, so later code that reads it sees the value set
         // here.
         Gx_BScreen = 0;
         // Publishes the value as a one-character string with no decimals, so 0 is sent as "0".
         AssignAttri(sPrefix, false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
      }

   }

}

/*
 * Part of a web component for one line of a training plan. It builds audit text, keeps
 * before-images of the line's fields, and sets up the form before a non-modal pass. S122 compares
 * each A-prefixed current value with its AV-prefixed baseline and builds a comma-separated list of
 * the fields that differ. It then adds a header and passes the text with code 14 to the auditoria
 * procedure. S132 does the same for a deletion. ZM4U177 fills the Z-prefixed before-images, and
 * standaloneNotModal disables read-only controls and loads the plan name. Each time
 * AV18AudDescripcion is assigned, AssignAttri and a matching signed hidden hash follow, so the
 * client copy and its token stay in step.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Properties;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.WebControls;
using GeneXus.Programs.plancapacitacion;
using System.Xml.Serialization;
namespace GeneXus.Programs.plancapacitacion {
   public partial class capalin : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds a modification audit entry from the fields whose current A value differs from its
      /// AV baseline, in a fixed order: course, position, area, department, estimated and real
      /// budget, the four planned and real dates, observations, state, and completion date. S122
      /// does not clear AV18AudDescripcion first, so any text it already holds is kept, and the
      /// first change is then preceded by a comma.
      /// </summary>
      protected void S122( )
      {
         /* 'AUDITORIA' Routine */
         returnInSub = false;
         // A course change records the new course id and its trimmed name. The old values are not
         // written into the text.
         if ( AV16ACurId != A1502CurId )
         {
            // A comma goes in only when the text already has non-blank content, so items are
            // separated but the list never starts with a comma. For example, with the course and
            // then the area changed, the text becomes " Curso …-Name, Area …-Desc".
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18AudDescripcion)) )
            {
               AV18AudDescripcion += ",";
               AssignAttri(sPrefix, false, "AV18AudDescripcion", AV18AudDescripcion);
               // After every change to the text, the hidden gxhash field is rewritten with a
               // signed token of the right-trimmed formatted value. This keeps the token matched
               // to the latest value sent to the client.
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18AudDescripcion, "")), context));
            }
            // The course id is formatted with StringUtil.Str at length 10 with no decimals and is
            // not trimmed. Only the name is trimmed.
            AV18AudDescripcion += " Curso " + StringUtil.Str( (decimal)(A1502CurId), 10, 0) + "-" + StringUtil.Trim( A1503CurNom);
            AssignAttri(sPrefix, false, "AV18AudDescripcion", AV18AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18AudDescripcion, "")), context));
         }
         // Position, area, department and state ids are formatted at length 4, unlike the course
         // and plan ids, which use length 10.
         if ( AV8ACapaLinCarId != A1519CapaLinCar )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18AudDescripcion)) )
            {
               AV18AudDescripcion += ",";
               AssignAttri(sPrefix, false, "AV18AudDescripcion", AV18AudDescripcion);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18AudDescripcion, "")), context));
            }
            AV18AudDescripcion += " Cargo " + StringUtil.Str( (decimal)(A1519CapaLinCar), 4, 0) + "-" + StringUtil.Trim( A1520CapaLinDes);
            AssignAttri(sPrefix, false, "AV18AudDescripcion", AV18AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18AudDescripcion, "")), context));
         }
         if ( AV7ACapaLinArId != A1521CapaLinArI )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18AudDescripcion)) )
            {
               AV18AudDescripcion += ",";
               AssignAttri(sPrefix, false, "AV18AudDescripcion", AV18AudDescripcion);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18AudDescripcion, "")), context));
            }
            AV18AudDescripcion += " Area " + StringUtil.Str( (decimal)(A1521CapaLinArI), 4, 0) + "-" + StringUtil.Trim( A1522CapaLinArD);
            AssignAttri(sPrefix, false, "AV18AudDescripcion", AV18AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18AudDescripcion, "")), context));
         }
         if ( AV9ACapaLinDepId != A1523CapaLinDep )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18AudDescripcion)) )
            {
               AV18AudDescripcion += ",";
               AssignAttri(sPrefix, false, "AV18AudDescripcion", AV18AudDescripcion);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18AudDescripcion, "")), context));
            }
            AV18AudDescripcion += " Departamento " + StringUtil.Str( (decimal)(A1523CapaLinDep), 4, 0) + "-" + StringUtil.Trim( A1524CapaLinDDe);
            AssignAttri(sPrefix, false, "AV18AudDescripcion", AV18AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18AudDescripcion, "")), context));
         }
         if ( AV14ACapaLinPE != A1525CapaLinPE )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18AudDescripcion)) )
            {
               AV18AudDescripcion += ",";
               AssignAttri(sPrefix, false, "AV18AudDescripcion", AV18AudDescripcion);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18AudDescripcion, "")), context));
            }
            // Budgets are formatted with the edit picture "ZZZZZZZZZ,ZZ9.99", which gives two
            // decimals and suppresses leading zeros. No description follows a budget value, only
            // the amount.
            AV18AudDescripcion += " Presupuesto estimado " + context.localUtil.Format( A1525CapaLinPE, "ZZZZZZZZZ,ZZ9.99");
            AssignAttri(sPrefix, false, "AV18AudDescripcion", AV18AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18AudDescripcion, "")), context));
         }
         if ( AV15ACapaLinPR != A1526CapaLinPR )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18AudDescripcion)) )
            {
               AV18AudDescripcion += ",";
               AssignAttri(sPrefix, false, "AV18AudDescripcion", AV18AudDescripcion);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18AudDescripcion, "")), context));
            }
            AV18AudDescripcion += " Presupuesto real " + context.localUtil.Format( A1526CapaLinPR, "ZZZZZZZZZ,ZZ9.99");
            AssignAttri(sPrefix, false, "AV18AudDescripcion", AV18AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18AudDescripcion, "")), context));
         }
         // Dates are compared with ResetTime on both sides, so a difference only in time of day
         // does not count as a change.
         if ( DateTimeUtil.ResetTime(AV26ACapaLinFPD) != DateTimeUtil.ResetTime(A1572CapaLinFPD) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18AudDescripcion)) )
            {
               AV18AudDescripcion += ",";
               AssignAttri(sPrefix, false, "AV18AudDescripcion", AV18AudDescripcion);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18AudDescripcion, "")), context));
            }
            // The new date is written through DToC with the "/" separator. The 2 selects the
            // locale's date format option.
            AV18AudDescripcion += " Fecha probable desde" + context.localUtil.DToC( A1572CapaLinFPD, 2, "/");
            AssignAttri(sPrefix, false, "AV18AudDescripcion", AV18AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18AudDescripcion, "")), context));
         }
         if ( DateTimeUtil.ResetTime(AV27ACapaLinFPH) != DateTimeUtil.ResetTime(A1573CapaLinFPH) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18AudDescripcion)) )
            {
               AV18AudDescripcion += ",";
               AssignAttri(sPrefix, false, "AV18AudDescripcion", AV18AudDescripcion);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18AudDescripcion, "")), context));
            }
            AV18AudDescripcion += " Fecha probable hasta" + context.localUtil.DToC( A1573CapaLinFPH, 2, "/");
            AssignAttri(sPrefix, false, "AV18AudDescripcion", AV18AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18AudDescripcion, "")), context));
         }
         if ( DateTimeUtil.ResetTime(AV28ACapaLinFRD) != DateTimeUtil.ResetTime(A1574CapaLinFRD) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18AudDescripcion)) )
            {
               AV18AudDescripcion += ",";
               AssignAttri(sPrefix, false, "AV18AudDescripcion", AV18AudDescripcion);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18AudDescripcion, "")), context));
            }
            AV18AudDescripcion += " Fecha real desde" + context.localUtil.DToC( A1574CapaLinFRD, 2, "/");
            AssignAttri(sPrefix, false, "AV18AudDescripcion", AV18AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18AudDescripcion, "")), context));
         }
         if ( DateTimeUtil.ResetTime(AV29ACapaLinFRH) != DateTimeUtil.ResetTime(A1575CapaLinFRH) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18AudDescripcion)) )
            {
               AV18AudDescripcion += ",";
               AssignAttri(sPrefix, false, "AV18AudDescripcion", AV18AudDescripcion);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18AudDescripcion, "")), context));
            }
            AV18AudDescripcion += " Fecha real hasta" + context.localUtil.DToC( A1575CapaLinFRH, 2, "/");
            AssignAttri(sPrefix, false, "AV18AudDescripcion", AV18AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18AudDescripcion, "")), context));
         }
         // Observations are compared as text with StrCmp, and only the new, trimmed text is
         // appended.
         if ( StringUtil.StrCmp(AV13ACapaLinObs, A1529CapaLinObs) != 0 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18AudDescripcion)) )
            {
               AV18AudDescripcion += ",";
               AssignAttri(sPrefix, false, "AV18AudDescripcion", AV18AudDescripcion);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18AudDescripcion, "")), context));
            }
            AV18AudDescripcion += " Observaciones " + StringUtil.Trim( A1529CapaLinObs);
            AssignAttri(sPrefix, false, "AV18AudDescripcion", AV18AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18AudDescripcion, "")), context));
         }
         // State is compared by its numeric order value. The appended text pairs that number with
         // the trimmed state description.
         if ( AV17AEstadoOrden != A1500EstadoOrde )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18AudDescripcion)) )
            {
               AV18AudDescripcion += ",";
               AssignAttri(sPrefix, false, "AV18AudDescripcion", AV18AudDescripcion);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18AudDescripcion, "")), context));
            }
            AV18AudDescripcion += " Estado " + StringUtil.Str( (decimal)(A1500EstadoOrde), 4, 0) + "-" + StringUtil.Trim( A1501EstadoDesc);
            AssignAttri(sPrefix, false, "AV18AudDescripcion", AV18AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18AudDescripcion, "")), context));
         }
         if ( DateTimeUtil.ResetTime(AV10ACapaLinFF) != DateTimeUtil.ResetTime(A1530CapaLinFF) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18AudDescripcion)) )
            {
               AV18AudDescripcion += ",";
               AssignAttri(sPrefix, false, "AV18AudDescripcion", AV18AudDescripcion);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18AudDescripcion, "")), context));
            }
            AV18AudDescripcion += " Fecha de realizado " + context.localUtil.DToC( A1530CapaLinFF, 2, "/");
            AssignAttri(sPrefix, false, "AV18AudDescripcion", AV18AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18AudDescripcion, "")), context));
         }
         // The header is added only when at least one field produced text. Even if no field
         // changed, the auditoria call below still runs with whatever the text holds.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18AudDescripcion)) )
         {
            // The header goes in front of the change list. For course 12 named "Excel", the text
            // starts "Modifica curso 12-Excel del plan de capacitacion" followed by the plan id,
            // which is formatted at length 10 and not trimmed, and then the changes.
            AV18AudDescripcion = "Modifica curso " + StringUtil.Trim( StringUtil.Str( (decimal)(A1502CurId), 10, 0)) + "-" + StringUtil.Trim( A1503CurNom) + " del plan de capacitacion " + StringUtil.Str( (decimal)(A1512CapaCabId), 10, 0) + " " + AV18AudDescripcion;
            AssignAttri(sPrefix, false, "AV18AudDescripcion", AV18AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18AudDescripcion, "")), context));
         }
         // Code 14 is passed in a temporary because auditoria takes both arguments by ref. Both
         // audit routines here use the same code.
         GXt_int1 = 14;
         // Since the description is passed by ref, auditoria may change it. The attribute and its
         // hash are therefore pushed to the client again afterwards.
         new GeneXus.Programs.auditoria(context ).execute( ref  GXt_int1, ref  AV18AudDescripcion) ;
         AssignAttri(sPrefix, false, "AV18AudDescripcion", AV18AudDescripcion);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18AudDescripcion, "")), context));
      }

      /// <summary>
      /// Writes a deletion audit entry from the line's current values. It always overwrites
      /// AV18AudDescripcion and does not depend on any AV baselines.
      /// </summary>
      protected void S132( )
      {
         /* 'ELIMINARAUDITORIA' Routine */
         returnInSub = false;
         // Unlike the modification header, the course id here is not trimmed while the plan id is
         // trimmed, and the plan name is appended after a dash.
         AV18AudDescripcion = "Elimina curso " + StringUtil.Str( (decimal)(A1502CurId), 10, 0) + "-" + StringUtil.Trim( A1503CurNom) + " del plan de capacitacion " + StringUtil.Trim( StringUtil.Str( (decimal)(A1512CapaCabId), 10, 0)) + "-" + StringUtil.Trim( A1513CapaCabNom);
         AssignAttri(sPrefix, false, "AV18AudDescripcion", AV18AudDescripcion);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18AudDescripcion, "")), context));
         // The same code 14 and by-ref pattern as in S122, so the text is reassigned and re-signed
         // after the call.
         GXt_int1 = 14;
         new GeneXus.Programs.auditoria(context ).execute( ref  GXt_int1, ref  AV18AudDescripcion) ;
         AssignAttri(sPrefix, false, "AV18AudDescripcion", AV18AudDescripcion);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18AudDescripcion, "")), context));
      }

      /// <summary>
      /// Fills the Z-prefixed before-image fields according to GX_JID. With 43 or 0, the stored
      /// column values are copied: from the T004U3 cursor buffers when not inserting, or from the
      /// current A values when inserting. With -43, every column is copied from the A values,
      /// including keys, observations and the looked-up descriptions.
      /// </summary>
      protected void ZM4U177( short GX_JID )
      {
         if ( ( GX_JID == 43 ) || ( GX_JID == 0 ) )
         {
            // When not inserting, the before-image comes from the row read through T004U3. Index 0
            // is the first and only buffered row.
            if ( ! IsIns( ) )
            {
               Z1551LinFecCrea = T004U3_A1551LinFecCrea[0] ;
               Z1552LinFecUltM = T004U3_A1552LinFecUltM[0] ;
               Z1518CapaLinPla = T004U3_A1518CapaLinPla[0] ;
               Z1525CapaLinPE = T004U3_A1525CapaLinPE[0] ;
               Z1526CapaLinPR = T004U3_A1526CapaLinPR[0] ;
               Z1572CapaLinFPD = T004U3_A1572CapaLinFPD[0] ;
               Z1573CapaLinFPH = T004U3_A1573CapaLinFPH[0] ;
               Z1574CapaLinFRD = T004U3_A1574CapaLinFRD[0] ;
               Z1575CapaLinFRH = T004U3_A1575CapaLinFRH[0] ;
               Z1530CapaLinFF = T004U3_A1530CapaLinFF[0] ;
               Z1535CapaLinAlc = T004U3_A1535CapaLinAlc[0] ;
               Z1536CapaLinPre = T004U3_A1536CapaLinPre[0] ;
               Z1550LinOrigen = T004U3_A1550LinOrigen[0] ;
               Z1502CurId = T004U3_A1502CurId[0] ;
               Z1500EstadoOrde = T004U3_A1500EstadoOrde[0] ;
               Z1519CapaLinCar = T004U3_A1519CapaLinCar[0] ;
               Z1521CapaLinArI = T004U3_A1521CapaLinArI[0] ;
               Z1523CapaLinDep = T004U3_A1523CapaLinDep[0] ;
            }
            else
            {
               Z1551LinFecCrea = A1551LinFecCrea ;
               Z1552LinFecUltM = A1552LinFecUltM ;
               Z1518CapaLinPla = A1518CapaLinPla ;
               Z1525CapaLinPE = A1525CapaLinPE ;
               Z1526CapaLinPR = A1526CapaLinPR ;
               Z1572CapaLinFPD = A1572CapaLinFPD ;
               Z1573CapaLinFPH = A1573CapaLinFPH ;
               Z1574CapaLinFRD = A1574CapaLinFRD ;
               Z1575CapaLinFRH = A1575CapaLinFRH ;
               Z1530CapaLinFF = A1530CapaLinFF ;
               Z1535CapaLinAlc = A1535CapaLinAlc ;
               Z1536CapaLinPre = A1536CapaLinPre ;
               Z1550LinOrigen = A1550LinOrigen ;
               Z1502CurId = A1502CurId ;
               Z1500EstadoOrde = A1500EstadoOrde ;
               Z1519CapaLinCar = A1519CapaLinCar ;
               Z1521CapaLinArI = A1521CapaLinArI ;
               Z1523CapaLinDep = A1523CapaLinDep ;
            }
         }
         // This branch also copies the line id, the plan id and every description field (plan
         // name, course name, internal flag, modality, position, area, department and state text).
         // The 43/0 branch does not copy these, and it also leaves out observations.
         if ( GX_JID == -43 )
         {
            Z1517CapaLinId = A1517CapaLinId ;
            Z1551LinFecCrea = A1551LinFecCrea ;
            Z1552LinFecUltM = A1552LinFecUltM ;
            Z1518CapaLinPla = A1518CapaLinPla ;
            Z1525CapaLinPE = A1525CapaLinPE ;
            Z1526CapaLinPR = A1526CapaLinPR ;
            Z1572CapaLinFPD = A1572CapaLinFPD ;
            Z1573CapaLinFPH = A1573CapaLinFPH ;
            Z1574CapaLinFRD = A1574CapaLinFRD ;
            Z1575CapaLinFRH = A1575CapaLinFRH ;
            Z1529CapaLinObs = A1529CapaLinObs ;
            Z1530CapaLinFF = A1530CapaLinFF ;
            Z1535CapaLinAlc = A1535CapaLinAlc ;
            Z1536CapaLinPre = A1536CapaLinPre ;
            Z1550LinOrigen = A1550LinOrigen ;
            Z1512CapaCabId = A1512CapaCabId ;
            Z1502CurId = A1502CurId ;
            Z1500EstadoOrde = A1500EstadoOrde ;
            Z1519CapaLinCar = A1519CapaLinCar ;
            Z1521CapaLinArI = A1521CapaLinArI ;
            Z1523CapaLinDep = A1523CapaLinDep ;
            Z1513CapaCabNom = A1513CapaCabNom ;
            Z1503CurNom = A1503CurNom ;
            Z1506CurInterno = A1506CurInterno ;
            Z1507CurModalid = A1507CurModalid ;
            Z1520CapaLinDes = A1520CapaLinDes ;
            Z1522CapaLinArD = A1522CapaLinArD ;
            Z1524CapaLinDDe = A1524CapaLinDDe ;
            Z1501EstadoDesc = A1501EstadoDesc ;
         }
      }

      /// <summary>
      /// Prepares the form outside modal mode. It disables the plan id and name, the
      /// internal-course checkbox, the modality combo and two line fields, resets Gx_BScreen, sets
      /// the course prompt link, then reads the plan name for the current plan id.
      /// </summary>
      protected void standaloneNotModal( )
      {
         // Each Enabled flag is set to 0 and then sent to the client through AssignProp as the
         // string "0". The client control only changes if both steps happen.
         edtCapaCabId_Enabled = 0;
         AssignProp(sPrefix, false, edtCapaCabId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaCabId_Enabled), 5, 0), true);
         edtCapaCabNom_Enabled = 0;
         AssignProp(sPrefix, false, edtCapaCabNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaCabNom_Enabled), 5, 0), true);
         chkCurInterno.Enabled = 0;
         AssignProp(sPrefix, false, chkCurInterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkCurInterno.Enabled), 5, 0), true);
         cmbCurModalid.Enabled = 0;
         AssignProp(sPrefix, false, cmbCurModalid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbCurModalid.Enabled), 5, 0), true);
         edtCapaLinAlc_Enabled = 0;
         AssignProp(sPrefix, false, edtCapaLinAlc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaLinAlc_Enabled), 5, 0), true);
         edtCapaLinPre_Enabled = 0;
         AssignProp(sPrefix, false, edtCapaLinPre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaLinPre_Enabled), 5, 0), true);
         // Gx_BScreen is reset to 0 and sent to the client as a one-digit string.
         Gx_BScreen = 0;
         AssignAttri(sPrefix, false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         // The course prompt link is a JavaScript call that raises the prompt event for the CURID
         // field under this component's prefix. In display mode ("DSP") the link is empty, so the
         // prompt cannot be opened.
         imgprompt_1502_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")!=0) ? "javascript:gx.evt.execEvt('"+sPrefix+"',false,'"+sPrefix+"EPROMPT_1502.GXPROMPT.',gx.dom.el('"+sPrefix+"CURID'),0,false,true);" : "");
         // The same six controls are set to Enabled 0 and pushed again. The end state is the same
         // as after the first block.
         edtCapaCabId_Enabled = 0;
         AssignProp(sPrefix, false, edtCapaCabId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaCabId_Enabled), 5, 0), true);
         edtCapaCabNom_Enabled = 0;
         AssignProp(sPrefix, false, edtCapaCabNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaCabNom_Enabled), 5, 0), true);
         chkCurInterno.Enabled = 0;
         AssignProp(sPrefix, false, chkCurInterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkCurInterno.Enabled), 5, 0), true);
         cmbCurModalid.Enabled = 0;
         AssignProp(sPrefix, false, cmbCurModalid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbCurModalid.Enabled), 5, 0), true);
         edtCapaLinAlc_Enabled = 0;
         AssignProp(sPrefix, false, edtCapaLinAlc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaLinAlc_Enabled), 5, 0), true);
         edtCapaLinPre_Enabled = 0;
         AssignProp(sPrefix, false, edtCapaLinPre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaLinPre_Enabled), 5, 0), true);
         /* Using cursor T004U4 */
         pr_default.execute(2, new Object[] {A1512CapaCabId});
         // Status 101 is treated as no row found. An error message is added under CAPACABID and
         // AnyError is set to 1, which marks the pass as failed.
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("No existe 'CapaCab'.", "ForeignKeyNotFound", 1, "CAPACABID");
            AnyError = 1;
         }
         // The plan name is copied from the cursor buffer after the check in either case and
         // pushed to the client.
         A1513CapaCabNom = T004U4_A1513CapaCabNom[0] ;
         AssignAttri(sPrefix, false, "A1513CapaCabNom", A1513CapaCabNom);
         // Cursor slot 2 is closed once its single value has been read.
         pr_default.close(2);
      }
   }
}

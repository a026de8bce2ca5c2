/*
 * Loads and checks one line record of this web component, read by the key pair A1512CapaCabId and
 * A1517CapaLinId, and sends each column to the client through AssignAttri under sPrefix. Load4U177
 * fills the fields from one cursor and then always calls OnLoadActions4U177, which copies the
 * O-prefixed fields into their AV variables and replaces a zero area or department with 9999.
 * CheckExtendedTable4U177 reruns standaloneModal with Gx_BScreen set to 1, then checks each
 * referenced row and the date bounds. It reports problems through GX_msglist and AnyError rather
 * than stopping. gxLoad_45 and gxLoad_47 answer single lookups by writing a small array response,
 * and the methods share the pr_default cursor slots, each read through its T004U result arrays
 * between execute and close.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs.plancapacitacion {
   public partial class capalin : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets the values that depend on the mode before validation: the timestamps, the
      /// enter-button state, the update/delete key and the insert default for EstadoOrde. The
      /// EstadoOrde branches need Gx_BScreen == 0, so they take effect only when the caller has not
      /// set it to 1, as CheckExtendedTable4U177 does.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( IsIns( )  )
         {
            // On insert the creation stamp comes from the server clock through pr_default, and its
            // paired n flag is cleared. TToC renders the stamp for the client with "/" between
            // date parts and ":" between time parts.
            A1551LinFecCrea = DateTimeUtil.ServerNow( context, pr_default);
            n1551LinFecCrea = false;
            AssignAttri(sPrefix, false, "A1551LinFecCrea", context.localUtil.TToC( A1551LinFecCrea, 8, 5, 0, 3, "/", ":", " "));
         }
         if ( IsUpd( )  )
         {
            // On update only the last-modified stamp is refreshed, and the creation stamp keeps
            // whatever value was loaded.
            A1552LinFecUltM = DateTimeUtil.ServerNow( context, pr_default);
            n1552LinFecUltM = false;
            AssignAttri(sPrefix, false, "A1552LinFecUltM", context.localUtil.TToC( A1552LinFecUltM, 8, 5, 0, 3, "/", ":", " "));
         }
         // Display mode ("DSP") disables the enter button (0), and every other mode enables it
         // (1), so the property is sent on every call.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtn_enter3_Enabled = 0;
            AssignProp(sPrefix, false, bttBtn_enter3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter3_Enabled), 5, 0), true);
         }
         else
         {
            bttBtn_enter3_Enabled = 1;
            AssignProp(sPrefix, false, bttBtn_enter3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter3_Enabled), 5, 0), true);
         }
         if ( IsUpd( ) || IsDlt( )  )
         {
            // Update and delete take the line key from AV19CapaLinId. LTrimStr(…,10,0) sends it as
            // a left-trimmed integer, so 42 becomes "42".
            A1517CapaLinId = AV19CapaLinId;
            AssignAttri(sPrefix, false, "A1517CapaLinId", StringUtil.LTrimStr( (decimal)(A1517CapaLinId), 10, 0));
         }
         // On insert the state defaults to 1 only while it is still 0 and Gx_BScreen is 0, so a
         // state already chosen is kept.
         if ( IsIns( )  && ( A1500EstadoOrde == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A1500EstadoOrde = 1;
            AssignAttri(sPrefix, false, "A1500EstadoOrde", StringUtil.LTrimStr( (decimal)(A1500EstadoOrde), 4, 0));
         }
         // In "INS" mode the state description is read through cursor slot 4, whose row lands in
         // the T004U6 arrays. After that, AV17AEstadoOrden takes O1500EstadoOrde.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
         {
            /* Using cursor T004U6 */
            pr_default.execute(4, new Object[] {A1500EstadoOrde});
            A1501EstadoDesc = T004U6_A1501EstadoDesc[0];
            pr_default.close(4);
            AV17AEstadoOrden = O1500EstadoOrde;
            AssignAttri(sPrefix, false, "AV17AEstadoOrden", StringUtil.LTrimStr( (decimal)(AV17AEstadoOrden), 4, 0));
         }
      }

      /// <summary>
      /// Reads one line through slot 8 (T004U10 arrays). Status 101 is the case the code treats as
      /// no row: no field is touched, and RcdFound177 keeps its previous value, because this method
      /// only ever sets it to 1. The cursor is closed and OnLoadActions4U177 runs in both cases.
      /// </summary>
      protected void Load4U177( )
      {
         /* Using cursor T004U10 */
         pr_default.execute(8, new Object[] {A1512CapaCabId, A1517CapaLinId});
         if ( (pr_default.getStatus(8) != 101) )
         {
            // Each column is copied along with its paired n flag where one exists. Most are also
            // sent to the client, but the two timestamps, A1522CapaLinArD, A1524CapaLinDDe,
            // A1501EstadoDesc and A1550LinOrigen are set without an AssignAttri call.
            RcdFound177 = 1;
            A1551LinFecCrea = T004U10_A1551LinFecCrea[0];
            n1551LinFecCrea = T004U10_n1551LinFecCrea[0];
            A1552LinFecUltM = T004U10_A1552LinFecUltM[0];
            n1552LinFecUltM = T004U10_n1552LinFecUltM[0];
            A1513CapaCabNom = T004U10_A1513CapaCabNom[0];
            AssignAttri(sPrefix, false, "A1513CapaCabNom", A1513CapaCabNom);
            A1503CurNom = T004U10_A1503CurNom[0];
            AssignAttri(sPrefix, false, "A1503CurNom", A1503CurNom);
            A1518CapaLinPla = T004U10_A1518CapaLinPla[0];
            AssignAttri(sPrefix, false, "A1518CapaLinPla", A1518CapaLinPla);
            A1520CapaLinDes = T004U10_A1520CapaLinDes[0];
            n1520CapaLinDes = T004U10_n1520CapaLinDes[0];
            AssignAttri(sPrefix, false, "A1520CapaLinDes", A1520CapaLinDes);
            A1522CapaLinArD = T004U10_A1522CapaLinArD[0];
            A1524CapaLinDDe = T004U10_A1524CapaLinDDe[0];
            A1506CurInterno = T004U10_A1506CurInterno[0];
            AssignAttri(sPrefix, false, "A1506CurInterno", A1506CurInterno);
            A1507CurModalid = T004U10_A1507CurModalid[0];
            AssignAttri(sPrefix, false, "A1507CurModalid", A1507CurModalid);
            A1525CapaLinPE = T004U10_A1525CapaLinPE[0];
            n1525CapaLinPE = T004U10_n1525CapaLinPE[0];
            // Amounts are sent with LTrimStr(…,15,2), meaning up to 15 characters with 2 decimals,
            // left-trimmed; for example, 1250.5 is sent as "1250.50".
            AssignAttri(sPrefix, false, "A1525CapaLinPE", StringUtil.LTrimStr( A1525CapaLinPE, 15, 2));
            A1526CapaLinPR = T004U10_A1526CapaLinPR[0];
            n1526CapaLinPR = T004U10_n1526CapaLinPR[0];
            AssignAttri(sPrefix, false, "A1526CapaLinPR", StringUtil.LTrimStr( A1526CapaLinPR, 15, 2));
            A1572CapaLinFPD = T004U10_A1572CapaLinFPD[0];
            n1572CapaLinFPD = T004U10_n1572CapaLinFPD[0];
            // Dates are formatted with the "99/99/99" picture, two digits per part.
            AssignAttri(sPrefix, false, "A1572CapaLinFPD", context.localUtil.Format(A1572CapaLinFPD, "99/99/99"));
            A1573CapaLinFPH = T004U10_A1573CapaLinFPH[0];
            n1573CapaLinFPH = T004U10_n1573CapaLinFPH[0];
            AssignAttri(sPrefix, false, "A1573CapaLinFPH", context.localUtil.Format(A1573CapaLinFPH, "99/99/99"));
            A1574CapaLinFRD = T004U10_A1574CapaLinFRD[0];
            n1574CapaLinFRD = T004U10_n1574CapaLinFRD[0];
            AssignAttri(sPrefix, false, "A1574CapaLinFRD", context.localUtil.Format(A1574CapaLinFRD, "99/99/99"));
            A1575CapaLinFRH = T004U10_A1575CapaLinFRH[0];
            n1575CapaLinFRH = T004U10_n1575CapaLinFRH[0];
            AssignAttri(sPrefix, false, "A1575CapaLinFRH", context.localUtil.Format(A1575CapaLinFRH, "99/99/99"));
            A1529CapaLinObs = T004U10_A1529CapaLinObs[0];
            n1529CapaLinObs = T004U10_n1529CapaLinObs[0];
            AssignAttri(sPrefix, false, "A1529CapaLinObs", A1529CapaLinObs);
            A1501EstadoDesc = T004U10_A1501EstadoDesc[0];
            A1530CapaLinFF = T004U10_A1530CapaLinFF[0];
            n1530CapaLinFF = T004U10_n1530CapaLinFF[0];
            AssignAttri(sPrefix, false, "A1530CapaLinFF", context.localUtil.Format(A1530CapaLinFF, "99/99/99"));
            A1535CapaLinAlc = T004U10_A1535CapaLinAlc[0];
            n1535CapaLinAlc = T004U10_n1535CapaLinAlc[0];
            // A1535CapaLinAlc and A1536CapaLinPre use the narrower 6,2 format, so 75 is sent as
            // "75.00".
            AssignAttri(sPrefix, false, "A1535CapaLinAlc", StringUtil.LTrimStr( A1535CapaLinAlc, 6, 2));
            A1536CapaLinPre = T004U10_A1536CapaLinPre[0];
            n1536CapaLinPre = T004U10_n1536CapaLinPre[0];
            AssignAttri(sPrefix, false, "A1536CapaLinPre", StringUtil.LTrimStr( A1536CapaLinPre, 6, 2));
            A1550LinOrigen = T004U10_A1550LinOrigen[0];
            n1550LinOrigen = T004U10_n1550LinOrigen[0];
            A1502CurId = T004U10_A1502CurId[0];
            AssignAttri(sPrefix, false, "A1502CurId", StringUtil.LTrimStr( (decimal)(A1502CurId), 10, 0));
            A1500EstadoOrde = T004U10_A1500EstadoOrde[0];
            AssignAttri(sPrefix, false, "A1500EstadoOrde", StringUtil.LTrimStr( (decimal)(A1500EstadoOrde), 4, 0));
            A1519CapaLinCar = T004U10_A1519CapaLinCar[0];
            n1519CapaLinCar = T004U10_n1519CapaLinCar[0];
            AssignAttri(sPrefix, false, "A1519CapaLinCar", StringUtil.LTrimStr( (decimal)(A1519CapaLinCar), 4, 0));
            A1521CapaLinArI = T004U10_A1521CapaLinArI[0];
            n1521CapaLinArI = T004U10_n1521CapaLinArI[0];
            AssignAttri(sPrefix, false, "A1521CapaLinArI", StringUtil.LTrimStr( (decimal)(A1521CapaLinArI), 4, 0));
            A1523CapaLinDep = T004U10_A1523CapaLinDep[0];
            n1523CapaLinDep = T004U10_n1523CapaLinDep[0];
            AssignAttri(sPrefix, false, "A1523CapaLinDep", StringUtil.LTrimStr( (decimal)(A1523CapaLinDep), 4, 0));
            ZM4U177( -43) ;
         }
         // The close sits outside the found branch, so slot 8 is released on both outcomes.
         pr_default.close(8);
         OnLoadActions4U177( ) ;
      }

      /// <summary>
      /// Runs after every load attempt and reads no cursor itself. It copies each O-prefixed field
      /// into its AV counterpart and sends that to the client, then normalises the area and the
      /// department.
      /// </summary>
      protected void OnLoadActions4U177( )
      {
         AV16ACurId = O1502CurId;
         AssignAttri(sPrefix, false, "AV16ACurId", StringUtil.LTrimStr( (decimal)(AV16ACurId), 10, 0));
         AV8ACapaLinCarId = O1519CapaLinCar;
         AssignAttri(sPrefix, false, "AV8ACapaLinCarId", StringUtil.LTrimStr( (decimal)(AV8ACapaLinCarId), 4, 0));
         AV14ACapaLinPE = O1525CapaLinPE;
         AssignAttri(sPrefix, false, "AV14ACapaLinPE", StringUtil.LTrimStr( AV14ACapaLinPE, 15, 2));
         AV15ACapaLinPR = O1526CapaLinPR;
         AssignAttri(sPrefix, false, "AV15ACapaLinPR", StringUtil.LTrimStr( AV15ACapaLinPR, 15, 2));
         AV26ACapaLinFPD = O1572CapaLinFPD;
         AssignAttri(sPrefix, false, "AV26ACapaLinFPD", context.localUtil.Format(AV26ACapaLinFPD, "99/99/99"));
         AV27ACapaLinFPH = O1573CapaLinFPH;
         AssignAttri(sPrefix, false, "AV27ACapaLinFPH", context.localUtil.Format(AV27ACapaLinFPH, "99/99/99"));
         AV28ACapaLinFRD = O1574CapaLinFRD;
         AssignAttri(sPrefix, false, "AV28ACapaLinFRD", context.localUtil.Format(AV28ACapaLinFRD, "99/99/99"));
         AV29ACapaLinFRH = O1575CapaLinFRH;
         AssignAttri(sPrefix, false, "AV29ACapaLinFRH", context.localUtil.Format(AV29ACapaLinFRH, "99/99/99"));
         AV13ACapaLinObs = O1529CapaLinObs;
         AssignAttri(sPrefix, false, "AV13ACapaLinObs", AV13ACapaLinObs);
         AV17AEstadoOrden = O1500EstadoOrde;
         AssignAttri(sPrefix, false, "AV17AEstadoOrden", StringUtil.LTrimStr( (decimal)(AV17AEstadoOrden), 4, 0));
         AV10ACapaLinFF = O1530CapaLinFF;
         AssignAttri(sPrefix, false, "AV10ACapaLinFF", context.localUtil.Format(AV10ACapaLinFF, "99/99/99"));
         // A zero area becomes 9999 and its n flag is cleared, so a record loaded with area 0 ends
         // up holding 9999; the department below follows the same rule.
         if ( 0 == A1521CapaLinArI )
         {
            A1521CapaLinArI = 9999;
            n1521CapaLinArI = false;
            AssignAttri(sPrefix, false, "A1521CapaLinArI", StringUtil.LTrimStr( (decimal)(A1521CapaLinArI), 4, 0));
         }
         else
         {
            if ( IsIns( )  && ( A1521CapaLinArI == 0 ) && ( Gx_BScreen == 0 ) )
            {
               A1521CapaLinArI = 9999;
               n1521CapaLinArI = false;
               AssignAttri(sPrefix, false, "A1521CapaLinArI", StringUtil.LTrimStr( (decimal)(A1521CapaLinArI), 4, 0));
            }
         }
         if ( 0 == A1523CapaLinDep )
         {
            A1523CapaLinDep = 9999;
            n1523CapaLinDep = false;
            AssignAttri(sPrefix, false, "A1523CapaLinDep", StringUtil.LTrimStr( (decimal)(A1523CapaLinDep), 4, 0));
         }
         else
         {
            if ( IsIns( )  && ( A1523CapaLinDep == 0 ) && ( Gx_BScreen == 0 ) )
            {
               A1523CapaLinDep = 9999;
               n1523CapaLinDep = false;
               AssignAttri(sPrefix, false, "A1523CapaLinDep", StringUtil.LTrimStr( (decimal)(A1523CapaLinDep), 4, 0));
            }
         }
         // GXACAPALINDEP_html4U177 receives the area after the substitution, so a loaded 0 is
         // passed as 9999.
         GXACAPALINDEP_html4U177( A1521CapaLinArI) ;
         // The AV copies for area and department come from O1521CapaLinArI and O1523CapaLinDep,
         // not from the substituted A values.
         AV7ACapaLinArId = O1521CapaLinArI;
         AssignAttri(sPrefix, false, "AV7ACapaLinArId", StringUtil.LTrimStr( (decimal)(AV7ACapaLinArId), 4, 0));
         AV9ACapaLinDepId = O1523CapaLinDep;
         AssignAttri(sPrefix, false, "AV9ACapaLinDepId", StringUtil.LTrimStr( (decimal)(AV9ACapaLinDepId), 4, 0));
      }

      /// <summary>
      /// Checks the current field values against the referenced tables and the date bounds. Each
      /// failure adds a message, sets AnyError to 1 and moves focus to the control involved.
      /// Checking goes on after a failure, so one call can report several messages. nIsDirty_177
      /// starts at 0 and becomes 1 only when a default is written.
      /// </summary>
      protected void CheckExtendedTable4U177( )
      {
         nIsDirty_177 = 0;
         // Gx_BScreen is set to 1 before standaloneModal, so the insert default for EstadoOrde and
         // the INS-only state lookup are skipped there. The timestamps, the button state and the
         // update/delete key are still applied.
         Gx_BScreen = 1;
         AssignAttri(sPrefix, false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         /* Using cursor T004U5 */
         pr_default.execute(3, new Object[] {A1502CurId});
         if ( (pr_default.getStatus(3) == 101) )
         {
            GX_msglist.addItem("No existe '"+"CapaCurso"+"'.", "ForeignKeyNotFound", 1, "CURID");
            AnyError = 1;
            GX_FocusControl = edtCurId_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         A1503CurNom = T004U5_A1503CurNom[0];
         AssignAttri(sPrefix, false, "A1503CurNom", A1503CurNom);
         A1506CurInterno = T004U5_A1506CurInterno[0];
         AssignAttri(sPrefix, false, "A1506CurInterno", A1506CurInterno);
         A1507CurModalid = T004U5_A1507CurModalid[0];
         AssignAttri(sPrefix, false, "A1507CurModalid", A1507CurModalid);
         pr_default.close(3);
         AV16ACurId = O1502CurId;
         AssignAttri(sPrefix, false, "AV16ACurId", StringUtil.LTrimStr( (decimal)(AV16ACurId), 10, 0));
         /* Using cursor T004U7 */
         pr_default.execute(5, new Object[] {n1519CapaLinCar, A1519CapaLinCar});
         if ( (pr_default.getStatus(5) == 101) )
         {
            if ( A1519CapaLinCar != 0 )
            {
               GX_msglist.addItem("No existe '"+"Cargo de la capacitacion"+"'.", "ForeignKeyNotFound", 1, "CAPALINCAR");
               AnyError = 1;
               GX_FocusControl = edtCapaLinCar_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A1520CapaLinDes = T004U7_A1520CapaLinDes[0];
         n1520CapaLinDes = T004U7_n1520CapaLinDes[0];
         AssignAttri(sPrefix, false, "A1520CapaLinDes", A1520CapaLinDes);
         pr_default.close(5);
         AV8ACapaLinCarId = O1519CapaLinCar;
         AssignAttri(sPrefix, false, "AV8ACapaLinCarId", StringUtil.LTrimStr( (decimal)(AV8ACapaLinCarId), 4, 0));
         AV14ACapaLinPE = O1525CapaLinPE;
         AssignAttri(sPrefix, false, "AV14ACapaLinPE", StringUtil.LTrimStr( AV14ACapaLinPE, 15, 2));
         AV15ACapaLinPR = O1526CapaLinPR;
         AssignAttri(sPrefix, false, "AV15ACapaLinPR", StringUtil.LTrimStr( AV15ACapaLinPR, 15, 2));
         // A date passes if it equals DateTime.MinValue or if its date part is on or after
         // 1753-01-01. For example, 1700-05-10 fails with an OutOfRange message. The same test
         // repeats for the other four dates.
         if ( ! ( (DateTime.MinValue==A1572CapaLinFPD) || ( DateTimeUtil.ResetTime ( A1572CapaLinFPD ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha probable desde fuera de rango", "OutOfRange", 1, "CAPALINFPD");
            AnyError = 1;
            GX_FocusControl = edtCapaLinFPD_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         AV26ACapaLinFPD = O1572CapaLinFPD;
         AssignAttri(sPrefix, false, "AV26ACapaLinFPD", context.localUtil.Format(AV26ACapaLinFPD, "99/99/99"));
         if ( ! ( (DateTime.MinValue==A1573CapaLinFPH) || ( DateTimeUtil.ResetTime ( A1573CapaLinFPH ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha probable hasta fuera de rango", "OutOfRange", 1, "CAPALINFPH");
            AnyError = 1;
            GX_FocusControl = edtCapaLinFPH_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         AV27ACapaLinFPH = O1573CapaLinFPH;
         AssignAttri(sPrefix, false, "AV27ACapaLinFPH", context.localUtil.Format(AV27ACapaLinFPH, "99/99/99"));
         if ( ! ( (DateTime.MinValue==A1574CapaLinFRD) || ( DateTimeUtil.ResetTime ( A1574CapaLinFRD ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha real desde fuera de rango", "OutOfRange", 1, "CAPALINFRD");
            AnyError = 1;
            GX_FocusControl = edtCapaLinFRD_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         AV28ACapaLinFRD = O1574CapaLinFRD;
         AssignAttri(sPrefix, false, "AV28ACapaLinFRD", context.localUtil.Format(AV28ACapaLinFRD, "99/99/99"));
         if ( ! ( (DateTime.MinValue==A1575CapaLinFRH) || ( DateTimeUtil.ResetTime ( A1575CapaLinFRH ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha real hasta fuera de rango", "OutOfRange", 1, "CAPALINFRH");
            AnyError = 1;
            GX_FocusControl = edtCapaLinFRH_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         AV29ACapaLinFRH = O1575CapaLinFRH;
         AssignAttri(sPrefix, false, "AV29ACapaLinFRH", context.localUtil.Format(AV29ACapaLinFRH, "99/99/99"));
         AV13ACapaLinObs = O1529CapaLinObs;
         AssignAttri(sPrefix, false, "AV13ACapaLinObs", AV13ACapaLinObs);
         /* Using cursor T004U6 */
         pr_default.execute(4, new Object[] {A1500EstadoOrde});
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem("No existe '"+"CapaEstados"+"'.", "ForeignKeyNotFound", 1, "ESTADOORDE");
            AnyError = 1;
            GX_FocusControl = dynEstadoOrde_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         A1501EstadoDesc = T004U6_A1501EstadoDesc[0];
         pr_default.close(4);
         AV17AEstadoOrden = O1500EstadoOrde;
         AssignAttri(sPrefix, false, "AV17AEstadoOrden", StringUtil.LTrimStr( (decimal)(AV17AEstadoOrden), 4, 0));
         if ( ! ( (DateTime.MinValue==A1530CapaLinFF) || ( DateTimeUtil.ResetTime ( A1530CapaLinFF ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha de realizado fuera de rango", "OutOfRange", 1, "CAPALINFF");
            AnyError = 1;
            GX_FocusControl = edtCapaLinFF_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         AV10ACapaLinFF = O1530CapaLinFF;
         AssignAttri(sPrefix, false, "AV10ACapaLinFF", context.localUtil.Format(AV10ACapaLinFF, "99/99/99"));
         // Applies the same substitution as OnLoadActions4U177 and also records in nIsDirty_177
         // that a default was written.
         if ( 0 == A1521CapaLinArI )
         {
            nIsDirty_177 = 1;
            A1521CapaLinArI = 9999;
            n1521CapaLinArI = false;
            AssignAttri(sPrefix, false, "A1521CapaLinArI", StringUtil.LTrimStr( (decimal)(A1521CapaLinArI), 4, 0));
         }
         else
         {
            if ( IsIns( )  && ( A1521CapaLinArI == 0 ) && ( Gx_BScreen == 0 ) )
            {
               nIsDirty_177 = 1;
               A1521CapaLinArI = 9999;
               n1521CapaLinArI = false;
               AssignAttri(sPrefix, false, "A1521CapaLinArI", StringUtil.LTrimStr( (decimal)(A1521CapaLinArI), 4, 0));
            }
         }
         if ( 0 == A1523CapaLinDep )
         {
            nIsDirty_177 = 1;
            A1523CapaLinDep = 9999;
            n1523CapaLinDep = false;
            AssignAttri(sPrefix, false, "A1523CapaLinDep", StringUtil.LTrimStr( (decimal)(A1523CapaLinDep), 4, 0));
         }
         else
         {
            if ( IsIns( )  && ( A1523CapaLinDep == 0 ) && ( Gx_BScreen == 0 ) )
            {
               nIsDirty_177 = 1;
               A1523CapaLinDep = 9999;
               n1523CapaLinDep = false;
               AssignAttri(sPrefix, false, "A1523CapaLinDep", StringUtil.LTrimStr( (decimal)(A1523CapaLinDep), 4, 0));
            }
         }
         /* Using cursor T004U8 */
         pr_default.execute(6, new Object[] {n1521CapaLinArI, A1521CapaLinArI});
         if ( (pr_default.getStatus(6) == 101) )
         {
            if ( A1521CapaLinArI != 0 )
            {
               GX_msglist.addItem("No existe '"+"Capa Area"+"'.", "ForeignKeyNotFound", 1, "CAPALINARI");
               AnyError = 1;
               GX_FocusControl = dynCapaLinArI_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A1522CapaLinArD = T004U8_A1522CapaLinArD[0];
         pr_default.close(6);
         /* Using cursor T004U9 */
         pr_default.execute(7, new Object[] {n1523CapaLinDep, A1523CapaLinDep, n1521CapaLinArI, A1521CapaLinArI});
         if ( (pr_default.getStatus(7) == 101) )
         {
            if ( ! ( ( A1523CapaLinDep == 0 ) || ( 0 == A1521CapaLinArI ) ) )
            {
               GX_msglist.addItem("No existe '"+"Capa Depto"+"'.", "ForeignKeyNotFound", 1, "CAPALINARI");
               AnyError = 1;
               GX_FocusControl = dynCapaLinDep_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A1524CapaLinDDe = T004U9_A1524CapaLinDDe[0];
         pr_default.close(7);
         // Hands the area on and makes the AV copies in the same way as the end of
         // OnLoadActions4U177.
         GXACAPALINDEP_html4U177( A1521CapaLinArI) ;
         AV7ACapaLinArId = O1521CapaLinArI;
         AssignAttri(sPrefix, false, "AV7ACapaLinArId", StringUtil.LTrimStr( (decimal)(AV7ACapaLinArId), 4, 0));
         AV9ACapaLinDepId = O1523CapaLinDep;
         AssignAttri(sPrefix, false, "AV9ACapaLinDepId", StringUtil.LTrimStr( (decimal)(AV9ACapaLinDepId), 4, 0));
      }

      /// <summary>
      /// Releases the five cursor slots that CheckExtendedTable4U177 uses (3, 4, 5, 6, 7). That
      /// method also closes each slot right after reading it.
      /// </summary>
      protected void CloseExtendedTableCursors4U177( )
      {
         pr_default.close(3);
         pr_default.close(5);
         pr_default.close(4);
         pr_default.close(6);
         pr_default.close(7);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Answers a single course lookup through slot 9 (T004U11 arrays), setting the same fields
      /// and messages as the course check in CheckExtendedTable4U177. It then writes an outer array
      /// holding one inner array of three quoted strings: the name, BoolToStr of the internal flag
      /// and the modality.
      /// </summary>
      protected void gxLoad_45( long A1502CurId )
      {
         /* Using cursor T004U11 */
         pr_default.execute(9, new Object[] {A1502CurId});
         if ( (pr_default.getStatus(9) == 101) )
         {
            GX_msglist.addItem("No existe '"+"CapaCurso"+"'.", "ForeignKeyNotFound", 1, "CURID");
            AnyError = 1;
            GX_FocusControl = edtCurId_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         A1503CurNom = T004U11_A1503CurNom[0];
         AssignAttri(sPrefix, false, "A1503CurNom", A1503CurNom);
         A1506CurInterno = T004U11_A1506CurInterno[0];
         AssignAttri(sPrefix, false, "A1506CurInterno", A1506CurInterno);
         A1507CurModalid = T004U11_A1507CurModalid[0];
         AssignAttri(sPrefix, false, "A1507CurModalid", A1507CurModalid);
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[")   ;
         // Each value is right-trimmed and passed through EncodeJSConstant before quoting, so
         // quotes or backslashes inside a value do not break the array text.
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1503CurNom))+"\""+",\""+GXUtil.EncodeJSConstant( StringUtil.BoolToStr( A1506CurInterno))+"\""+",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1507CurModalid))+"\"") ;
         AddString( "]")   ;
         // The status is read again after the values are written. When no row was found, ",101"
         // follows the inner array, and that marker is the only sign of a missing row in the body.
         if ( (pr_default.getStatus(9) == 101) )
         {
            AddString( ",")   ;
            AddString( "101")   ;
         }
         AddString( "]")   ;
         // Slot 9 is closed only after the whole body has been written.
         pr_default.close(9);
      }

      /// <summary>
      /// Answers a single cargo lookup through slot 10 (T004U12 arrays). The value comes from the
      /// parameter, but the n flag passed with it is the field n1519CapaLinCar. A missing row adds
      /// an error only for a nonzero cargo, yet the 101 marker is appended whenever the row is
      /// missing, including for cargo 0.
      /// </summary>
      protected void gxLoad_47( short A1519CapaLinCar )
      {
         /* Using cursor T004U12 */
         pr_default.execute(10, new Object[] {n1519CapaLinCar, A1519CapaLinCar});
         if ( (pr_default.getStatus(10) == 101) )
         {
            if ( A1519CapaLinCar != 0 )
            {
               GX_msglist.addItem("No existe '"+"Cargo de la capacitacion"+"'.", "ForeignKeyNotFound", 1, "CAPALINCAR");
               AnyError = 1;
               GX_FocusControl = edtCapaLinCar_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A1520CapaLinDes = T004U12_A1520CapaLinDes[0];
         n1520CapaLinDes = T004U12_n1520CapaLinDes[0];
         AssignAttri(sPrefix, false, "A1520CapaLinDes", A1520CapaLinDes);
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[")   ;
         // For example, a found description "Supervisor   " is trimmed and the body becomes
         // [["Supervisor"]]. A missing row adds the marker, so the body ends in ],101].
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1520CapaLinDes))+"\"") ;
         AddString( "]")   ;
         if ( (pr_default.getStatus(10) == 101) )
         {
            AddString( ",")   ;
            AddString( "101")   ;
         }
         AddString( "]")   ;
         pr_default.close(10);
      }
   }

}

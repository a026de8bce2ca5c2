/*
 * Validates and loads rows of a record keyed by A81FunId and A82FunAL for a web form, and sends
 * field values and lookup results back to the page through AssignAttri and AddString.
 * getByPrimaryKey reads a row with cursor 1, stores old-value snapshots in the O* fields and the
 * key in Z81FunId/Z82FunAL, and runs Load3S20 under the temporary mode "DSP". OnLoadActions3S20
 * and CheckExtendedTable3S20 copy those O* snapshots into the AV* variables.
 * CheckExtendedTable3S20 runs range, date and foreign-key checks that set AnyError and the focus
 * control. The gxLoad_* methods answer single-lookup requests, and move_next/move_previous step
 * A82FunAL within the same A81FunId. Throughout, a cursor status of 101 is treated as "no row".
 */
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs {
    public partial class carfu : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        #region Standard methods

        protected void OnLoadActions3S20()
        {
            // Copies each O* snapshot, which getByPrimaryKey sets when it reads a row, into its
            // AV* variable and pushes it to the client. Numbers are sent left-trimmed with 0
            // decimals, so an A82FunAL snapshot of 7 is sent as "7".
            AV25AFunAl = O82FunAL;
            AssignAttri("", false, "AV25AFunAl", StringUtil.LTrimStr((decimal)(AV25AFunAl), 3, 0));
            AV17AFunCarId = O125FunCarId;
            AssignAttri("", false, "AV17AFunCarId", StringUtil.LTrimStr((decimal)(AV17AFunCarId), 4, 0));
            AV16AFunAdmObr = O121FunAdmObr;
            AssignAttri("", false, "AV16AFunAdmObr", AV16AFunAdmObr);
            AV22AFunMenJor = O122FunMenJor;
            AssignAttri("", false, "AV22AFunMenJor", AV22AFunMenJor);
            AV23ATraId = O129TraId;
            AssignAttri("", false, "AV23ATraId", StringUtil.LTrimStr((decimal)(AV23ATraId), 3, 0));
            AV21AFunFecIngreso = O145FunFecIngr;
            // Dates use the mask "99/99/99" here and for the leaving date, but the contract expiry
            // uses "99/99/9999".
            AssignAttri("", false, "AV21AFunFecIngreso", context.localUtil.Format(AV21AFunFecIngreso, "99/99/99"));
            AV19AFunContVto = O185FunContVto;
            AssignAttri("", false, "AV19AFunContVto", context.localUtil.Format(AV19AFunContVto, "99/99/9999"));
            AV20AFunFecBaja = O151FunFecBaja;
            AssignAttri("", false, "AV20AFunFecBaja", context.localUtil.Format(AV20AFunFecBaja, "99/99/99"));
            AV18AFunCauBaja = O152FunCauBaja;
            AssignAttri("", false, "AV18AFunCauBaja", StringUtil.LTrimStr((decimal)(AV18AFunCauBaja), 3, 0));
            // Called last, with the area id as it stands after the copies above.
            GXADEPTOIDREL_html3S20( A1485AreaIdRel) ;
        }

        /// <summary>
        /// Validates the current attribute values field by field. Each failure adds a message tied
        /// to a field name, sets AnyError to 1 and moves GX_FocusControl to that field's control,
        /// then the checks carry on, so one pass can report several errors. Messages added with
        /// level 0 are warnings only and leave AnyError untouched.
        /// </summary>
        protected void CheckExtendedTable3S20( )
        {
            nIsDirty_20 = 0;
            // Gx_BScreen is set and pushed before standaloneModal runs, so that call sees the flag
            // already set.
            Gx_BScreen = 1;
            AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
            standaloneModal( ) ;
            AV25AFunAl = O82FunAL;
            AssignAttri("", false, "AV25AFunAl", StringUtil.LTrimStr((decimal)(AV25AFunAl), 3, 0));
            // The "missing" test on A82FunAL only applies in insert mode. It also reads the null
            // flag from the cursor 1 buffer that getByPrimaryKey fills, so it depends on that
            // earlier read.
            if ( ( (0==A82FunAL) || T003S3_n82FunAL[0] ) && IsIns( ) )
            {
                GX_msglist.addItem("Falta acumulación laboral", 1, "FUNAL");
                AnyError = 1;
                GX_FocusControl = edtFunAL_Internalname;
                AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            /* Using cursor T003S6 */
            pr_default.execute(4, new Object[] {n125FunCarId, A125FunCarId});
            // A zero A125FunCarId counts as "not given" and raises no foreign-key error even when
            // no row exists.
            if ( (pr_default.getStatus(4) == 101) )
            {
                if ( ! ( (0==A125FunCarId) ) )
                {
                    GX_msglist.addItem("No existe 'FunCar'.", "ForeignKeyNotFound", 1, "FUNCARID");
                    AnyError = 1;
                    GX_FocusControl = edtFunCarId_Internalname;
                    AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                }
            }
            // The description is taken from the cursor buffer whether or not a row was found, and
            // cursor 4 is closed right after the read.
            A126FunCarDesc = T003S6_A126FunCarDesc[0];
            n126FunCarDesc = T003S6_n126FunCarDesc[0];
            AssignAttri("", false, "A126FunCarDesc", A126FunCarDesc);
            pr_default.close(4);
            AV17AFunCarId = O125FunCarId;
            AssignAttri("", false, "AV17AFunCarId", StringUtil.LTrimStr((decimal)(AV17AFunCarId), 4, 0));
            // Only "A" or "O" pass. A blank or any other string is reported as out of range.
            if ( ! ( ( StringUtil.StrCmp(A121FunAdmObr, "A") == 0 ) || ( StringUtil.StrCmp(A121FunAdmObr, "O") == 0 ) ) )
            {
                GX_msglist.addItem("Campo Administrativo/Obrero fuera de rango", "OutOfRange", 1, "FUNADMOBR");
                AnyError = 1;
                GX_FocusControl = cmbFunAdmObr_Internalname;
                AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            AV16AFunAdmObr = O121FunAdmObr;
            AssignAttri("", false, "AV16AFunAdmObr", AV16AFunAdmObr);
            // Only "M" or "J" are accepted, by exact string comparison.
            if ( ! ( ( StringUtil.StrCmp(A122FunMenJor, "M") == 0 ) || ( StringUtil.StrCmp(A122FunMenJor, "J") == 0 ) ) )
            {
                GX_msglist.addItem("Campo Mensual/Jornalero fuera de rango", "OutOfRange", 1, "FUNMENJOR");
                AnyError = 1;
                GX_FocusControl = cmbFunMenJor_Internalname;
                AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            AV22AFunMenJor = O122FunMenJor;
            AssignAttri("", false, "AV22AFunMenJor", AV22AFunMenJor);
            /* Using cursor T003S4 */
            pr_default.execute(2, new Object[] {n129TraId, A129TraId});
            // Same rule as the FunCar check: no error when A129TraId is 0.
            if ( (pr_default.getStatus(2) == 101) )
            {
                if ( ! ( (0==A129TraId) ) )
                {
                    GX_msglist.addItem("No existe 'LugarTrabajo'.", "ForeignKeyNotFound", 1, "TRAID");
                    AnyError = 1;
                    GX_FocusControl = edtTraId_Internalname;
                    AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                }
            }
            A130TraDesc = T003S4_A130TraDesc[0];
            n130TraDesc = T003S4_n130TraDesc[0];
            AssignAttri("", false, "A130TraDesc", A130TraDesc);
            pr_default.close(2);
            AV23ATraId = O129TraId;
            AssignAttri("", false, "AV23ATraId", StringUtil.LTrimStr((decimal)(AV23ATraId), 3, 0));
            // An empty date (DateTime.MinValue) passes. Any other date must fall on or after 1 Jan
            // 1753, compared with times reset.
            if ( ! ( (DateTime.MinValue==A145FunFecIngr) || ( DateTimeUtil.ResetTime ( A145FunFecIngr ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD(1753, 1, 1) ) ) ) )
            {
                GX_msglist.addItem("Campo Fecha ingreso fuera de rango", "OutOfRange", 1, "FUNFECINGR");
                AnyError = 1;
                GX_FocusControl = edtFunFecIngr_Internalname;
                AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            AV21AFunFecIngreso = O145FunFecIngr;
            AssignAttri("", false, "AV21AFunFecIngreso", context.localUtil.Format(AV21AFunFecIngreso, "99/99/99"));
            // A future start date only warns. For example, with today at day D, a start date of
            // D+1 adds the notice but still allows saving.
            if ( ! ( DateTimeUtil.ResetTime ( A145FunFecIngr ) <= DateTimeUtil.ResetTime ( DateTimeUtil.Today( context) ) ) )
            {
                GX_msglist.addItem("Aviso: fecha de ingreso posterior a fecha de hoy", 0, "FUNFECINGR");
            }
            // An empty start date only gets a warning, so the record can still be saved without
            // one.
            if ( ! ( (DateTime.MinValue!=A145FunFecIngr) ) )
            {
                GX_msglist.addItem("Aviso: debe indicar la fecha de ingreso", 0, "FUNFECINGR");
            }
            // Compares dates only. With a start of 10/05/21 and a leaving date of 01/05/21, the
            // message is added, but it is attached to the FUNFECINGR field and focuses the
            // start-date control rather than the leaving date.
            if ( ! ( (DateTime.MinValue==A151FunFecBaja) || ( DateTimeUtil.ResetTime ( A151FunFecBaja ) >= DateTimeUtil.ResetTime ( A145FunFecIngr ) ) ) )
            {
                GX_msglist.addItem("Fecha de baja anterior a fecha de ingreso", 1, "FUNFECINGR");
                AnyError = 1;
                GX_FocusControl = edtFunFecIngr_Internalname;
                AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            // Same lower bound as the start date, for the contract expiry date.
            if ( ! ( (DateTime.MinValue==A185FunContVto) || ( DateTimeUtil.ResetTime ( A185FunContVto ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD(1753, 1, 1) ) ) ) )
            {
                GX_msglist.addItem("Campo Fecha de vencimiento del contrato fuera de rango", "OutOfRange", 1, "FUNCONTVTO");
                AnyError = 1;
                GX_FocusControl = edtFunContVto_Internalname;
                AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            AV19AFunContVto = O185FunContVto;
            AssignAttri("", false, "AV19AFunContVto", context.localUtil.Format(AV19AFunContVto, "99/99/9999"));
            if ( ! ( (DateTime.MinValue==A151FunFecBaja) || ( DateTimeUtil.ResetTime ( A151FunFecBaja ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD(1753, 1, 1) ) ) ) )
            {
                GX_msglist.addItem("Campo Fecha de baja fuera de rango", "OutOfRange", 1, "FUNFECBAJA");
                AnyError = 1;
                GX_FocusControl = edtFunFecBaja_Internalname;
                AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            AV20AFunFecBaja = O151FunFecBaja;
            AssignAttri("", false, "AV20AFunFecBaja", context.localUtil.Format(AV20AFunFecBaja, "99/99/99"));
            // This check and the next one together require the cause and the leaving date to be
            // both set or both empty. Cause 3 with no date fails here. A date with cause 0 fails
            // at the next check.
            if ( ! ( (0==A152FunCauBaja) || ( DateTime.MinValue!=A151FunFecBaja ) ) )
            {
                GX_msglist.addItem("Si indica causal debe indicar fecha de baja", 1, "FUNFECBAJA");
                AnyError = 1;
                GX_FocusControl = edtFunFecBaja_Internalname;
                AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            if ( ! ( (DateTime.MinValue==A151FunFecBaja) || ! ( (0==A152FunCauBaja) ) ) )
            {
                GX_msglist.addItem("Si indica fecha debe indicar causal de baja", 1, "FUNFECBAJA");
                AnyError = 1;
                GX_FocusControl = edtFunFecBaja_Internalname;
                AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            AV18AFunCauBaja = O152FunCauBaja;
            AssignAttri("", false, "AV18AFunCauBaja", StringUtil.LTrimStr((decimal)(AV18AFunCauBaja), 3, 0));
            /* Using cursor T003S7 */
            pr_default.execute(5, new Object[] {n1485AreaIdRel, A1485AreaIdRel});
            // Area lookup. A zero A1485AreaIdRel skips the error. The description is still read
            // from the buffer afterwards.
            if ( (pr_default.getStatus(5) == 101) )
            {
                if ( ! ( (0==A1485AreaIdRel) ) )
                {
                    GX_msglist.addItem("No existe 'Relacion Cargos-Area-Departamento'.", "ForeignKeyNotFound", 1, "AREAIDREL");
                    AnyError = 1;
                    GX_FocusControl = dynAreaIdRel_Internalname;
                    AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                }
            }
            A1487AreaIdRelD = T003S7_A1487AreaIdRelD[0];
            pr_default.close(5);
            /* Using cursor T003S8 */
            pr_default.execute(6, new Object[] {n1484DeptoIdRel, A1484DeptoIdRel, n1485AreaIdRel, A1485AreaIdRel});
            // The department lookup uses both department and area ids. The error is skipped when
            // either id is 0, and it is reported under AREAIDREL but focuses the department
            // control.
            if ( (pr_default.getStatus(6) == 101) )
            {
                if ( ! ( (0==A1484DeptoIdRel) || (0==A1485AreaIdRel) ) )
                {
                    GX_msglist.addItem("No existe 'Relacion Cargos-Area-Departamento'.", "ForeignKeyNotFound", 1, "AREAIDREL");
                    AnyError = 1;
                    GX_FocusControl = dynDeptoIdRel_Internalname;
                    AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                }
            }
            A1489DeptoRelDe = T003S8_A1489DeptoRelDe[0];
            pr_default.close(6);
            GXADEPTOIDREL_html3S20( A1485AreaIdRel) ;
            // A record whose A118FunActEgr equals "E" must carry a leaving date. This runs after
            // all the lookups, so its message comes last.
            if ( (DateTime.MinValue==A151FunFecBaja) && ( StringUtil.StrCmp(A118FunActEgr, "E") == 0 ) )
            {
                GX_msglist.addItem("Funcionario egresado debe tener fecha de baja", 1, "FUNFECBAJA");
                AnyError = 1;
                GX_FocusControl = edtFunFecBaja_Internalname;
                AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
        }

        /// <summary>
        /// Closes the four cursors (4, 2, 5, 6) that CheckExtendedTable3S20 opens, for use when the
        /// checks are left before their own close calls.
        /// </summary>
        protected void CloseExtendedTableCursors3S20( )
        {
            pr_default.close(4);
            pr_default.close(2);
            pr_default.close(5);
            pr_default.close(6);
        }

        protected void enableDisable( )
        {
        }

        /// <summary>
        /// Answers a single FunCar lookup. It writes [["description"]] when a row exists, and
        /// [["description"],101] when none does, so the page can tell the cases apart. A not-found
        /// nonzero id also records the usual error.
        /// </summary>
        protected void gxLoad_42( short A125FunCarId )
        {
            /* Using cursor T003S10 */
            pr_default.execute(8, new Object[] {n125FunCarId, A125FunCarId});
            if ( (pr_default.getStatus(8) == 101) )
            {
                if ( ! ( (0==A125FunCarId) ) )
                {
                    GX_msglist.addItem("No existe 'FunCar'.", "ForeignKeyNotFound", 1, "FUNCARID");
                    AnyError = 1;
                    GX_FocusControl = edtFunCarId_Internalname;
                    AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                }
            }
            A126FunCarDesc = T003S10_A126FunCarDesc[0];
            n126FunCarDesc = T003S10_n126FunCarDesc[0];
            AssignAttri("", false, "A126FunCarDesc", A126FunCarDesc);
            GxWebStd.set_html_headers( context, 0, "", "");
            AddString( "[[") ;
            // The text is right-trimmed and escaped as a JavaScript constant before it is quoted.
            // A description of "Jefe  " becomes "Jefe".
            AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A126FunCarDesc))+"\"") ;
            AddString( "]") ;
            // The status is checked again here, before cursor 8 is closed, to add the not-found
            // marker to the reply.
            if ( (pr_default.getStatus(8) == 101) )
            {
                AddString( ",") ;
                AddString( "101") ;
            }
            AddString( "]") ;
            pr_default.close(8);
            /* End function gxLoad_42 */
        }

        /// <summary>
        /// Same reply format as gxLoad_42, for the work-place lookup with cursor 9.
        /// </summary>
        protected void gxLoad_40( short A129TraId )
        {
            /* Using cursor T003S11 */
            pr_default.execute(9, new Object[] {n129TraId, A129TraId});
            if ( (pr_default.getStatus(9) == 101) )
            {
                if ( ! ( (0==A129TraId) ) )
                {
                    GX_msglist.addItem("No existe 'LugarTrabajo'.", "ForeignKeyNotFound", 1, "TRAID");
                    AnyError = 1;
                    GX_FocusControl = edtTraId_Internalname;
                    AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                }
            }
            A130TraDesc = T003S11_A130TraDesc[0];
            n130TraDesc = T003S11_n130TraDesc[0];
            AssignAttri("", false, "A130TraDesc", A130TraDesc);
            GxWebStd.set_html_headers( context, 0, "", "");
            AddString( "[[") ;
            AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A130TraDesc))+"\"") ;
            AddString( "]") ;
            if ( (pr_default.getStatus(9) == 101) )
            {
                AddString( ",") ;
                AddString( "101") ;
            }
            AddString( "]") ;
            pr_default.close(9);
            /* End function gxLoad_40 */
        }

        /// <summary>
        /// Same reply format, for the area description with cursor 10. A zero area id gives no
        /// error message, but the 101 marker is still added when no row is found.
        /// </summary>
        protected void gxLoad_43( short A1485AreaIdRel )
        {
            /* Using cursor T003S12 */
            pr_default.execute(10, new Object[] {n1485AreaIdRel, A1485AreaIdRel});
            if ( (pr_default.getStatus(10) == 101) )
            {
                if ( ! ( (0==A1485AreaIdRel) ) )
                {
                    GX_msglist.addItem("No existe 'Relacion Cargos-Area-Departamento'.", "ForeignKeyNotFound", 1, "AREAIDREL");
                    AnyError = 1;
                    GX_FocusControl = dynAreaIdRel_Internalname;
                    AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                }
            }
            A1487AreaIdRelD = T003S12_A1487AreaIdRelD[0];
            GxWebStd.set_html_headers( context, 0, "", "");
            AddString( "[[") ;
            AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1487AreaIdRelD))+"\"") ;
            AddString( "]") ;
            if ( (pr_default.getStatus(10) == 101) )
            {
                AddString( ",") ;
                AddString( "101") ;
            }
            AddString( "]") ;
            pr_default.close(10);
            /* End function gxLoad_43 */
        }

        /// <summary>
        /// Looks up the department with both the department and area ids (cursor 11). As in the
        /// extended-table check, the message is skipped when either id is 0.
        /// </summary>
        protected void gxLoad_44( short A1484DeptoIdRel ,
                                  short A1485AreaIdRel )
        {
            /* Using cursor T003S13 */
            pr_default.execute(11, new Object[] {n1484DeptoIdRel, A1484DeptoIdRel, n1485AreaIdRel, A1485AreaIdRel});
            if ( (pr_default.getStatus(11) == 101) )
            {
                if ( ! ( (0==A1484DeptoIdRel) || (0==A1485AreaIdRel) ) )
                {
                    GX_msglist.addItem("No existe 'Relacion Cargos-Area-Departamento'.", "ForeignKeyNotFound", 1, "AREAIDREL");
                    AnyError = 1;
                    GX_FocusControl = dynDeptoIdRel_Internalname;
                    AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                }
            }
            A1489DeptoRelDe = T003S13_A1489DeptoRelDe[0];
            GxWebStd.set_html_headers( context, 0, "", "");
            AddString( "[[") ;
            AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1489DeptoRelDe))+"\"") ;
            AddString( "]") ;
            if ( (pr_default.getStatus(11) == 101) )
            {
                AddString( ",") ;
                AddString( "101") ;
            }
            AddString( "]") ;
            pr_default.close(11);
            /* End function gxLoad_44 */
        }

        /// <summary>
        /// Sets RcdFound20 to 1 when cursor 12 finds a row for the current (A81FunId, A82FunAL) and
        /// to 0 otherwise. No attribute values are loaded.
        /// </summary>
        protected void GetKey3S20( )
        {
            /* Using cursor T003S14 */
            pr_default.execute(12, new Object[] {A81FunId, A82FunAL});
            if ( (pr_default.getStatus(12) != 101) )
            {
                RcdFound20 = 1;
            }
            else
            {
                RcdFound20 = 0;
            }
            pr_default.close(12);
        }

        protected void getByPrimaryKey( )
        {
            /* Using cursor T003S3 */
            pr_default.execute(1, new Object[] {A81FunId, A82FunAL});
            // A row counts only if the cursor returns one and its A81FunId matches the current
            // key.
            if ( (pr_default.getStatus(1) != 101) && ( T003S3_A81FunId[0] == A81FunId ) )
            {
                // ZM3S20 is called with 39 before any field is overwritten from the buffer.
                ZM3S20( 39) ;
                RcdFound20 = 1;
                A82FunAL = T003S3_A82FunAL[0];
                AssignAttri("", false, "A82FunAL", StringUtil.LTrimStr((decimal)(A82FunAL), 3, 0));
                A146FunFecAnti = T003S3_A146FunFecAnti[0];
                n146FunFecAnti = T003S3_n146FunFecAnti[0];
                A147FunFecReco = T003S3_A147FunFecReco[0];
                n147FunFecReco = T003S3_n147FunFecReco[0];
                A121FunAdmObr = T003S3_A121FunAdmObr[0];
                n121FunAdmObr = T003S3_n121FunAdmObr[0];
                AssignAttri("", false, "A121FunAdmObr", A121FunAdmObr);
                A122FunMenJor = T003S3_A122FunMenJor[0];
                n122FunMenJor = T003S3_n122FunMenJor[0];
                AssignAttri("", false, "A122FunMenJor", A122FunMenJor);
                A145FunFecIngr = T003S3_A145FunFecIngr[0];
                n145FunFecIngr = T003S3_n145FunFecIngr[0];
                AssignAttri("", false, "A145FunFecIngr", context.localUtil.Format(A145FunFecIngr, "99/99/99"));
                A185FunContVto = T003S3_A185FunContVto[0];
                n185FunContVto = T003S3_n185FunContVto[0];
                AssignAttri("", false, "A185FunContVto", context.localUtil.Format(A185FunContVto, "99/99/9999"));
                A151FunFecBaja = T003S3_A151FunFecBaja[0];
                n151FunFecBaja = T003S3_n151FunFecBaja[0];
                AssignAttri("", false, "A151FunFecBaja", context.localUtil.Format(A151FunFecBaja, "99/99/99"));
                A152FunCauBaja = T003S3_A152FunCauBaja[0];
                n152FunCauBaja = T003S3_n152FunCauBaja[0];
                AssignAttri("", false, "A152FunCauBaja", StringUtil.LTrimStr((decimal)(A152FunCauBaja), 3, 0));
                A129TraId = T003S3_A129TraId[0];
                n129TraId = T003S3_n129TraId[0];
                AssignAttri("", false, "A129TraId", StringUtil.LTrimStr((decimal)(A129TraId), 3, 0));
                A125FunCarId = T003S3_A125FunCarId[0];
                n125FunCarId = T003S3_n125FunCarId[0];
                AssignAttri("", false, "A125FunCarId", StringUtil.LTrimStr((decimal)(A125FunCarId), 4, 0));
                A1485AreaIdRel = T003S3_A1485AreaIdRel[0];
                n1485AreaIdRel = T003S3_n1485AreaIdRel[0];
                AssignAttri("", false, "A1485AreaIdRel", StringUtil.LTrimStr((decimal)(A1485AreaIdRel), 4, 0));
                A1484DeptoIdRel = T003S3_A1484DeptoIdRel[0];
                n1484DeptoIdRel = T003S3_n1484DeptoIdRel[0];
                AssignAttri("", false, "A1484DeptoIdRel", StringUtil.LTrimStr((decimal)(A1484DeptoIdRel), 4, 0));
                // After the fields are loaded, each one is copied into its O* snapshot, its null
                // flag is set to false, and it is pushed again. These snapshots are what
                // OnLoadActions3S20 and CheckExtendedTable3S20 copy into the AV* variables.
                O152FunCauBaja = A152FunCauBaja;
                n152FunCauBaja = false;
                AssignAttri("", false, "A152FunCauBaja", StringUtil.LTrimStr((decimal)(A152FunCauBaja), 3, 0));
                O151FunFecBaja = A151FunFecBaja;
                n151FunFecBaja = false;
                AssignAttri("", false, "A151FunFecBaja", context.localUtil.Format(A151FunFecBaja, "99/99/99"));
                O185FunContVto = A185FunContVto;
                n185FunContVto = false;
                AssignAttri("", false, "A185FunContVto", context.localUtil.Format(A185FunContVto, "99/99/9999"));
                O145FunFecIngr = A145FunFecIngr;
                n145FunFecIngr = false;
                AssignAttri("", false, "A145FunFecIngr", context.localUtil.Format(A145FunFecIngr, "99/99/99"));
                O129TraId = A129TraId;
                n129TraId = false;
                AssignAttri("", false, "A129TraId", StringUtil.LTrimStr((decimal)(A129TraId), 3, 0));
                O122FunMenJor = A122FunMenJor;
                n122FunMenJor = false;
                AssignAttri("", false, "A122FunMenJor", A122FunMenJor);
                O121FunAdmObr = A121FunAdmObr;
                n121FunAdmObr = false;
                AssignAttri("", false, "A121FunAdmObr", A121FunAdmObr);
                O125FunCarId = A125FunCarId;
                n125FunCarId = false;
                AssignAttri("", false, "A125FunCarId", StringUtil.LTrimStr((decimal)(A125FunCarId), 4, 0));
                O82FunAL = A82FunAL;
                AssignAttri("", false, "A82FunAL", StringUtil.LTrimStr((decimal)(A82FunAL), 3, 0));
                // Z81FunId and Z82FunAL keep the key as it was read.
                Z81FunId = A81FunId;
                Z82FunAL = A82FunAL;
                // The caller's mode is saved in sMode20, and Load3S20 runs in "DSP" mode. The
                // saved mode is restored afterwards on both paths.
                sMode20 = Gx_mode;
                Gx_mode = "DSP";
                AssignAttri("", false, "Gx_mode", Gx_mode);
                Load3S20( ) ;
                // If loading raised an error, the read is treated as not found and the non-key
                // fields are cleared. The mode is still restored.
                if ( AnyError == 1 )
                {
                    RcdFound20 = 0;
                    InitializeNonKey3S20( ) ;
                }
                Gx_mode = sMode20;
                AssignAttri("", false, "Gx_mode", Gx_mode);
            }
            else
            {
                // On a miss the non-key fields are reset, and standaloneModal runs once in "DSP"
                // mode before the caller's mode is restored.
                RcdFound20 = 0;
                InitializeNonKey3S20( ) ;
                sMode20 = Gx_mode;
                Gx_mode = "DSP";
                AssignAttri("", false, "Gx_mode", Gx_mode);
                standaloneModal( ) ;
                Gx_mode = sMode20;
                AssignAttri("", false, "Gx_mode", Gx_mode);
            }
            // Cursor 1 is closed only after the load, because the insert check in
            // CheckExtendedTable3S20 reads this cursor's null-flag buffer.
            pr_default.close(1);
        }

        /// <summary>
        /// RcdFound20 ends up as set by getByPrimaryKey, which overwrites the value from
        /// GetKey3S20.
        /// </summary>
        protected void getEqualNoModal( )
        {
            GetKey3S20( ) ;
            getByPrimaryKey( ) ;
        }

        /// <summary>
        /// Finds the next A82FunAL for the same A81FunId. Returned rows with a smaller A82FunAL are
        /// skipped, and the first row with a larger one is taken. With current value 2 and rows 1
        /// then 4, row 1 is skipped and A82FunAL becomes 4. A row equal to the current value, or
        /// one for another A81FunId, ends the scan with RcdFound20 = 0.
        /// </summary>
        protected void move_next( )
        {
            RcdFound20 = 0;
            /* Using cursor T003S15 */
            pr_default.execute(13, new Object[] {A82FunAL, A81FunId});
            if ( (pr_default.getStatus(13) != 101) )
            {
                // The loop stops at the end of the data, at the first value not below the current
                // one, or when A81FunId changes.
                while ( (pr_default.getStatus(13) != 101) && ( T003S15_A82FunAL[0] < A82FunAL ) && ( T003S15_A81FunId[0] == A81FunId ) )
                {
                    pr_default.readNext(13);
                }
                if ( (pr_default.getStatus(13) != 101) && ( T003S15_A82FunAL[0] > A82FunAL ) && ( T003S15_A81FunId[0] == A81FunId ) )
                {
                    A82FunAL = T003S15_A82FunAL[0];
                    AssignAttri("", false, "A82FunAL", StringUtil.LTrimStr((decimal)(A82FunAL), 3, 0));
                    RcdFound20 = 1;
                }
            }
            pr_default.close(13);
        }

        /// <summary>
        /// Mirror of move_next. Rows with a larger A82FunAL are skipped and the first smaller one
        /// is taken. With current value 5 and rows 7 then 3, A82FunAL becomes 3. An equal value or
        /// a different A81FunId ends the scan without a match.
        /// </summary>
        protected void move_previous( )
        {
            RcdFound20 = 0;
            /* Using cursor T003S16 */
            pr_default.execute(14, new Object[] {A82FunAL, A81FunId});
            if ( (pr_default.getStatus(14) != 101) )
            {
                while ( (pr_default.getStatus(14) != 101) && ( T003S16_A82FunAL[0] > A82FunAL ) && ( T003S16_A81FunId[0] == A81FunId ) )
                {
                    pr_default.readNext(14);
                }
                if ( (pr_default.getStatus(14) != 101) && ( T003S16_A82FunAL[0] < A82FunAL ) && ( T003S16_A81FunId[0] == A81FunId ) )
                {
                    // Only A82FunAL is moved. The other fields keep their values until the record
                    // is read again.
                    A82FunAL = T003S16_A82FunAL[0];
                    AssignAttri("", false, "A82FunAL", StringUtil.LTrimStr((decimal)(A82FunAL), 3, 0));
                    RcdFound20 = 1;
                }
            }
            pr_default.close(14);
        }

        #endregion
    }
}

/*
 * Server-side setup and per-field validation for a web form whose record carries a category code,
 * a pay-type code, an area and department pair, foreign keys to lookup tables, and entry,
 * contract-end and leave dates. init_web_controls fills the two fixed combos and loads the area
 * list from a database cursor. Each Valid_ handler re-reads the area and department ids from their
 * list controls and checks one field by range, cursor lookup or cross-field rule. On a hard
 * failure it queues a message, sets AnyError = 1 and moves focus. It then calls dynload_actions
 * and pushes its outputs with AssignAttri. Most handlers copy an O-prefixed value into an AV
 * variable, and Valid_Funcaubaja refreshes those O-prefixed values from the current ones.
 */
using System;
using System.Web.UI;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class carfu : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds the form's list controls. The two combos get fixed two-item lists and the area list
      /// is reloaded from cursor 32. The department list is only named here; Valid_Areaidrel fills
      /// it for the chosen area.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbFunAdmObr.Name = "FUNADMOBR";
         cmbFunAdmObr.WebTags = "";
         cmbFunAdmObr.addItem("A", "Administrativo", 0);
         cmbFunAdmObr.addItem("O", "Obrero", 0);
         // RTrim makes an all-space value count as empty, so "  " is replaced by the AV11FunAdmObr
         // value while "A" is kept. The n flag is cleared so the value is not treated as null, and
         // AssignAttri sends it to the client.
         if ( ( cmbFunAdmObr.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A121FunAdmObr)) )
         {
            A121FunAdmObr = AV11FunAdmObr;
            n121FunAdmObr = false;
            AssignAttri("", false, "A121FunAdmObr", A121FunAdmObr);
         }
         cmbFunMenJor.Name = "FUNMENJOR";
         cmbFunMenJor.WebTags = "";
         cmbFunMenJor.addItem("M", "Mensual", 0);
         cmbFunMenJor.addItem("J", "Jornalero", 0);
         if ( ( cmbFunMenJor.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A122FunMenJor)) )
         {
            A122FunMenJor = AV12FunMenJor;
            n122FunMenJor = false;
            AssignAttri("", false, "A122FunMenJor", A122FunMenJor);
         }
         dynAreaIdRel.Name = "AREAIDREL";
         dynAreaIdRel.WebTags = "";
         // The list is cleared first so that repeated runs of this method do not append the same
         // areas twice.
         dynAreaIdRel.removeAllItems();
         /* Using cursor T003S34 */
         pr_default.execute(32);
         // Rows are read until the cursor status becomes 101, which ends the loop. Each row adds
         // an item whose value is the id as trimmed text of width 4 (7 becomes "7") and whose
         // label is the row's description.
         while ( (pr_default.getStatus(32) != 101) )
         {
            dynAreaIdRel.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(T003S34_A1315DCArId[0]), 4, 0)), T003S34_A1316DCArDesc[0], 0);
            pr_default.readNext(32);
         }
         // Closing cursor 32 lets it be executed again on the next call.
         pr_default.close(32);
         if ( dynAreaIdRel.ItemCount > 0 )
         {
            // The current area id is turned into text, passed through getValidValue against the
            // loaded items, and parsed back to short with "." as separator. For example, 12 goes
            // out as "12" and, if returned unchanged, is stored as 12.
            A1485AreaIdRel = (short)(NumberUtil.Val( dynAreaIdRel.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1485AreaIdRel), 4, 0))), "."));
            n1485AreaIdRel = false;
            AssignAttri("", false, "A1485AreaIdRel", StringUtil.LTrimStr( (decimal)(A1485AreaIdRel), 4, 0));
         }
         dynDeptoIdRel.Name = "DEPTOIDREL";
         dynDeptoIdRel.WebTags = "";
      }

      /// <summary>
      /// These four predicates compare Gx_mode with the mode codes "INS", "DLT", "UPD" and "DSP";
      /// Valid_Funal uses IsIns to limit its rule to inserts.
      /// </summary>
      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
      }

      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
      }

      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
      }

      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
      }

      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }

      /// <summary>
      /// Requires an accumulation value only on insert. In other modes a zero passes, and
      /// AV25AFunAl receives the earlier O82FunAL value.
      /// </summary>
      public void Valid_Funal( )
      {
         n1485AreaIdRel = false;
         // NumberUtil.Val parses the control's text with "." as decimal separator, and the result
         // is cast to short, so "15" becomes 15. The same two reloads open every handler below, so
         // cursor parameters and outputs use what is on screen.
         A1485AreaIdRel = (short)(NumberUtil.Val( dynAreaIdRel.CurrentValue, "."));
         n1485AreaIdRel = false;
         n1484DeptoIdRel = false;
         A1484DeptoIdRel = (short)(NumberUtil.Val( dynDeptoIdRel.CurrentValue, "."));
         n1484DeptoIdRel = false;
         AV25AFunAl = O82FunAL;
         // The check fails when the value is zero or the first row of the T003S3 buffer has its
         // null flag set, and only in insert mode. For example, 0 on insert gives the error, while
         // 0 on update gives none.
         if ( ( ((0==A82FunAL)) || T003S3_n82FunAL[0] ) && IsIns() )
         {
            GX_msglist.addItem("Falta acumulación laboral", 1, "FUNAL");
            AnyError = 1;
            GX_FocusControl = edtFunAL_Internalname;
         }
         /*  Sending validation outputs */
         dynload_actions( ) ;
         // NToC formats with width 3 and no decimals, and LTrim removes the left padding, so 5 is
         // sent as "5".
         AssignAttri("", false, "AV25AFunAl", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25AFunAl), 3, 0, ".", "")));
      }

      /// <summary>
      /// Looks up the entered id on cursor 18 with its null flag. A zero id counts as "none" and
      /// raises no foreign-key error even when no row exists.
      /// </summary>
      public void Valid_Funcarid( )
      {
         n125FunCarId = false;
         n1485AreaIdRel = false;
         A1485AreaIdRel = (short)(NumberUtil.Val( dynAreaIdRel.CurrentValue, "."));
         n1485AreaIdRel = false;
         n1484DeptoIdRel = false;
         A1484DeptoIdRel = (short)(NumberUtil.Val( dynDeptoIdRel.CurrentValue, "."));
         n1484DeptoIdRel = false;
         n126FunCarDesc = false;
         /* Using cursor T003S20 */
         pr_default.execute(18, new Object[] {n125FunCarId, A125FunCarId});
         // Status 101 here means the lookup returned no row.
         if ( (pr_default.getStatus(18) == 101) )
         {
            if ( ! (0==A125FunCarId) )
            {
               GX_msglist.addItem("No existe 'FunCar'.", "ForeignKeyNotFound", 1, "FUNCARID");
               AnyError = 1;
               GX_FocusControl = edtFunCarId_Internalname;
            }
         }
         // The description and its null flag are taken from the buffer before the cursor is
         // closed, whether or not a row was found.
         A126FunCarDesc = T003S20_A126FunCarDesc[0];
         n126FunCarDesc = T003S20_n126FunCarDesc[0];
         pr_default.close(18);
         AV17AFunCarId = O125FunCarId;
         /*  Sending validation outputs */
         dynload_actions() ;
         AssignAttri("", false, "A126FunCarDesc", StringUtil.RTrim( A126FunCarDesc));
         AssignAttri("", false, "AV17AFunCarId", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17AFunCarId), 4, 0, ".", "")));
      }

      /// <summary>
      /// Accepts only "A" or "O", the same codes added to the combo in init_web_controls. Any other
      /// value, such as "X", gives an OutOfRange error.
      /// </summary>
      public void Valid_Funadmobr( )
      {
         n121FunAdmObr = false;
         A121FunAdmObr = cmbFunAdmObr.CurrentValue;
         n121FunAdmObr = false;
         n1485AreaIdRel = false;
         A1485AreaIdRel = (short)(NumberUtil.Val( dynAreaIdRel.CurrentValue, "."));
         n1485AreaIdRel = false;
         n1484DeptoIdRel = false;
         A1484DeptoIdRel = (short)(NumberUtil.Val( dynDeptoIdRel.CurrentValue, "."));
         n1484DeptoIdRel = false;
         if ( ! ( ( StringUtil.StrCmp(A121FunAdmObr, "A") == 0 ) || ( StringUtil.StrCmp(A121FunAdmObr, "O") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Administrativo/Obrero fuera de rango", "OutOfRange", 1, "FUNADMOBR");
            AnyError = 1;
            GX_FocusControl = cmbFunAdmObr_Internalname;
         }
         AV16AFunAdmObr = O121FunAdmObr;
         /*  Sending validation outputs */
         dynload_actions() ;
         AssignAttri("", false, "AV16AFunAdmObr", StringUtil.RTrim( AV16AFunAdmObr));
      }

      /// <summary>
      /// Same pattern as Valid_Funadmobr, but the accepted codes are "M" and "J", matching the
      /// items of cmbFunMenJor.
      /// </summary>
      public void Valid_Funmenjor( )
      {
         n122FunMenJor = false;
         A122FunMenJor = cmbFunMenJor.CurrentValue;
         n122FunMenJor = false;
         n1485AreaIdRel = false;
         A1485AreaIdRel = (short)(NumberUtil.Val( dynAreaIdRel.CurrentValue, "."));
         n1485AreaIdRel = false;
         n1484DeptoIdRel = false;
         A1484DeptoIdRel = (short)(NumberUtil.Val( dynDeptoIdRel.CurrentValue, "."));
         n1484DeptoIdRel = false;
         if ( ! ( ( StringUtil.StrCmp(A122FunMenJor, "M") == 0 ) || ( StringUtil.StrCmp(A122FunMenJor, "J") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Mensual/Jornalero fuera de rango", "OutOfRange", 1, "FUNMENJOR");
            AnyError = 1;
            GX_FocusControl = cmbFunMenJor_Internalname;
         }
         AV22AFunMenJor = O122FunMenJor;
         /*  Sending validation outputs */
         dynload_actions() ;
         AssignAttri("", false, "AV22AFunMenJor", StringUtil.RTrim( AV22AFunMenJor));
      }

      /// <summary>
      /// Checks the area on cursor 20 and stores its description. It then rebuilds the department
      /// list for that area and re-checks the current department against the new items. This order
      /// matters: checking before the rebuild would test the department against the previous area's
      /// list.
      /// </summary>
      public void Valid_Areaidrel( )
      {
         n1485AreaIdRel = false;
         A1485AreaIdRel = (short)(NumberUtil.Val( dynAreaIdRel.CurrentValue, "."));
         n1485AreaIdRel = false;
         n1484DeptoIdRel = false;
         A1484DeptoIdRel = (short)(NumberUtil.Val( dynDeptoIdRel.CurrentValue, "."));
         n1484DeptoIdRel = false;
         /* Using cursor T003S22 */
         pr_default.execute(20, new Object[] {n1485AreaIdRel, A1485AreaIdRel});
         if ( (pr_default.getStatus(20) == 101) )
         {
            if ( ! (0==A1485AreaIdRel) )
            {
               GX_msglist.addItem("No existe 'Relacion Cargos-Area-Departamento'.", "ForeignKeyNotFound", 1, "AREAIDREL");
               AnyError = 1;
               GX_FocusControl = dynAreaIdRel_Internalname;
            }
         }
         A1487AreaIdRelD = T003S22_A1487AreaIdRelD[0];
         pr_default.close(20);
         // Repopulates dynDeptoIdRel with the departments of the area just parsed.
         GXADEPTOIDREL_html3S20( A1485AreaIdRel) ;
         /*  Sending validation outputs */
         dynload_actions() ;
         // When the rebuilt list is empty, the department id is left as it was.
         if ( dynDeptoIdRel.ItemCount > 0 )
         {
            A1484DeptoIdRel = (short)(NumberUtil.Val( dynDeptoIdRel.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1484DeptoIdRel), 4, 0))), "."));
            n1484DeptoIdRel = false;
         }
         if ( context.isAjaxRequest( ) )
         {
            dynDeptoIdRel.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1484DeptoIdRel), 4, 0));
         }
         AssignAttri("", false, "A1487AreaIdRelD", StringUtil.RTrim( A1487AreaIdRelD));
         AssignAttri("", false, "A1484DeptoIdRel", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1484DeptoIdRel), 4, 0, ".", "")));
         dynDeptoIdRel.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1484DeptoIdRel), 4, 0));
         // Sends the rebuilt item list as the "Values" property, so the client dropdown shows the
         // same departments the server checked against.
         AssignProp("", false, dynDeptoIdRel_Internalname, "Values", dynDeptoIdRel.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Cursor 21 is keyed by both department and area. A missing row is an error only when both
      /// ids are nonzero, so department 3 with area 0 passes.
      /// </summary>
      public void Valid_Deptoidrel( )
      {
         n1485AreaIdRel = false;
         A1485AreaIdRel = (short)(NumberUtil.Val( dynAreaIdRel.CurrentValue, "."));
         n1485AreaIdRel = false;
         n1484DeptoIdRel = false;
         A1484DeptoIdRel = (short)(NumberUtil.Val( dynDeptoIdRel.CurrentValue, "."));
         n1484DeptoIdRel = false;
         /* Using cursor T003S23 */
         pr_default.execute(21, new Object[] {n1484DeptoIdRel, A1484DeptoIdRel, n1485AreaIdRel, A1485AreaIdRel});
         if ( (pr_default.getStatus(21) == 101) )
         {
            if ( ! (0==A1484DeptoIdRel || 0==A1485AreaIdRel) )
            {
               GX_msglist.addItem("No existe 'Relacion Cargos-Area-Departamento'.", "ForeignKeyNotFound", 1, "AREAIDREL");
               AnyError = 1;
               GX_FocusControl = dynDeptoIdRel_Internalname;
            }
         }
         A1489DeptoRelDe = T003S23_A1489DeptoRelDe[0];
         pr_default.close(21);
         /*  Sending validation outputs */
         dynload_actions() ;
         AssignAttri("", false, "A1489DeptoRelDe", StringUtil.RTrim( A1489DeptoRelDe));
      }

      /// <summary>
      /// Same lookup pattern as Valid_Funcarid, using cursor 19 and the TraId key. A zero id is
      /// exempt, and the description is copied from the buffer before closing.
      /// </summary>
      public void Valid_Traid( )
      {
         n129TraId = false;
         n1485AreaIdRel = false;
         A1485AreaIdRel = (short)(NumberUtil.Val( dynAreaIdRel.CurrentValue, "."));
         n1485AreaIdRel = false;
         n1484DeptoIdRel = false;
         A1484DeptoIdRel = (short)(NumberUtil.Val( dynDeptoIdRel.CurrentValue, "."));
         n1484DeptoIdRel = false;
         n130TraDesc = false;
         /* Using cursor T003S21 */
         pr_default.execute(19, new Object[] {n129TraId, A129TraId});
         if ( (pr_default.getStatus(19) == 101) )
         {
            if ( ! (0==A129TraId) )
            {
               GX_msglist.addItem("No existe 'LugarTrabajo'.", "ForeignKeyNotFound", 1, "TRAID");
               AnyError = 1;
               GX_FocusControl = edtTraId_Internalname;
            }
         }
         A130TraDesc = T003S21_A130TraDesc[0];
         n130TraDesc = T003S21_n130TraDesc[0];
         pr_default.close(19);
         AV23ATraId = O129TraId;
         /*  Sending validation outputs */
         dynload_actions() ;
         AssignAttri("", false, "A130TraDesc", StringUtil.RTrim( A130TraDesc));
         AssignAttri("", false, "AV23ATraId", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV23ATraId), 3, 0, ".", "")));
      }

      /// <summary>
      /// An empty date (DateTime.MinValue) passes the range check. Otherwise the date, with its
      /// time removed, must not be earlier than the YMDToD lower bound.
      /// </summary>
      public void Valid_Funfecingr( )
      {
         n145FunFecIngr = false;
         n1485AreaIdRel = false;
         A1485AreaIdRel = (short)(NumberUtil.Val( dynAreaIdRel.CurrentValue, "."));
         n1485AreaIdRel = false;
         n1484DeptoIdRel = false;
         A1484DeptoIdRel = (short)(NumberUtil.Val( dynDeptoIdRel.CurrentValue, "."));
         n1484DeptoIdRel = false;
         if ( ! ( (DateTime.MinValue==A145FunFecIngr) || ( DateTimeUtil.ResetTime ( A145FunFecIngr ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha ingreso fuera de rango", "OutOfRange", 1, "FUNFECINGR");
            AnyError = 1;
            GX_FocusControl = edtFunFecIngr_Internalname;
         }
         AV21AFunFecIngreso = O145FunFecIngr;
         // Both notices use severity 0 and leave AnyError unchanged. A date one day after today,
         // or an empty date, only warns and does not block.
         if ( DateTimeUtil.ResetTime ( A145FunFecIngr ) > DateTimeUtil.ResetTime ( DateTimeUtil.Today( context) ) )
         {
            GX_msglist.addItem("Aviso: fecha de ingreso posterior a fecha de hoy", 0, "FUNFECINGR");
         }
         if ( DateTime.MinValue == A145FunFecIngr )
         {
            GX_msglist.addItem("Aviso: debe indicar la fecha de ingreso", 0, "FUNFECINGR");
         }
         /*  Sending validation outputs */
         dynload_actions() ;
         AssignAttri("", false, "AV21AFunFecIngreso", context.localUtil.Format(AV21AFunFecIngreso, "99/99/99"));
      }

      /// <summary>
      /// Only the range check applies here: empty passes, and otherwise the date must be on or
      /// after the same YMDToD lower bound used for the entry date.
      /// </summary>
      public void Valid_Funcontvto( )
      {
         n185FunContVto = false;
         n1485AreaIdRel = false;
         A1485AreaIdRel = (short)(NumberUtil.Val( dynAreaIdRel.CurrentValue, "."));
         n1485AreaIdRel = false;
         n1484DeptoIdRel = false;
         A1484DeptoIdRel = (short)(NumberUtil.Val( dynDeptoIdRel.CurrentValue, "."));
         n1484DeptoIdRel = false;
         if ( ! ( (DateTime.MinValue==A185FunContVto) || ( DateTimeUtil.ResetTime ( A185FunContVto ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha de vencimiento del contrato fuera de rango", "OutOfRange", 1, "FUNCONTVTO");
            AnyError = 1;
            GX_FocusControl = edtFunContVto_Internalname;
         }
         AV19AFunContVto = O185FunContVto;
         /*  Sending validation outputs */
         dynload_actions() ;
         AssignAttri("", false, "AV19AFunContVto", context.localUtil.Format(AV19AFunContVto, "99/99/9999"));
      }

      /// <summary>
      /// Besides the range check, two cross-field rules apply. A record whose A118FunActEgr is "E"
      /// must have a leave date, and a leave date cannot fall before the entry date.
      /// </summary>
      public void Valid_Funfecbaja( )
      {
         n151FunFecBaja = false;
         n118FunActEgr = false;
         n145FunFecIngr = false;
         n1485AreaIdRel = false;
         A1485AreaIdRel = (short)(NumberUtil.Val( dynAreaIdRel.CurrentValue, "."));
         n1485AreaIdRel = false;
         n1484DeptoIdRel = false;
         A1484DeptoIdRel = (short)(NumberUtil.Val( dynDeptoIdRel.CurrentValue, "."));
         n1484DeptoIdRel = false;
         if ( ! ( (DateTime.MinValue==A151FunFecBaja) || ( DateTimeUtil.ResetTime ( A151FunFecBaja ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha de baja fuera de rango", "OutOfRange", 1, "FUNFECBAJA");
            AnyError = 1;
            GX_FocusControl = edtFunFecBaja_Internalname;
         }
         AV20AFunFecBaja = O151FunFecBaja;
         // An empty leave date is an error only for the "E" state; in any other state it is
         // allowed.
         if ( DateTime.MinValue == A151FunFecBaja && StringUtil.StrCmp(A118FunActEgr, "E") == 0 )
         {
            GX_msglist.addItem("Funcionario egresado debe tener fecha de baja", 1, "FUNFECBAJA");
            AnyError = 1;
            GX_FocusControl = edtFunFecBaja_Internalname;
         }
         // An empty leave date skips the ordering test, because MinValue would always compare
         // earlier. For example, entry on the 10th and leave on the 5th of the same month fails.
         if ( ! ( DateTime.MinValue == A151FunFecBaja ) && DateTimeUtil.ResetTime ( A151FunFecBaja ) < DateTimeUtil.ResetTime ( A145FunFecIngr ) )
         {
            GX_msglist.addItem("Fecha de baja anterior a fecha de ingreso", 1, "FUNFECBAJA");
            AnyError = 1;
            GX_FocusControl = edtFunFecBaja_Internalname;
         }
         /*  Sending validation outputs */
         dynload_actions() ;
         AssignAttri("", false, "AV20AFunFecBaja", context.localUtil.Format(AV20AFunFecBaja, "99/99/99"));
      }

      /// <summary>
      /// Requires the cause and the leave date to be given together or left out together. It then
      /// copies the current values of several fields into their O-prefixed counterparts, which
      /// later handlers read into AV variables.
      /// </summary>
      public void Valid_Funcaubaja( )
      {
         n125FunCarId = false;
         n121FunAdmObr = false;
         A121FunAdmObr = cmbFunAdmObr.CurrentValue;
         n121FunAdmObr = false;
         n122FunMenJor = false;
         A122FunMenJor = cmbFunMenJor.CurrentValue;
         n122FunMenJor = false;
         n129TraId = false;
         n145FunFecIngr = false;
         n185FunContVto = false;
         n152FunCauBaja = false;
         n151FunFecBaja = false;
         n1485AreaIdRel = false;
         A1485AreaIdRel = (short)(NumberUtil.Val( dynAreaIdRel.CurrentValue, "."));
         n1485AreaIdRel = false;
         n1484DeptoIdRel = false;
         A1484DeptoIdRel = (short)(NumberUtil.Val( dynDeptoIdRel.CurrentValue, "."));
         n1484DeptoIdRel = false;
         AV18AFunCauBaja = O152FunCauBaja;
         // Tracing both rules: cause 4 with no date triggers the first message, and cause 0 with a
         // date triggers the second. Both set, or both empty, passes.
         if ( ! ( (0==A152FunCauBaja) || ! ( (DateTime.MinValue==A151FunFecBaja) ) ) )
         {
            GX_msglist.addItem("Si indica causal debe indicar fecha de baja", 1, "FUNCAUBAJA");
            AnyError = 1;
            GX_FocusControl = edtFunCauBaja_Internalname;
         }
         if ( ! ( (DateTime.MinValue==A151FunFecBaja) || ! ( (0==A152FunCauBaja) ) ) )
         {
            GX_msglist.addItem("Si indica fecha debe indicar causal de baja", 1, "FUNCAUBAJA");
            AnyError = 1;
            GX_FocusControl = edtFunCauBaja_Internalname;
         }
         // The current values become the new O-prefixed values here, so a later Valid_Funal, for
         // example, copies this A82FunAL into AV25AFunAl.
         O152FunCauBaja = A152FunCauBaja;
         n152FunCauBaja = false;
         O151FunFecBaja = A151FunFecBaja;
         n151FunFecBaja = false;
         O185FunContVto = A185FunContVto;
         n185FunContVto = false;
         O145FunFecIngr = A145FunFecIngr;
         n145FunFecIngr = false;
         O129TraId = A129TraId;
         n129TraId = false;
         O122FunMenJor = A122FunMenJor;
         n122FunMenJor = false;
         O121FunAdmObr = A121FunAdmObr;
         n121FunAdmObr = false;
         O125FunCarId = A125FunCarId;
         n125FunCarId = false;
         O82FunAL = A82FunAL;
         /*  Sending validation outputs */
         dynload_actions() ;
         // The AV copy of the cause is formatted with width 3 and left-trimmed before being sent
         // to the client.
         AssignAttri("", false, "AV18AFunCauBaja", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV18AFunCauBaja), 3, 0, ".", "")));
      }
   }

}

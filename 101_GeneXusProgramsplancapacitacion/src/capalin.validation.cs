/*
 * Fills the checkbox, combo and database-backed list controls of a training-line web component,
 * and runs one server-side handler per edited field. init_web_controls rebuilds the area and state
 * lists from cursors 31 and 32. It gives an unset area the value 9999 and an unset state the value
 * 1. Each Valid_ handler first reloads the shared area, department and state fields from the
 * controls' CurrentValue. It then checks a foreign key or a date range, copies the matching
 * O-prefixed field into an AV variable, calls dynload_actions and pushes results to the client
 * through AssignAttri/AssignProp. Failures add a message to GX_msglist, set AnyError to 1 and move
 * focus to the field.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Programs.plancapacitacion;
namespace GeneXus.Programs.plancapacitacion {
   public partial class capalin : GXWebComponent, IRequiresSessionState
   {
      /// <summary>
      /// Sets control names, captions and checked values. It refills the two database-backed lists
      /// on every call, so the component's A-fields may be changed here as a side effect of
      /// defaulting.
      /// </summary>
      protected void init_web_controls( )
      {
         chkCapaLinPla.Name = "CAPALINPLA";
         chkCapaLinPla.WebTags = "";
         chkCapaLinPla.Caption = "";
         AssignProp(sPrefix, false, chkCapaLinPla_Internalname, "TitleCaption", chkCapaLinPla.Caption, true);
         chkCapaLinPla.CheckedValue = "false";
         dynCapaLinArI.Name = "CAPALINARI";
         dynCapaLinArI.WebTags = "";
         // Clearing the list first makes each call rebuild it from the cursor rather than append
         // the same rows a second time.
         dynCapaLinArI.removeAllItems();
         /* Using cursor T004U33 */
         pr_default.execute(31);
         // getStatus returning 101 marks the end of the cursor. Each row adds one item whose key
         // is the id formatted as a trimmed 4-digit integer, e.g. id 12 becomes key "12" with the
         // row's description as text.
         while ( (pr_default.getStatus(31) != 101) )
         {
            dynCapaLinArI.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(T004U33_A1315DCArId[0]), 4, 0)), T004U33_A1316DCArDesc[0], 0);
            pr_default.readNext(31);
         }
         // Closing cursor 31 here lets a later call execute it again from the start.
         pr_default.close(31);
         // The default applies only when the list has at least one item and the area is still 0.
         // Clearing the null flag and calling AssignAttri sends the new 9999 to the client. With
         // an empty list the area keeps 0.
         if ( dynCapaLinArI.ItemCount > 0 )
         {
            if ( 0 == A1521CapaLinArI )
            {
               A1521CapaLinArI = 9999;
               n1521CapaLinArI = false;
               AssignAttri(sPrefix, false, "A1521CapaLinArI", StringUtil.LTrimStr( (decimal)(A1521CapaLinArI), 4, 0));
            }
         }
         dynCapaLinDep.Name = "CAPALINDEP";
         dynCapaLinDep.WebTags = "";
         chkavCargamasiva.Name = "vCARGAMASIVA";
         chkavCargamasiva.WebTags = "";
         chkavCargamasiva.Caption = "Agrega todos los destinatarios del Area/Departamento";
         AssignProp(sPrefix, false, chkavCargamasiva_Internalname, "TitleCaption", chkavCargamasiva.Caption, true);
         // This checkbox uses "0" as its checked value, while the boolean-backed checkboxes in
         // this method use "false".
         chkavCargamasiva.CheckedValue = "0";
         chkCurInterno.Name = "CURINTERNO";
         chkCurInterno.WebTags = "";
         chkCurInterno.Caption = "";
         AssignProp(sPrefix, false, chkCurInterno_Internalname, "TitleCaption", chkCurInterno.Caption, true);
         chkCurInterno.CheckedValue = "false";
         cmbCurModalid.Name = "CURMODALID";
         cmbCurModalid.WebTags = "";
         // Fixed modality codes. Valid_Curid later passes the fetched course modality through
         // getValidValue against exactly these three items.
         cmbCurModalid.addItem("P", "Presencial", 0);
         cmbCurModalid.addItem("V", "Virtual", 0);
         cmbCurModalid.addItem("H", "Hibrido", 0);
         if ( cmbCurModalid.ItemCount > 0 )
         {
         }
         dynEstadoOrde.Name = "ESTADOORDE";
         dynEstadoOrde.WebTags = "";
         dynEstadoOrde.removeAllItems();
         /* Using cursor T004U34 */
         pr_default.execute(32);
         while ( (pr_default.getStatus(32) != 101) )
         {
            dynEstadoOrde.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(T004U34_A1500EstadoOrde[0]), 4, 0)), T004U34_A1501EstadoDesc[0], 0);
            pr_default.readNext(32);
         }
         pr_default.close(32);
         // Same defaulting rule as the area list: a state of 0 becomes 1, but only when the cursor
         // returned at least one state.
         if ( dynEstadoOrde.ItemCount > 0 )
         {
            if ( 0 == A1500EstadoOrde )
            {
               A1500EstadoOrde = 1;
               AssignAttri(sPrefix, false, "A1500EstadoOrde", StringUtil.LTrimStr( (decimal)(A1500EstadoOrde), 4, 0));
            }
         }
      }

      /// <summary>
      /// The four mode tests compare Gx_mode with a fixed code through StrCmp. A mode string that
      /// matches none of INS, DLT, UPD or DSP makes all four return false.
      /// </summary>
      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0 ? true : false) ;
      }

      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0 ? true : false) ;
      }

      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0 ? true : false) ;
      }

      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DSP")==0 ? true : false) ;
      }

      /// <summary>
      /// Runs when the course id changes. Cursor 20 looks up A1502CurId and copies the course name,
      /// internal flag and modality into the record, then sends them and the refreshed modality
      /// combo to the client.
      /// </summary>
      public void Valid_Curid( )
      {
         n1521CapaLinArI = false;
         // The same reload block opens every handler in this class. It parses each list's posted
         // CurrentValue with NumberUtil.Val and casts it to short, e.g. "25" becomes 25. The null
         // flag is cleared both before and after the assignment.
         A1521CapaLinArI = (short)(NumberUtil.Val( dynCapaLinArI.CurrentValue, "."));
         n1521CapaLinArI = false;
         n1523CapaLinDep = false;
         A1523CapaLinDep = (short)(NumberUtil.Val( dynCapaLinDep.CurrentValue, "."));
         n1523CapaLinDep = false;
         // The state has no null flag, so only its value is refreshed.
         A1500EstadoOrde = (short)(NumberUtil.Val( dynEstadoOrde.CurrentValue, "."));
         A1507CurModalid = cmbCurModalid.CurrentValue;
         cmbCurModalid.CurrentValue = A1507CurModalid;
         /* Using cursor T004U22 */
         pr_default.execute(20, new Object[] {A1502CurId});
         // A missing course only records an error. The method does not return, and the lines below
         // still copy the cursor buffer fields into the record.
         if ( (pr_default.getStatus(20) == 101) )
         {
            GX_msglist.addItem("No existe 'CapaCurso'.", "ForeignKeyNotFound", 1, "CURID");
            AnyError = 1;
            GX_FocusControl = edtCurId_Internalname;
         }
         A1503CurNom = T004U22_A1503CurNom[0];
         A1506CurInterno = T004U22_A1506CurInterno[0];
         A1507CurModalid = T004U22_A1507CurModalid[0];
         // The combo is resynchronised after every assignment to A1507CurModalid so the control
         // and the field agree.
         cmbCurModalid.CurrentValue = A1507CurModalid;
         pr_default.close(20);
         AV16ACurId = O1502CurId;
         dynload_actions( );
         // The flag is converted to its string form and back before it is sent with AssignAttri.
         A1506CurInterno = StringUtil.StrToBool( StringUtil.BoolToStr( A1506CurInterno));
         if ( cmbCurModalid.ItemCount > 0 )
         {
            // When the combo has items, getValidValue reconciles the fetched modality with the
            // P/V/H entries before it becomes the combo's current value.
            A1507CurModalid = cmbCurModalid.getValidValue(A1507CurModalid);
            cmbCurModalid.CurrentValue = A1507CurModalid;
         }
         if ( context.isAjaxRequest( ) )
         {
            // On Ajax requests trailing blanks are stripped so the combo value can match an item
            // key, e.g. "P " becomes "P".
            cmbCurModalid.CurrentValue = StringUtil.RTrim( A1507CurModalid);
         }
         AssignAttri(sPrefix, false, "A1503CurNom", StringUtil.RTrim( A1503CurNom));
         AssignAttri(sPrefix, false, "A1506CurInterno", A1506CurInterno);
         AssignAttri(sPrefix, false, "A1507CurModalid", StringUtil.RTrim( A1507CurModalid));
         cmbCurModalid.CurrentValue = StringUtil.RTrim( A1507CurModalid);
         // Sending the Values property serialises the whole item list as JavaScript, so the client
         // redraws the combo with the selected value.
         AssignProp(sPrefix, false, cmbCurModalid_Internalname, "Values", cmbCurModalid.ToJavascriptSource(), true);
         // The id is formatted with 10 integer digits and no decimals, then left-trimmed, e.g. 42
         // becomes "42".
         AssignAttri(sPrefix, false, "AV16ACurId", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16ACurId), 10, 0, ".", "")));
      }

      /// <summary>
      /// Looks up the position (cargo) with cursor 21, passing its null flag and id. A missing row
      /// is an error only when the id is non-zero, so 0 with no matching row produces no message.
      /// </summary>
      public void Valid_Capalincar( )
      {
         n1519CapaLinCar = false;
         n1521CapaLinArI = false;
         A1521CapaLinArI = (short)(NumberUtil.Val( dynCapaLinArI.CurrentValue, "."));
         n1521CapaLinArI = false;
         n1523CapaLinDep = false;
         A1523CapaLinDep = (short)(NumberUtil.Val( dynCapaLinDep.CurrentValue, "."));
         n1523CapaLinDep = false;
         A1500EstadoOrde = (short)(NumberUtil.Val( dynEstadoOrde.CurrentValue, "."));
         n1520CapaLinDes = false;
         /* Using cursor T004U23 */
         pr_default.execute(21, new Object[] {n1519CapaLinCar, A1519CapaLinCar});
         if ( (pr_default.getStatus(21) == 101) )
         {
            if ( 0 != A1519CapaLinCar )
            {
               GX_msglist.addItem("No existe 'Cargo de la capacitacion'.", "ForeignKeyNotFound", 1, "CAPALINCAR");
               AnyError = 1;
               GX_FocusControl = edtCapaLinCar_Internalname;
            }
         }
         // The description and its null flag both come from the cursor buffer, so a null
         // description stays null on the client.
         A1520CapaLinDes = T004U23_A1520CapaLinDes[0];
         n1520CapaLinDes = T004U23_n1520CapaLinDes[0];
         pr_default.close(21);
         AV8ACapaLinCarId = O1519CapaLinCar;
         dynload_actions( );
         AssignAttri(sPrefix, false, "A1520CapaLinDes", StringUtil.RTrim( A1520CapaLinDes));
         // The AV value is sent as a 4-digit integer, e.g. 7 becomes "7".
         AssignAttri(sPrefix, false, "AV8ACapaLinCarId", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8ACapaLinCarId), 4, 0, ".", "")));
      }

      /// <summary>
      /// Runs when the area changes. It turns an unset area into 9999, checks that the area exists
      /// with cursor 22 and fetches its description. It then re-validates both the area and
      /// department lists and sends both lists' items to the client.
      /// </summary>
      public void Valid_Capalinari( )
      {
         n1521CapaLinArI = false;
         A1521CapaLinArI = (short)(NumberUtil.Val( dynCapaLinArI.CurrentValue, "."));
         n1521CapaLinArI = false;
         n1523CapaLinDep = false;
         A1523CapaLinDep = (short)(NumberUtil.Val( dynCapaLinDep.CurrentValue, "."));
         n1523CapaLinDep = false;
         A1500EstadoOrde = (short)(NumberUtil.Val( dynEstadoOrde.CurrentValue, "."));
         // A posted "0" becomes 9999 before the lookup, so cursor 22 is then executed with 9999
         // rather than 0.
         if ( 0 == A1521CapaLinArI )
         {
            A1521CapaLinArI = 9999;
            n1521CapaLinArI = false;
         }
         else
         {
            if ( IsIns( )  && ( A1521CapaLinArI == 0 ) && ( Gx_BScreen == 0 ) )
            {
               A1521CapaLinArI = 9999;
               n1521CapaLinArI = false;
            }
         }
         /* Using cursor T004U24 */
         pr_default.execute(22, new Object[] {n1521CapaLinArI, A1521CapaLinArI});
         if ( (pr_default.getStatus(22) == 101) )
         {
            if ( 0 != A1521CapaLinArI )
            {
               // The error is raised only for a non-zero area with no matching row.
               GX_msglist.addItem("No existe 'Capa Area'.", "ForeignKeyNotFound", 1, "CAPALINARI");
               AnyError = 1;
               GX_FocusControl = dynCapaLinArI_Internalname;
            }
         }
         A1522CapaLinArD = T004U24_A1522CapaLinArD[0];
         pr_default.close(22);
         AV7ACapaLinArId = O1521CapaLinArI;
         // Called with the final area id before dynload_actions and before the department value is
         // re-checked against dynCapaLinDep's items.
         GXACAPALINDEP_html4U177( A1521CapaLinArI) ;
         dynload_actions( );
         if ( dynCapaLinArI.ItemCount > 0 )
         {
            // getValidValue receives the area as its 4-digit key, e.g. 9999 as "9999". Its result
            // is parsed back into a short, so the field always holds a value the list accepts.
            A1521CapaLinArI = (short)(NumberUtil.Val( dynCapaLinArI.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1521CapaLinArI), 4, 0))), "."));
            n1521CapaLinArI = false;
         }
         if ( context.isAjaxRequest( ) )
         {
            dynCapaLinArI.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1521CapaLinArI), 4, 0));
         }
         // The department is re-checked after the area changes, because a department valid for the
         // previous area may not appear among the current items.
         if ( dynCapaLinDep.ItemCount > 0 )
         {
            A1523CapaLinDep = (short)(NumberUtil.Val( dynCapaLinDep.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1523CapaLinDep), 4, 0))), "."));
            n1523CapaLinDep = false;
         }
         if ( context.isAjaxRequest( ) )
         {
            dynCapaLinDep.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1523CapaLinDep), 4, 0));
         }
         // Both the field values and the full item lists of the area and department controls are
         // pushed, so the client sees a consistent pair.
         AssignAttri(sPrefix, false, "A1521CapaLinArI", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1521CapaLinArI), 4, 0, ".", "")));
         dynCapaLinArI.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1521CapaLinArI), 4, 0));
         AssignProp(sPrefix, false, dynCapaLinArI_Internalname, "Values", dynCapaLinArI.ToJavascriptSource(), true);
         AssignAttri(sPrefix, false, "A1522CapaLinArD", StringUtil.RTrim( A1522CapaLinArD));
         AssignAttri(sPrefix, false, "AV7ACapaLinArId", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7ACapaLinArId), 4, 0, ".", "")));
         AssignAttri(sPrefix, false, "A1523CapaLinDep", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1523CapaLinDep), 4, 0, ".", "")));
         dynCapaLinDep.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1523CapaLinDep), 4, 0));
         AssignProp(sPrefix, false, dynCapaLinDep_Internalname, "Values", dynCapaLinDep.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Runs when the department changes. Cursor 23 is keyed by department and area together. A
      /// missing row is an error only when both ids are non-zero.
      /// </summary>
      public void Valid_Capalindep( )
      {
         n1521CapaLinArI = false;
         A1521CapaLinArI = (short)(NumberUtil.Val( dynCapaLinArI.CurrentValue, "."));
         n1521CapaLinArI = false;
         n1523CapaLinDep = false;
         A1523CapaLinDep = (short)(NumberUtil.Val( dynCapaLinDep.CurrentValue, "."));
         n1523CapaLinDep = false;
         A1500EstadoOrde = (short)(NumberUtil.Val( dynEstadoOrde.CurrentValue, "."));
         // As with the area, a posted "0" department becomes 9999 before the lookup.
         if ( 0 == A1523CapaLinDep )
         {
            A1523CapaLinDep = 9999;
            n1523CapaLinDep = false;
         }
         else
         {
            if ( IsIns( )  && ( A1523CapaLinDep == 0 ) && ( Gx_BScreen == 0 ) )
            {
               A1523CapaLinDep = 9999;
               n1523CapaLinDep = false;
            }
         }
         /* Using cursor T004U25 */
         pr_default.execute(23, new Object[] {n1523CapaLinDep, A1523CapaLinDep, n1521CapaLinArI, A1521CapaLinArI});
         if ( (pr_default.getStatus(23) == 101) )
         {
            if ( ( A1523CapaLinDep != 0 ) && ( 0 != A1521CapaLinArI ) )
            {
               // The message is attached to the CAPALINARI field, while focus moves to the
               // department control.
               GX_msglist.addItem("No existe 'Capa Depto'.", "ForeignKeyNotFound", 1, "CAPALINARI");
               AnyError = 1;
               GX_FocusControl = dynCapaLinDep_Internalname;
            }
         }
         // The department description comes from cursor 23 and is sent with the re-validated
         // department value and its item list.
         A1524CapaLinDDe = T004U25_A1524CapaLinDDe[0];
         pr_default.close(23);
         AV9ACapaLinDepId = O1523CapaLinDep;
         dynload_actions( );
         if ( dynCapaLinDep.ItemCount > 0 )
         {
            A1523CapaLinDep = (short)(NumberUtil.Val( dynCapaLinDep.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1523CapaLinDep), 4, 0))), "."));
            n1523CapaLinDep = false;
         }
         if ( context.isAjaxRequest( ) )
         {
            dynCapaLinDep.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1523CapaLinDep), 4, 0));
         }
         AssignAttri(sPrefix, false, "A1523CapaLinDep", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1523CapaLinDep), 4, 0, ".", "")));
         dynCapaLinDep.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1523CapaLinDep), 4, 0));
         AssignProp(sPrefix, false, dynCapaLinDep_Internalname, "Values", dynCapaLinDep.ToJavascriptSource(), true);
         AssignAttri(sPrefix, false, "A1524CapaLinDDe", StringUtil.RTrim( A1524CapaLinDDe));
         AssignAttri(sPrefix, false, "AV9ACapaLinDepId", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9ACapaLinDepId), 4, 0, ".", "")));
      }

      /// <summary>
      /// No database check is made for this amount. The handler reloads the shared list values,
      /// copies O1525CapaLinPE into AV14ACapaLinPE and sends it with 15 digits and 2 decimals, e.g.
      /// 1234.5 becomes "1234.50".
      /// </summary>
      public void Valid_Capalinpe( )
      {
         n1525CapaLinPE = false;
         n1521CapaLinArI = false;
         A1521CapaLinArI = (short)(NumberUtil.Val( dynCapaLinArI.CurrentValue, "."));
         n1521CapaLinArI = false;
         n1523CapaLinDep = false;
         A1523CapaLinDep = (short)(NumberUtil.Val( dynCapaLinDep.CurrentValue, "."));
         n1523CapaLinDep = false;
         A1500EstadoOrde = (short)(NumberUtil.Val( dynEstadoOrde.CurrentValue, "."));
         AV14ACapaLinPE = O1525CapaLinPE;
         dynload_actions( );
         AssignAttri(sPrefix, false, "AV14ACapaLinPE", StringUtil.LTrim( StringUtil.NToC( AV14ACapaLinPE, 15, 2, ".", "")));
      }

      /// <summary>
      /// Same pattern as Valid_Capalinpe for the other amount: no validation, only the AV copy and
      /// a 2-decimal string, e.g. 80 becomes "80.00".
      /// </summary>
      public void Valid_Capalinpr( )
      {
         n1526CapaLinPR = false;
         n1521CapaLinArI = false;
         A1521CapaLinArI = (short)(NumberUtil.Val( dynCapaLinArI.CurrentValue, "."));
         n1521CapaLinArI = false;
         n1523CapaLinDep = false;
         A1523CapaLinDep = (short)(NumberUtil.Val( dynCapaLinDep.CurrentValue, "."));
         n1523CapaLinDep = false;
         A1500EstadoOrde = (short)(NumberUtil.Val( dynEstadoOrde.CurrentValue, "."));
         AV15ACapaLinPR = O1526CapaLinPR;
         dynload_actions( );
         AssignAttri(sPrefix, false, "AV15ACapaLinPR", StringUtil.LTrim( StringUtil.NToC( AV15ACapaLinPR, 15, 2, ".", "")));
      }

      /// <summary>
      /// Checks the probable start date. It copies the O field into AV26ACapaLinFPD and sends it in
      /// "99/99/99" format.
      /// </summary>
      public void Valid_Capalinfpd( )
      {
         n1572CapaLinFPD = false;
         n1521CapaLinArI = false;
         A1521CapaLinArI = (short)(NumberUtil.Val( dynCapaLinArI.CurrentValue, "."));
         n1521CapaLinArI = false;
         n1523CapaLinDep = false;
         A1523CapaLinDep = (short)(NumberUtil.Val( dynCapaLinDep.CurrentValue, "."));
         n1523CapaLinDep = false;
         A1500EstadoOrde = (short)(NumberUtil.Val( dynEstadoOrde.CurrentValue, "."));
         // An empty date (DateTime.MinValue) passes. Otherwise the date, with its time cleared by
         // ResetTime, must be on or after 1753-01-01. For example, 1753-01-01 passes and
         // 1752-12-31 fails with OutOfRange.
         if ( ! ( (DateTime.MinValue==A1572CapaLinFPD) || ( DateTimeUtil.ResetTime ( A1572CapaLinFPD ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha probable desde fuera de rango", "OutOfRange", 1, "CAPALINFPD");
            AnyError = 1;
            GX_FocusControl = edtCapaLinFPD_Internalname;
         }
         AV26ACapaLinFPD = O1572CapaLinFPD;
         dynload_actions( );
         AssignAttri(sPrefix, false, "AV26ACapaLinFPD", context.localUtil.Format(AV26ACapaLinFPD, "99/99/99"));
      }

      /// <summary>
      /// Same range rule as the start date, applied to the probable end date. There is no check
      /// that the end date falls after the start.
      /// </summary>
      public void Valid_Capalinfph( )
      {
         n1573CapaLinFPH = false;
         n1521CapaLinArI = false;
         A1521CapaLinArI = (short)(NumberUtil.Val( dynCapaLinArI.CurrentValue, "."));
         n1521CapaLinArI = false;
         n1523CapaLinDep = false;
         A1523CapaLinDep = (short)(NumberUtil.Val( dynCapaLinDep.CurrentValue, "."));
         n1523CapaLinDep = false;
         A1500EstadoOrde = (short)(NumberUtil.Val( dynEstadoOrde.CurrentValue, "."));
         if ( ! ( (DateTime.MinValue==A1573CapaLinFPH) || ( DateTimeUtil.ResetTime ( A1573CapaLinFPH ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha probable hasta fuera de rango", "OutOfRange", 1, "CAPALINFPH");
            AnyError = 1;
            GX_FocusControl = edtCapaLinFPH_Internalname;
         }
         AV27ACapaLinFPH = O1573CapaLinFPH;
         dynload_actions( );
         AssignAttri(sPrefix, false, "AV27ACapaLinFPH", context.localUtil.Format(AV27ACapaLinFPH, "99/99/99"));
      }

      /// <summary>
      /// Same range rule for the real start date. An empty value passes, and any date before
      /// 1753-01-01 records an error.
      /// </summary>
      public void Valid_Capalinfrd( )
      {
         n1574CapaLinFRD = false;
         n1521CapaLinArI = false;
         A1521CapaLinArI = (short)(NumberUtil.Val( dynCapaLinArI.CurrentValue, "."));
         n1521CapaLinArI = false;
         n1523CapaLinDep = false;
         A1523CapaLinDep = (short)(NumberUtil.Val( dynCapaLinDep.CurrentValue, "."));
         n1523CapaLinDep = false;
         A1500EstadoOrde = (short)(NumberUtil.Val( dynEstadoOrde.CurrentValue, "."));
         if ( ! ( (DateTime.MinValue==A1574CapaLinFRD) || ( DateTimeUtil.ResetTime ( A1574CapaLinFRD ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha real desde fuera de rango", "OutOfRange", 1, "CAPALINFRD");
            AnyError = 1;
            GX_FocusControl = edtCapaLinFRD_Internalname;
         }
         AV28ACapaLinFRD = O1574CapaLinFRD;
         dynload_actions( );
         AssignAttri(sPrefix, false, "AV28ACapaLinFRD", context.localUtil.Format(AV28ACapaLinFRD, "99/99/99"));
      }

      /// <summary>
      /// Same range rule for the real end date. The AV copy is still made and sent even when the
      /// range check fails.
      /// </summary>
      public void Valid_Capalinfrh( )
      {
         n1575CapaLinFRH = false;
         n1521CapaLinArI = false;
         A1521CapaLinArI = (short)(NumberUtil.Val( dynCapaLinArI.CurrentValue, "."));
         n1521CapaLinArI = false;
         n1523CapaLinDep = false;
         A1523CapaLinDep = (short)(NumberUtil.Val( dynCapaLinDep.CurrentValue, "."));
         n1523CapaLinDep = false;
         A1500EstadoOrde = (short)(NumberUtil.Val( dynEstadoOrde.CurrentValue, "."));
         if ( ! ( (DateTime.MinValue==A1575CapaLinFRH) || ( DateTimeUtil.ResetTime ( A1575CapaLinFRH ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha real hasta fuera de rango", "OutOfRange", 1, "CAPALINFRH");
            AnyError = 1;
            GX_FocusControl = edtCapaLinFRH_Internalname;
         }
         AV29ACapaLinFRH = O1575CapaLinFRH;
         dynload_actions( );
         AssignAttri(sPrefix, false, "AV29ACapaLinFRH", context.localUtil.Format(AV29ACapaLinFRH, "99/99/99"));
      }

      /// <summary>
      /// The observation text gets no check. Its O field is copied to AV13ACapaLinObs and sent
      /// unformatted.
      /// </summary>
      public void Valid_Capalinobs( )
      {
         n1529CapaLinObs = false;
         n1521CapaLinArI = false;
         A1521CapaLinArI = (short)(NumberUtil.Val( dynCapaLinArI.CurrentValue, "."));
         n1521CapaLinArI = false;
         n1523CapaLinDep = false;
         A1523CapaLinDep = (short)(NumberUtil.Val( dynCapaLinDep.CurrentValue, "."));
         n1523CapaLinDep = false;
         A1500EstadoOrde = (short)(NumberUtil.Val( dynEstadoOrde.CurrentValue, "."));
         AV13ACapaLinObs = O1529CapaLinObs;
         dynload_actions( );
         AssignAttri(sPrefix, false, "AV13ACapaLinObs", AV13ACapaLinObs);
      }

      /// <summary>
      /// Runs when the state changes. Cursor 24 looks up the state id and copies its description.
      /// </summary>
      public void Valid_Estadoorde( )
      {
         n1521CapaLinArI = false;
         A1521CapaLinArI = (short)(NumberUtil.Val( dynCapaLinArI.CurrentValue, "."));
         n1521CapaLinArI = false;
         n1523CapaLinDep = false;
         A1523CapaLinDep = (short)(NumberUtil.Val( dynCapaLinDep.CurrentValue, "."));
         n1523CapaLinDep = false;
         A1500EstadoOrde = (short)(NumberUtil.Val( dynEstadoOrde.CurrentValue, "."));
         /* Using cursor T004U26 */
         pr_default.execute(24, new Object[] {A1500EstadoOrde});
         // Unlike the cargo, area and department checks, there is no exemption for 0 here: any
         // state id with no matching row is an error.
         if ( (pr_default.getStatus(24) == 101) )
         {
            GX_msglist.addItem("No existe 'CapaEstados'.", "ForeignKeyNotFound", 1, "ESTADOORDE");
            AnyError = 1;
            GX_FocusControl = dynEstadoOrde_Internalname;
         }
         A1501EstadoDesc = T004U26_A1501EstadoDesc[0];
         pr_default.close(24);
         AV17AEstadoOrden = O1500EstadoOrde;
         dynload_actions( );
         AssignAttri(sPrefix, false, "A1501EstadoDesc", StringUtil.RTrim( A1501EstadoDesc));
         AssignAttri(sPrefix, false, "AV17AEstadoOrden", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17AEstadoOrden), 4, 0, ".", "")));
      }

   }

}

/*
 * Validates a training record's completion date during an AJAX request and sends a date back to
 * the client. Before the check it reloads the area, department and status codes from their
 * dropdowns.
 */
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using System;
using System.Web.SessionState;
namespace GeneXus.Programs.plancapacitacion {
   public partial class capalin : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      public void Valid_Capalinff( )
      {
         n1530CapaLinFF = false;
         n1521CapaLinArI = false;
         // Parses the dropdown's current value with "." as the decimal separator, then casts it to
         // short.
         A1521CapaLinArI = (short)(NumberUtil.Val( dynCapaLinArI.CurrentValue, "."));
         n1521CapaLinArI = false;
         n1523CapaLinDep = false;
         A1523CapaLinDep = (short)(NumberUtil.Val( dynCapaLinDep.CurrentValue, "."));
         n1523CapaLinDep = false;
         A1500EstadoOrde = (short)(NumberUtil.Val( dynEstadoOrde.CurrentValue, "."));
         // DateTime.MinValue counts as empty and passes. Other dates are compared without their
         // time part, so 31 Dec 1752 fails and 1 Jan 1753 passes.
         if ( ! ( ( A1530CapaLinFF == DateTime.MinValue ) || ( DateTimeUtil.ResetTime ( A1530CapaLinFF ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha de realizado fuera de rango", "OutOfRange", 1, "CAPALINFF");
            AnyError = 1;
            GX_FocusControl = edtCapaLinFF_Internalname;
         }
         // The date sent back comes from O1530CapaLinFF, not the date just checked, and is
         // formatted as 99/99/99.
         AV10ACapaLinFF = O1530CapaLinFF;
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri(sPrefix, false, "AV10ACapaLinFF", context.localUtil.Format(AV10ACapaLinFF, "99/99/99"));
      }
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      public override string AjaxOnSessionTimeout( )
      {
         return "Warn" ;
      }

   }
}

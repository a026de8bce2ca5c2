/*
 * Handles three tab buttons on the page, each with the same four steps. It sets the class and back
 * color of all seven tab buttons so that only the chosen one looks selected. It sets AV8tabActual
 * to that tab's number (5, 6 or 7) and sends it to the page. It then calls S122, which writes that
 * number into the web session under "FicFuncionalTab", and then S112. The only state the handlers
 * share is these button fields, AV8tabActual, the session, and the returnInSub flag that lets a
 * subroutine stop its caller.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Metadata;
using GeneXus.Combos;
namespace GeneXus.Programs {
   public partial class ficfuncional : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Handler for the 'TAB1' event, which selects the cargo button and makes tab number 5 the
      /// current tab.
      /// </summary>
      protected void E221B2( )
      {
         /* 'TAB1' Routine */
         returnInSub = false;
         // Each button is first given the disabled class so that at most one button, the one set
         // to "ActionButtonSelected" below, keeps the selected look.
         bttButtondatoagenerales_Class = "ActionButtonDisabled";
         // The field alone does not restyle the control; AssignProp passes the new class for the
         // control named by the button's internal name to the page.
         AssignProp("", false, bttButtondatoagenerales_Internalname, "Class", bttButtondatoagenerales_Class, true);
         // GXUtil.RGB packs the three color channels into one int, which the field stores as its
         // Backcolor.
         bttButtondatoagenerales_Backcolor = (int)(GXUtil.RGB( 158, 214, 255));
         // The packed color is sent as text: LTrimStr formats it to a width of 9 with no decimals
         // and trims the leading padding.
         AssignProp("", false, bttButtondatoagenerales_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtondatoagenerales_Backcolor), 9, 0), true);
         bttButtondocfamiliares_Class = "ActionButtonDisabled";
         AssignProp("", false, bttButtondocfamiliares_Internalname, "Class", bttButtondocfamiliares_Class, true);
         bttButtondocfamiliares_Backcolor = (int)(GXUtil.RGB( 158, 214, 255));
         AssignProp("", false, bttButtondocfamiliares_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtondocfamiliares_Backcolor), 9, 0), true);
         bttButtoneducacion_Class = "ActionButtonDisabled";
         AssignProp("", false, bttButtoneducacion_Internalname, "Class", bttButtoneducacion_Class, true);
         bttButtoneducacion_Backcolor = (int)(GXUtil.RGB( 158, 214, 255));
         AssignProp("", false, bttButtoneducacion_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtoneducacion_Backcolor), 9, 0), true);
         bttButtonlegajo_Class = "ActionButtonDisabled";
         AssignProp("", false, bttButtonlegajo_Internalname, "Class", bttButtonlegajo_Class, true);
         bttButtonlegajo_Backcolor = (int)(GXUtil.RGB( 158, 214, 255));
         AssignProp("", false, bttButtonlegajo_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonlegajo_Backcolor), 9, 0), true);
         // Cargo is the button this handler selects, so it gets the selected class instead of the
         // disabled one.
         bttButtoncargo_Class = "ActionButtonSelected";
         AssignProp("", false, bttButtoncargo_Internalname, "Class", bttButtoncargo_Class, true);
         // The selected button uses RGB(224, 255, 255), while every other button uses RGB(158,
         // 214, 255), so the two looks stay distinct.
         bttButtoncargo_Backcolor = (int)(GXUtil.RGB( 224, 255, 255));
         AssignProp("", false, bttButtoncargo_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtoncargo_Backcolor), 9, 0), true);
         bttButtonf3100_Class = "ActionButtonDisabled";
         AssignProp("", false, bttButtonf3100_Internalname, "Class", bttButtonf3100_Class, true);
         bttButtonf3100_Backcolor = (int)(GXUtil.RGB( 158, 214, 255));
         AssignProp("", false, bttButtonf3100_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonf3100_Backcolor), 9, 0), true);
         bttButtondatmedicos_Class = "ActionButtonDisabled";
         AssignProp("", false, bttButtondatmedicos_Internalname, "Class", bttButtondatmedicos_Class, true);
         bttButtondatmedicos_Backcolor = (int)(GXUtil.RGB( 158, 214, 255));
         AssignProp("", false, bttButtondatmedicos_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtondatmedicos_Backcolor), 9, 0), true);
         // The number must be set before S122 runs, because S122 reads AV8tabActual when it writes
         // to the session.
         AV8tabActual = 5;
         // Str with length 1 and 0 decimals turns the value into a single character, which fits
         // the single-digit numbers 5, 6 and 7 used by these handlers.
         AssignAttri("", false, "AV8tabActual", StringUtil.Str( (decimal)(AV8tabActual), 1, 0));
         /* Execute user subroutine: 'ALTATAB' */
         S122 ();
         // Returns at once if S122 set returnInSub, so S112 is skipped in that case.
         if (returnInSub) return;
         /* Execute user subroutine: 'CARGARGRIDS' */
         S112 ();
         // Same check after S112; nothing follows it, so the handler simply ends there.
         if (returnInSub) return;
      }

      /// <summary>
      /// Handler for 'TAB2': same steps as the 'TAB1' handler, but the f3100 button is selected and
      /// the tab number is 6.
      /// </summary>
      protected void E231B2( )
      {
         /* 'TAB2' Routine */
         returnInSub = false;
         bttButtondatoagenerales_Class = "ActionButtonDisabled";
         AssignProp("", false, bttButtondatoagenerales_Internalname, "Class", bttButtondatoagenerales_Class, true);
         bttButtondatoagenerales_Backcolor = (int)(GXUtil.RGB( 158, 214, 255));
         AssignProp("", false, bttButtondatoagenerales_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtondatoagenerales_Backcolor), 9, 0), true);
         bttButtondocfamiliares_Class = "ActionButtonDisabled";
         AssignProp("", false, bttButtondocfamiliares_Internalname, "Class", bttButtondocfamiliares_Class, true);
         bttButtondocfamiliares_Backcolor = (int)(GXUtil.RGB( 158, 214, 255));
         AssignProp("", false, bttButtondocfamiliares_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtondocfamiliares_Backcolor), 9, 0), true);
         bttButtoneducacion_Class = "ActionButtonDisabled";
         AssignProp("", false, bttButtoneducacion_Internalname, "Class", bttButtoneducacion_Class, true);
         bttButtoneducacion_Backcolor = (int)(GXUtil.RGB( 158, 214, 255));
         AssignProp("", false, bttButtoneducacion_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtoneducacion_Backcolor), 9, 0), true);
         bttButtonlegajo_Class = "ActionButtonDisabled";
         AssignProp("", false, bttButtonlegajo_Internalname, "Class", bttButtonlegajo_Class, true);
         bttButtonlegajo_Backcolor = (int)(GXUtil.RGB( 158, 214, 255));
         AssignProp("", false, bttButtonlegajo_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonlegajo_Backcolor), 9, 0), true);
         // Cargo, which 'TAB1' selects, goes back to the disabled class and color here, so
         // switching tabs never leaves two buttons selected.
         bttButtoncargo_Class = "ActionButtonDisabled";
         AssignProp("", false, bttButtoncargo_Internalname, "Class", bttButtoncargo_Class, true);
         bttButtoncargo_Backcolor = (int)(GXUtil.RGB( 158, 214, 255));
         AssignProp("", false, bttButtoncargo_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtoncargo_Backcolor), 9, 0), true);
         // F3100 is the one button this handler marks as selected.
         bttButtonf3100_Class = "ActionButtonSelected";
         AssignProp("", false, bttButtonf3100_Internalname, "Class", bttButtonf3100_Class, true);
         bttButtonf3100_Backcolor = (int)(GXUtil.RGB( 224, 255, 255));
         AssignProp("", false, bttButtonf3100_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonf3100_Backcolor), 9, 0), true);
         bttButtondatmedicos_Class = "ActionButtonDisabled";
         AssignProp("", false, bttButtondatmedicos_Internalname, "Class", bttButtondatmedicos_Class, true);
         bttButtondatmedicos_Backcolor = (int)(GXUtil.RGB( 158, 214, 255));
         AssignProp("", false, bttButtondatmedicos_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtondatmedicos_Backcolor), 9, 0), true);
         // Tab 6 is the value that S122 will store in the session.
         AV8tabActual = 6;
         AssignAttri("", false, "AV8tabActual", StringUtil.Str( (decimal)(AV8tabActual), 1, 0));
         /* Execute user subroutine: 'ALTATAB' */
         S122 ();
         if (returnInSub) return;
         /* Execute user subroutine: 'CARGARGRIDS' */
         S112 ();
         // As in the other handlers, the return stops the event if S112 set returnInSub.
         if (returnInSub) return;
      }

      /// <summary>
      /// Handler for 'TAB3': same steps again, with the datmedicos button selected and tab number
      /// 7.
      /// </summary>
      protected void E241B2( )
      {
         /* 'TAB3' Routine */
         returnInSub = false;
         bttButtondatoagenerales_Class = "ActionButtonDisabled";
         AssignProp("", false, bttButtondatoagenerales_Internalname, "Class", bttButtondatoagenerales_Class, true);
         bttButtondatoagenerales_Backcolor = (int)(GXUtil.RGB( 158, 214, 255));
         AssignProp("", false, bttButtondatoagenerales_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtondatoagenerales_Backcolor), 9, 0), true);
         bttButtondocfamiliares_Class = "ActionButtonDisabled";
         AssignProp("", false, bttButtondocfamiliares_Internalname, "Class", bttButtondocfamiliares_Class, true);
         bttButtondocfamiliares_Backcolor = (int)(GXUtil.RGB( 158, 214, 255));
         AssignProp("", false, bttButtondocfamiliares_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtondocfamiliares_Backcolor), 9, 0), true);
         bttButtoneducacion_Class = "ActionButtonDisabled";
         AssignProp("", false, bttButtoneducacion_Internalname, "Class", bttButtoneducacion_Class, true);
         bttButtoneducacion_Backcolor = (int)(GXUtil.RGB( 158, 214, 255));
         AssignProp("", false, bttButtoneducacion_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtoneducacion_Backcolor), 9, 0), true);
         bttButtonlegajo_Class = "ActionButtonDisabled";
         AssignProp("", false, bttButtonlegajo_Internalname, "Class", bttButtonlegajo_Class, true);
         bttButtonlegajo_Backcolor = (int)(GXUtil.RGB( 158, 214, 255));
         AssignProp("", false, bttButtonlegajo_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonlegajo_Backcolor), 9, 0), true);
         bttButtoncargo_Class = "ActionButtonDisabled";
         AssignProp("", false, bttButtoncargo_Internalname, "Class", bttButtoncargo_Class, true);
         bttButtoncargo_Backcolor = (int)(GXUtil.RGB( 158, 214, 255));
         AssignProp("", false, bttButtoncargo_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtoncargo_Backcolor), 9, 0), true);
         bttButtonf3100_Class = "ActionButtonDisabled";
         AssignProp("", false, bttButtonf3100_Internalname, "Class", bttButtonf3100_Class, true);
         bttButtonf3100_Backcolor = (int)(GXUtil.RGB( 158, 214, 255));
         AssignProp("", false, bttButtonf3100_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonf3100_Backcolor), 9, 0), true);
         // Datmedicos gets the selected class and the lighter color, and every other button has
         // just been set to disabled.
         bttButtondatmedicos_Class = "ActionButtonSelected";
         AssignProp("", false, bttButtondatmedicos_Internalname, "Class", bttButtondatmedicos_Class, true);
         bttButtondatmedicos_Backcolor = (int)(GXUtil.RGB( 224, 255, 255));
         AssignProp("", false, bttButtondatmedicos_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtondatmedicos_Backcolor), 9, 0), true);
         // Tab 7 is the last number set by these three handlers, and it is still one digit wide
         // for the Str call below.
         AV8tabActual = 7;
         AssignAttri("", false, "AV8tabActual", StringUtil.Str( (decimal)(AV8tabActual), 1, 0));
         /* Execute user subroutine: 'ALTATAB' */
         S122 ();
         // This check has the same role as in the handlers above, between the session write and
         // S112.
         if (returnInSub) return;
         /* Execute user subroutine: 'CARGARGRIDS' */
         S112 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Subroutine 'ALTATAB': saves the current tab number in the web session, so the value
      /// outlives this request and other code can read it under the same key.
      /// </summary>
      protected void S122( )
      {
         /* 'ALTATAB' Routine */
         returnInSub = false;
         // The same width-1 Str format as AssignAttri is used; for example, after 'TAB2' the
         // session key "FicFuncionalTab" holds "6".
         AV7WebSession.Set("FicFuncionalTab", StringUtil.Str( (decimal)(AV8tabActual), 1, 0));
      }

   }

}

/*
 * Runs the evaluation results page: a refresh routine shows or hides evaluator fields and loads
 * names, and the Enter routine checks the form and then saves the results. Enter runs its checks
 * in a fixed order, each gated on the AV26mal flag still being "N". When every check passes, it
 * saves the header, then each competency's results. It then recalculates grades, may warn that the
 * evaluation is incomplete, and reloads the same page in "DSP" mode. Cancel and BuscarFun build
 * encrypted links the same way; BuscarFun also clears gx_refresh_fired so the refresh routine runs
 * again. The grid row indexes nGXsfl_159_idx and nGXsfl_175_idx pick the current competency and
 * scale for the row events.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.Application;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
   public partial class resulevalext_u : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The refresh guard makes this routine run only once per request, unless an event that
      /// changes the page data clears the guard before requesting another refresh.
      /// </summary>
      protected void E144O2( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         // The guard is set before any work, so a second refresh request later in the same request
         // returns at the check above.
         gx_refresh_fired = true;
         returnInSub = false ;
         // The grid columns for edtavCtlcocid and edtavCtlcoeid1 are hidden on every refresh.
         // Their AssignProp calls pass the negated refreshing flag of their grid (159 or 175) as
         // the last argument, where the other controls pass a constant true.
         edtavCtlcocid_Visible = 0;
         AssignProp("", false, edtavCtlcocid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlcocid_Visible), 5, 0), !bGXsfl_159_Refreshing);
         edtavCtlcoeid1_Visible = 0;
         AssignProp("", false, edtavCtlcoeid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlcoeid1_Visible), 5, 0), !bGXsfl_175_Refreshing);
         // When AV14EvMetodo is 1, the label and name field tied to AV99EVCFunId and the
         // edit-permission label are hidden. The cmbavEvpermedicion combo is not touched on this
         // branch, so it keeps its previous visibility.
         if ( AV14EvMetodo == 1 )
         {
            lblTextblockevcfunid_Visible = 0;
            AssignProp("", false, lblTextblockevcfunid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevcfunid_Visible), 5, 0), true);
            edtavEvcfunapenom_Visible = 0;
            AssignProp("", false, edtavEvcfunapenom_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvcfunapenom_Visible), 5, 0), true);
            lblTextblockpermedicion_Visible = 0;
            AssignProp("", false, lblTextblockpermedicion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockpermedicion_Visible), 5, 0), true);
         }
         else
         {
            lblTextblockevcfunid_Visible = 1;
            AssignProp("", false, lblTextblockevcfunid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevcfunid_Visible), 5, 0), true);
            edtavEvcfunapenom_Visible = 1;
            AssignProp("", false, edtavEvcfunapenom_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvcfunapenom_Visible), 5, 0), true);
            // A zero AV99EVCFunId means nobody is chosen, so the edit-permission label and combo
            // are hidden; a non-zero id shows both and loads that person's name.
            if ( AV99EVCFunId == 0 || AV99EVCFunId == 0 )
            {
               lblTextblockpermedicion_Visible = 0;
               AssignProp("", false, lblTextblockpermedicion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockpermedicion_Visible), 5, 0), true);
               cmbavEvpermedicion.Visible = 0;
               AssignProp("", false, cmbavEvpermedicion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavEvpermedicion.Visible), 5, 0), true);
            }
            else
            {
               lblTextblockpermedicion_Visible = 1;
               AssignProp("", false, lblTextblockpermedicion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockpermedicion_Visible), 5, 0), true);
               cmbavEvpermedicion.Visible = 1;
               AssignProp("", false, cmbavEvpermedicion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavEvpermedicion.Visible), 5, 0), true);
               // GXt_char1 is scratch: it is preloaded with the current name, pgetfunapenom writes
               // the looked-up name through its out parameter, and the result is copied back and
               // sent to the client.
               GXt_char1 = AV98EVCFunApeNom;
               new pgetfunapenom(context ).execute(  AV99EVCFunId, out  GXt_char1) ;
               AV98EVCFunApeNom = GXt_char1;
               AssignAttri("", false, "AV98EVCFunApeNom", AV98EVCFunApeNom);
            }
         }
         // The AV23EvRFunId name is loaded whenever that id is non-zero, whichever AV14EvMetodo
         // branch ran above.
         if ( ! ( 0 == AV23EvRFunId ) )
         {
            GXt_char1 = AV22EvRFunApeNom;
            new pgetfunapenom(context ).execute(  AV23EvRFunId, out  GXt_char1) ;
            AV22EvRFunApeNom = GXt_char1;
            AssignAttri("", false, "AV22EvRFunApeNom", AV22EvRFunApeNom);
         }
      }

      /// <summary>
      /// After E114O2 returns, the returnInSub check ends the event early if a subroutine asked for
      /// it.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E114O2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Each validation group below runs only while AV26mal is still "N", so the first failing
      /// group stops the later ones. Some groups add several messages before stopping. Saving and
      /// the redirect happen only if no group failed.
      /// </summary>
      protected void E114O2( )
      {
         /* Enter Routine */
         AV120GXV1 = nGXsfl_159_idx;
         // Moves AV33SDTResEval to the row of grid 159 that raised the event, using its 1-based
         // index. An index of 0 or past the collection end leaves CurrentItem as it was.
         if ( ( AV120GXV1 > 0 ) && ( AV33SDTResEval.Count >= AV120GXV1 ) )
         {
            AV33SDTResEval.CurrentItem = ((SdtSDTResEvalExt_Competencias)AV33SDTResEval.Item(AV120GXV1));
         }
         AV124GXV5 = nGXsfl_175_idx;
         // Does the same for the nested Escalas collection using grid 175's index, but only when
         // the outer index is also valid.
         if ( ( AV120GXV1 > 0 ) && ( AV33SDTResEval.Count >= AV120GXV1 ) && ( AV124GXV5 > 0 ) && ( ((SdtSDTResEvalExt_Competencias)AV33SDTResEval.Item(AV120GXV1)).gxTpr_Escalas.Count >= AV124GXV5 ) )
         {
            ((SdtSDTResEvalExt_Competencias)AV33SDTResEval.Item(AV120GXV1)).gxTpr_Escalas.CurrentItem = ((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV33SDTResEval.Item(AV120GXV1)).gxTpr_Escalas.Item(AV124GXV5));
         }
         returnInSub = false ;
         AV26mal = "N";
         // An unset date (DateTime.MinValue) fails. Otherwise only the date parts are compared, so
         // an evaluation dated the same day as AV9EvFecFin fails too, because the test is <=.
         if ( DateTime.MinValue == AV8EvFec )
         {
            GX_msglist.addItem("Falta indicar la fecha de evaluación");
            AV26mal = "S";
         }
         else if ( DateTimeUtil.ResetTime( AV8EvFec ) <= DateTimeUtil.ResetTime( AV9EvFecFin ) )
         {
            GX_msglist.addItem("La fecha de evaluación debe ser posterior a período evaluado");
            AV26mal = "S";
         }
         if ( StringUtil.StrCmp(AV26mal, "N") == 0 )
         {
            // The global judgement text is required only when AV95EvJuicioGlobal is set; RTrim
            // makes text of only blanks count as empty.
            if ( AV95EvJuicioGlobal && String.IsNullOrEmpty(StringUtil.RTrim( AV96EvJuiGlobal)) )
            {
               GX_msglist.addItem("Falta indicar juicio global");
               AV26mal = "S";
            }
         }
         if ( StringUtil.StrCmp(AV26mal, "N") == 0 )
         {
            // When AV94EvFunExcelente is set and AV71EvFundExc is blank, each scale of every type
            // 2 competency is checked. pgetconefund takes the competency's Coneid and the scale's
            // Evconeid1, and a result of 1 means a justification is required.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV71EvFundExc)) && AV94EvFunExcelente )
            {
               AV134GXV13 = 1;
               while ( AV134GXV13 <= AV33SDTResEval.Count )
               {
                  AV35SDTResEvalCompetencias = ((SdtSDTResEvalExt_Competencias)AV33SDTResEval.Item(AV134GXV13));
                  if ( AV35SDTResEvalCompetencias.gxTpr_Coccomptipo == 2 )
                  {
                     AV135GXV14 = 1;
                     while ( AV135GXV14 <= AV35SDTResEvalCompetencias.gxTpr_Escalas.Count )
                     {
                        AV36SDTResEvalEscalas = ((SdtSDTResEvalExt_Competencias_Escalas)AV35SDTResEvalCompetencias.gxTpr_Escalas.Item(AV135GXV14));
                        GXt_int3 = AV65ConEFund;
                        new pgetconefund(context ).execute(  AV35SDTResEvalCompetencias.gxTpr_Coneid,  AV36SDTResEvalEscalas.gxTpr_Evconeid1, out  GXt_int3) ;
                        AV65ConEFund = GXt_int3;
                        if ( AV65ConEFund == 1 )
                        {
                           GX_msglist.addItem("Debe indicar Fundamentación de excelente");
                           AV26mal = "S";
                           // This break leaves only the scale loop; the check after the inner loop
                           // carries it out of the competency loop, so the message is added once.
                           if (true) break;
                        }
                        AV135GXV14 = (int)(AV135GXV14+1);
                     }
                  }
                  if ( StringUtil.StrCmp(AV26mal, "S") == 0 )
                  {
                     if (true) break;
                  }
                  AV134GXV13 = (int)(AV134GXV13+1);
               }
            }
         }
         if ( StringUtil.StrCmp(AV26mal, "N") == 0 )
         {
            // The nomination checks apply only when AV78EvPostulado is 1.
            if ( AV78EvPostulado == 1 )
            {
               if ( 0 == AV80EEGId1 )
               {
                  GX_msglist.addItem("Debe indicar evaluación global");
                  AV26mal = "S";
               }
               else
               {
                  /* Using cursor H004O3 */
                  pr_default.execute(1, new Object[] {AV81EEGId, AV80EEGId1});
                  // Cursor 1 is opened with AV81EEGId and AV80EEGId1. The unconditional break
                  // means only the first row is examined. If the first status read is 101, the
                  // loop body never runs and no message is added here.
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     A1428EEGId1 = H004O3_A1428EEGId1[0];
                     A1422EEGId = H004O3_A1422EEGId[0];
                     A1430EEGPostula = H004O3_A1430EEGPostula[0];
                     if ( A1430EEGPostula == 0 )
                     {
                        GX_msglist.addItem("Evaluación global no postula");
                        AV26mal = "S";
                     }
                     if (true) break;
                  }
                  // The cursor is closed whether or not a row was read.
                  pr_default.close(1);
               }
               if ( StringUtil.StrCmp(AV26mal, "N") == 0 )
               {
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV79EvPostFund)) )
                  {
                     GX_msglist.addItem("Debe indicar Fundamentación de la postulación");
                     AV26mal = "S";
                  }
               }
               if ( StringUtil.StrCmp(AV26mal, "N") == 0 )
               {
                  // Every scale of every competency must have a non-zero Evconeid1. This loop
                  // never breaks, so one message is added for each unanswered scale.
                  AV137GXV15 = 1;
                  while ( AV137GXV15 <= AV33SDTResEval.Count )
                  {
                     AV35SDTResEvalCompetencias = ((SdtSDTResEvalExt_Competencias)AV33SDTResEval.Item(AV137GXV15));
                     AV138GXV16 = 1;
                     while ( AV138GXV16 <= AV35SDTResEvalCompetencias.gxTpr_Escalas.Count )
                     {
                        AV36SDTResEvalEscalas = ((SdtSDTResEvalExt_Competencias_Escalas)AV35SDTResEvalCompetencias.gxTpr_Escalas.Item(AV138GXV16));
                        if ( AV36SDTResEvalEscalas.gxTpr_Evconeid1 == 0 )
                        {
                           GX_msglist.addItem("Para postular debe haber evaluado a todos los funcionarios");
                           AV26mal = "S";
                        }
                        AV138GXV16 = (int)(AV138GXV16+1);
                     }
                     AV137GXV15 = (int)(AV137GXV15+1);
                  }
               }
               if ( StringUtil.StrCmp(AV26mal, "N") == 0 )
               {
                  // evcantpostulados returns the number already nominated and a total. The limit
                  // is the total divided by AV77EvCantMaxPost, rounded up. Example: a total of 10
                  // and a maximum of 3 gives 3.33, which rounds up to 4. With 3 nominated, 3 >= 4
                  // is false and the check passes; with 4 nominated it fails.
                  new evcantpostulados(context ).execute(  AV11EvId,  AV19EvOFunId,  AV17EvOCarId,  AV23EvRFunId, out  AV83cantPostulados, out  AV84cantTotal) ;
                  // A maximum of zero gives a limit of 0, and since every count is >= 0, any
                  // nomination then fails.
                  if ( AV77EvCantMaxPost == 0 )
                  {
                     AV85aux = (decimal)(0);
                  }
                  else
                  {
                     AV85aux = (decimal)(AV84cantTotal/ (decimal)(AV77EvCantMaxPost));
                  }
                  // NumberUtil.Int on the long cast truncates the value. Adding 1 when a fraction
                  // was dropped rounds up, so 3.33 becomes 4, while an exact 3 stays 3.
                  if ( (Convert.ToDecimal(NumberUtil.Int((long)(AV85aux)))<AV85aux) )
                  {
                     AV85aux = (decimal)(NumberUtil.Int((long)(AV85aux))+1);
                  }
                  if ( Convert.ToDecimal(AV83cantPostulados) >= AV85aux )
                  {
                     // Str with length 4 and 0 decimals formats the limit, and Trim strips the
                     // padding before it goes into the message.
                     GX_msglist.addItem("Se excede la cantidad a postular ("+StringUtil.Trim( StringUtil.Str( AV85aux, 4, 0))+")");
                     AV26mal = "S";
                  }
               }
            }
         }
         if ( StringUtil.StrCmp(AV26mal, "N") == 0 )
         {
            // Comments are required only for competencies whose Covisuhu is "VE". The first
            // competency missing one is named in the message and stops the scan.
            if ( AV93EvComentarios )
            {
               AV139GXV17 = 1;
               while ( AV139GXV17 <= AV33SDTResEval.Count )
               {
                  AV35SDTResEvalCompetencias = ((SdtSDTResEvalExt_Competencias)AV33SDTResEval.Item(AV139GXV17));
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV35SDTResEvalCompetencias.gxTpr_Evingcomentario)) && StringUtil.StrCmp(AV35SDTResEvalCompetencias.gxTpr_Covisuhu, "VE") == 0 )
                  {
                     GX_msglist.addItem("Falta indicar comentarios en la competencia "+AV35SDTResEvalCompetencias.gxTpr_Cocnom);
                     AV26mal = "S";
                     if (true) break;
                  }
                  AV139GXV17 = (int)(AV139GXV17+1);
               }
            }
         }
         if ( StringUtil.StrCmp(AV26mal, "N") == 0 )
         {
            // For type 1 competencies the selected scales are counted, and more than one selection
            // fails. No selection passes here; at save time such a competency goes down the "E"
            // path. The loop does not break, so each offending competency gets its own message.
            AV140GXV18 = 1;
            while ( AV140GXV18 <= AV33SDTResEval.Count )
            {
               AV35SDTResEvalCompetencias = ((SdtSDTResEvalExt_Competencias)AV33SDTResEval.Item(AV140GXV18));
               if ( AV35SDTResEvalCompetencias.gxTpr_Coccomptipo == 1 )
               {
                  AV108contEscalas = 0;
                  AV141GXV19 = 1;
                  while ( AV141GXV19 <= AV35SDTResEvalCompetencias.gxTpr_Escalas.Count )
                  {
                     AV36SDTResEvalEscalas = ((SdtSDTResEvalExt_Competencias_Escalas)AV35SDTResEvalCompetencias.gxTpr_Escalas.Item(AV141GXV19));
                     if ( AV36SDTResEvalEscalas.gxTpr_Selecc )
                     {
                        AV108contEscalas = (short)(AV108contEscalas+1);
                     }
                     AV141GXV19 = (int)(AV141GXV19+1);
                  }
                  if ( AV108contEscalas > 1 )
                  {
                     GX_msglist.addItem("Debe seleccionar un solo valor en la competencia "+AV35SDTResEvalCompetencias.gxTpr_Cocnom);
                     AV26mal = "S";
                  }
               }
               AV140GXV18 = (int)(AV140GXV18+1);
            }
         }
         if ( StringUtil.StrCmp(AV26mal, "N") == 0 )
         {
            // GXt_char1 is reset to empty before being passed as the last by-reference argument of
            // lgeevaluado.
            GXt_char1 = "";
            // The header is written with mode "G", the evaluation key (AV11EvId, AV19EvOFunId,
            // AV17EvOCarId, AV23EvRFunId) and the header fields, all passed by reference.
            new lgeevaluado(context ).execute(  "G",  AV11EvId,  AV19EvOFunId,  AV17EvOCarId,  AV23EvRFunId, ref  AV110EVODcArId, ref  AV111EVODcDepId, ref  AV99EVCFunId, ref  AV8EvFec, ref  AV24EvRObs, ref  AV20EvOObs, ref  AV38EvPuntFuertes, ref  AV39EvPuntDebiles, ref  AV40EvRecomendaciones, ref  AV71EvFundExc, ref  AV43EvCalifREval, ref  AV42EvCalifAEval, ref  AV78EvPostulado, ref  AV79EvPostFund, ref  AV80EEGId1, ref  AV89EvUltFecModEvaluado, ref  AV96EvJuiGlobal, ref  AV97EvFunPublicar, ref  AV100EvPermEdicion, ref  AV102EvFeedback, ref  GXt_char1) ;
            AV142GXV20 = 1;
            while ( AV142GXV20 <= AV33SDTResEval.Count )
            {
               AV35SDTResEvalCompetencias = ((SdtSDTResEvalExt_Competencias)AV33SDTResEval.Item(AV142GXV20));
               // AV32hayResult is reset for each competency, so a selection found in one
               // competency does not carry over to the next.
               AV32hayResult = false;
               AV6CoCId = AV35SDTResEvalCompetencias.gxTpr_Cocid;
               AssignAttri("", false, "AV6CoCId", StringUtil.LTrimStr( (decimal)(AV6CoCId), 8, 0));
               AV66ConEId = AV35SDTResEvalCompetencias.gxTpr_Coneid;
               AssignAttri("", false, "AV66ConEId", StringUtil.LTrimStr( (decimal)(AV66ConEId), 4, 0));
               AV92EvIngComentario = AV35SDTResEvalCompetencias.gxTpr_Evingcomentario;
               AssignAttri("", false, "AV92EvIngComentario", AV92EvIngComentario);
               // For type 1, the Coeid1 of the first selected scale becomes AV21EvResul.
               // lgeevresulc is then called with "G" when a scale was found, and with "E" when
               // none was. The values it hands back by reference are sent to the client.
               if ( AV35SDTResEvalCompetencias.gxTpr_Coccomptipo == 1 )
               {
                  AV143GXV21 = 1;
                  while ( AV143GXV21 <= AV35SDTResEvalCompetencias.gxTpr_Escalas.Count )
                  {
                     AV36SDTResEvalEscalas = ((SdtSDTResEvalExt_Competencias_Escalas)AV35SDTResEvalCompetencias.gxTpr_Escalas.Item(AV143GXV21));
                     if ( AV36SDTResEvalEscalas.gxTpr_Selecc )
                     {
                        AV21EvResul = (decimal)(AV36SDTResEvalEscalas.gxTpr_Coeid1);
                        AssignAttri("", false, "AV21EvResul", StringUtil.LTrimStr( AV21EvResul, 4, 1));
                        AV32hayResult = true;
                        if (true) break;
                     }
                     AV143GXV21 = (int)(AV143GXV21+1);
                  }
                  if ( AV32hayResult )
                  {
                     new lgeevresulc(context ).execute(  "G",  AV11EvId,  AV19EvOFunId,  AV17EvOCarId,  AV23EvRFunId,  AV6CoCId, ref  AV21EvResul, ref  AV92EvIngComentario, out  AV31hayEval) ;
                     AssignAttri("", false, "AV21EvResul", StringUtil.LTrimStr( AV21EvResul, 4, 1));
                     AssignAttri("", false, "AV92EvIngComentario", AV92EvIngComentario);
                  }
                  else
                  {
                     new lgeevresulc(context ).execute(  "E",  AV11EvId,  AV19EvOFunId,  AV17EvOCarId,  AV23EvRFunId,  AV6CoCId, ref  AV21EvResul, ref  AV92EvIngComentario, out  AV31hayEval) ;
                     AssignAttri("", false, "AV21EvResul", StringUtil.LTrimStr( AV21EvResul, 4, 1));
                     AssignAttri("", false, "AV92EvIngComentario", AV92EvIngComentario);
                  }
               }
               else if ( AV35SDTResEvalCompetencias.gxTpr_Coccomptipo == 2 )
               {
                  AV144GXV22 = 1;
                  while ( AV144GXV22 <= AV35SDTResEvalCompetencias.gxTpr_Escalas.Count )
                  {
                     AV36SDTResEvalEscalas = ((SdtSDTResEvalExt_Competencias_Escalas)AV35SDTResEvalCompetencias.gxTpr_Escalas.Item(AV144GXV22));
                     AV68EvRCId = AV36SDTResEvalEscalas.gxTpr_Coeid1;
                     AV67EvConEId1 = AV36SDTResEvalEscalas.gxTpr_Evconeid1;
                     AssignAttri("", false, "AV67EvConEId1", StringUtil.LTrimStr( (decimal)(AV67EvConEId1), 2, 0));
                     new lgeevrescnd(context ).execute(  "G",  AV11EvId,  AV19EvOFunId,  AV17EvOCarId,  AV23EvRFunId,  AV6CoCId,  AV68EvRCId, ref  AV67EvConEId1, ref  AV92EvIngComentario) ;
                     AssignAttri("", false, "AV67EvConEId1", StringUtil.LTrimStr( (decimal)(AV67EvConEId1), 2, 0));
                     AssignAttri("", false, "AV92EvIngComentario", AV92EvIngComentario);
                     AV144GXV22 = (int)(AV144GXV22+1);
                  }
               }
               AV142GXV20 = (int)(AV142GXV20+1);
            }
            // Once all rows are saved, evcalcalificacionescomp_u runs for the evaluation key. Then
            // previsaevincompleta sets AV114Incompleta using the key plus AV110EVODcArId and
            // AV111EVODcDepId.
            new evcalcalificacionescomp_u(context ).execute(  AV11EvId,  AV19EvOFunId,  AV17EvOCarId,  AV23EvRFunId) ;
            new previsaevincompleta(context ).execute(  AV11EvId,  AV19EvOFunId,  AV17EvOCarId,  AV23EvRFunId,  AV110EVODcArId,  AV111EVODcDepId, out  AV114Incompleta) ;
            // When the evaluation is incomplete, a msgbox.aspx popup is opened with a notice, but
            // the redirect below still runs either way.
            if ( AV114Incompleta )
            {
               // Link pattern used throughout: create the GX_SESSION_ID cookie if it is missing,
               // decrypt it with the server key into GXKey, append a 6-character checksum to the
               // parameter string, and encrypt the result with GXKey into the query string.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
               }
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
               GXEncryptionTmp = "msgbox.aspx"+UrlEncode(StringUtil.RTrim("Aviso")) + "," + UrlEncode(StringUtil.RTrim("La evaluación se guardará incompleta")) + "," + UrlEncode(StringUtil.RTrim("Confirmar"));
               context.PopUp(formatLink("msgbox.aspx") + "?" + UriEncrypt64( GXEncryptionTmp +Crypto.CheckSum(GXEncryptionTmp,6), GXKey), new Object[] {});
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            // Reloads this page with "DSP", the evaluation key, the caller AV51llamador, the two
            // ids returned by lgeevaluado and an empty last parameter. wjLocDisableFrm is set to 1
            // right after.
            GXEncryptionTmp = "resulevalext_u.aspx"+UrlEncode(StringUtil.RTrim("DSP")) + "," + UrlEncode(StringUtil.LTrimStr(AV11EvId,8,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV19EvOFunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV17EvOCarId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV23EvRFunId,9,0)) + "," + UrlEncode(StringUtil.RTrim(AV51llamador)) + "," + UrlEncode(StringUtil.LTrimStr(AV110EVODcArId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV111EVODcDepId,4,0)) + "," + UrlEncode(StringUtil.RTrim(""));
            CallWebObject(formatLink("resulevalext_u.aspx") + "?" + UriEncrypt64( GXEncryptionTmp +Crypto.CheckSum(GXEncryptionTmp,6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         // These assignments run whether or not validation failed. They send the last competency
         // item and the combo values for AV100EvPermEdicion and AV80EEGId1 back to the client.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SDTResEvalCompetencias", AV35SDTResEvalCompetencias);
         cmbavEvpermedicion.CurrentValue = StringUtil.RTrim( AV100EvPermEdicion);
         AssignProp("", false, cmbavEvpermedicion_Internalname, "Values", cmbavEvpermedicion.ToJavascriptSource(), true);
         // AV80EEGId1 is formatted in 2 positions without decimals and trimmed, so it matches the
         // combo's value text.
         cmbavEegid1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV80EEGId1), 2, 0));
         AssignProp("", false, cmbavEegid1_Internalname, "Values", cmbavEegid1.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Cancel does no checking or saving; it builds the same "DSP" link as a successful Enter and
      /// leaves the page.
      /// </summary>
      protected void E124O2( )
      {
         /* 'Cancelar' Routine */
         returnInSub = false ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         GXEncryptionTmp = "resulevalext_u.aspx"+UrlEncode(StringUtil.RTrim("DSP")) + "," + UrlEncode(StringUtil.LTrimStr(AV11EvId,8,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV19EvOFunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV17EvOCarId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV23EvRFunId,9,0)) + "," + UrlEncode(StringUtil.RTrim(AV51llamador)) + "," + UrlEncode(StringUtil.LTrimStr(AV110EVODcArId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV111EVODcDepId,4,0)) + "," + UrlEncode(StringUtil.RTrim(""));
         CallWebObject(formatLink("resulevalext_u.aspx") + "?" + UriEncrypt64( GXEncryptionTmp +Crypto.CheckSum(GXEncryptionTmp,6), GXKey));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Moves to the clicked competency and scale, then shows that competency's Textoescalas in
      /// GXUI_MESSAGE1Container. If grid 159's index is out of range, the text comes from whatever
      /// CurrentItem held before.
      /// </summary>
      protected void E184O2( )
      {
         /* 'ShowTextoEscalas' Routine */
         AV120GXV1 = nGXsfl_159_idx;
         if ( ( AV120GXV1 > 0 ) && ( AV33SDTResEval.Count >= AV120GXV1 ) )
         {
            AV33SDTResEval.CurrentItem = ((SdtSDTResEvalExt_Competencias)AV33SDTResEval.Item(AV120GXV1));
         }
         AV124GXV5 = nGXsfl_175_idx;
         if ( ( AV120GXV1 > 0 ) && ( AV33SDTResEval.Count >= AV120GXV1 ) && ( AV124GXV5 > 0 ) && ( ((SdtSDTResEvalExt_Competencias)AV33SDTResEval.Item(AV120GXV1)).gxTpr_Escalas.Count >= AV124GXV5 ) )
         {
            ((SdtSDTResEvalExt_Competencias)AV33SDTResEval.Item(AV120GXV1)).gxTpr_Escalas.CurrentItem = ((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV33SDTResEval.Item(AV120GXV1)).gxTpr_Escalas.Item(AV124GXV5));
         }
         returnInSub = false ;
         this.executeUsercontrolMethod("", false, "GXUI_MESSAGE1Container", "ShowMessage", "", new Object[] {"Escalas de evaluación de conductas",((SdtSDTResEvalExt_Competencias)AV33SDTResEval.CurrentItem).gxTpr_Textoescalas});
      }

      protected void E154O2( )
      {
         /* 'BuscarFun' Routine */
         returnInSub = false ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // selfuncionario.aspx gets the parameters 2, "N" and two empty strings.
         GXEncryptionTmp = "selfuncionario.aspx"+UrlEncode(StringUtil.LTrimStr(2,1,0)) + "," + UrlEncode(StringUtil.RTrim("N")) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim(""));
         // The names AV99EVCFunId and AV101CarId are passed as the variables the popup returns its
         // choice into.
         context.PopUp(formatLink("selfuncionario.aspx") + "?" + UriEncrypt64( GXEncryptionTmp +Crypto.CheckSum(GXEncryptionTmp,6), GXKey), new Object[] {"AV99EVCFunId","AV101CarId"});
         // Clearing the guard before DoAjaxRefresh lets E144O2 run again, so visibility and the
         // name are recomputed for the newly chosen AV99EVCFunId.
         gx_refresh_fired = false;
         context.DoAjaxRefresh();
      }

   }

}

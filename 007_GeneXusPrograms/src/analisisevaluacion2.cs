/*
 * Event handlers and subroutines of a web page that builds an evaluation analysis: a collection of
 * employees with their positions, plus the evaluations, competencies and objectives attached to
 * them. The data is kept as XML in the web session between requests, under keys such as
 * SDTAnalisisEvaluacion, SDTFuncionariosEvaluacion, SDTFuncionariosPosibles and
 * SDTCompetenciasEvaluacion. Each handler first points the collection's CurrentItem at the grid
 * row it runs for, then does its action. It then pushes changed structured values into the Ajax
 * response and refreshes the employee grid, keeping the row index. The subroutines share the
 * returnInSub flag: each one resets it to false, and a caller returns at once when it comes back
 * true.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Messages;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Razor;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Web.Synchronizer;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
namespace GeneXus.Programs {
public partial class analisisevaluacion2 : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
   protected void E135S2( )
   {
      // Absolute item position is the row index within the grid page plus the page's first record,
      // e.g. row 3 on a page starting at record 10 selects item 13 of the 1-based collection.
      AV44GXV1 = (int)(nGXsfl_39_idx+GRIDFUNCIONARIOS_nFirstRecordOnPage);
      // The guard leaves CurrentItem unchanged when the position falls outside 1..Count, e.g. on
      // an empty grid.
      if ( ( AV44GXV1 > 0 ) && ( AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.Count >= AV44GXV1 ) )
      {
         AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.CurrentItem = ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(AV44GXV1));
      }
      returnInSub = false;
      // The confirmation popup opens only when there are employees; with an empty list the handler
      // just refreshes.
      if ( AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.Count > 0 )
      {
         // When the session cookie is missing, one is created holding the encrypted key, so the
         // next line can decrypt it and obtain GXKey for the popup URL.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The plain parameter string is the page name followed by the URL-encoded title, message
         // and an empty third argument, separated by commas.
         GXEncryptionTmp = "confirm.aspx"+UrlEncode(StringUtil.RTrim("Confirmación")) + "," + UrlEncode(StringUtil.RTrim("¿Confirma eliminación de todos los funcionarios?")) + "," + UrlEncode(StringUtil.RTrim(""));
         // A 6-character checksum is appended and the whole string is encrypted with GXKey into
         // the query string. The popup's result is bound back to AV25retElimTodo.
         context.PopUp(formatLink("confirm.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV25retElimTodo"});
         context.DoAjaxRefresh();
      }
      context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22FuncionarioItem", AV22FuncionarioItem);
      context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26SDTAnalisisEvaluacion", AV26SDTAnalisisEvaluacion);
      // The refresh moves nGXsfl_39_idx while redrawing rows, so the index is saved here and
      // restored afterwards.
      nGXsfl_39_bak_idx = nGXsfl_39_idx;
      gxgrGridfuncionarios_refresh( subGridfuncionarios_Rows, subGrid2_Rows, AV23FunId, AV20FunCarId, AV18existeFuncionario, AV38FunCCId100, AV26SDTAnalisisEvaluacion, AV25retElimTodo, AV24FunIdControl, AV21FunCarIdControl, A81FunId, A125FunCarId, A493FunCCId100) ;
      nGXsfl_39_idx = nGXsfl_39_bak_idx;
      // The restored index is rebuilt as the 4-digit row suffix, e.g. 7 becomes "0007", before
      // SubsflControlProps_392 runs with it.
      sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
      SubsflControlProps_392( ) ;
   }

   protected void E145S2( )
   {
      AV44GXV1 = (int)(nGXsfl_39_idx+GRIDFUNCIONARIOS_nFirstRecordOnPage);
      if ( ( AV44GXV1 > 0 ) && ( AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.Count >= AV44GXV1 ) )
      {
         AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.CurrentItem = ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(AV44GXV1));
      }
      returnInSub = false;
      // Loads the employee list stored under SDTFuncionariosEvaluacion, whose XML root is
      // SDTFuncionarios. The analysis list is cleared first, so it ends up mirroring that session
      // list rather than adding to it.
      AV29SDTFuncionariosEvaluacion.FromXml(AV9WebSession.Get("SDTFuncionariosEvaluacion"), null, "SDTFuncionarios", "");
      AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.Clear();
      // gx_BV39 is set whenever the grid's collection changes, here and after each Add.
      gx_BV39 = true;
      AV53GXV9 = 1;
      while ( AV53GXV9 <= AV29SDTFuncionariosEvaluacion.Count )
      {
         AV30SDTFuncionariosItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV29SDTFuncionariosEvaluacion.Item(AV53GXV9));
         // A new item is made on each pass, so every Add stores a distinct object.
         AV22FuncionarioItem = new SdtSDTAnalisisEvaluacion_FuncionariosItem(context);
         AV22FuncionarioItem.gxTpr_Funid = AV30SDTFuncionariosItem.gxTpr_Funid;
         // GXt_char1 is reset before each lookup so a value from the previous call cannot carry
         // over.
         GXt_char1 = "";
         new pgetfunapenom(context ).execute(  AV22FuncionarioItem.gxTpr_Funid, out  GXt_char1) ;
         AV22FuncionarioItem.gxTpr_Funapenom = GXt_char1;
         AV22FuncionarioItem.gxTpr_Funcarid = AV30SDTFuncionariosItem.gxTpr_Funcarid;
         GXt_char1 = "";
         new pgetcardesc1(context ).execute(  AV22FuncionarioItem.gxTpr_Funcarid, out  GXt_char1) ;
         AV22FuncionarioItem.gxTpr_Funcardesc1 = GXt_char1;
         // The sort key is the name and position description joined with no separator, e.g. "A"
         // and "B" give "AB".
         AV22FuncionarioItem.gxTpr_Orden = AV22FuncionarioItem.gxTpr_Funapenom+AV22FuncionarioItem.gxTpr_Funcardesc1;
         // AV23FunId and AV20FunCarId are set and sent to the client before S122 runs. The
         // AV38FunCCId100 value read after it is stored on the item.
         AV23FunId = AV30SDTFuncionariosItem.gxTpr_Funid;
         AssignAttri("", false, "AV23FunId", StringUtil.LTrimStr( (decimal)(AV23FunId), 9, 0));
         AV20FunCarId = AV30SDTFuncionariosItem.gxTpr_Funcarid;
         AssignAttri("", false, "AV20FunCarId", StringUtil.LTrimStr( (decimal)(AV20FunCarId), 4, 0));
         S122( ) ;
         // If S122 sets returnInSub, the handler stops here. Items added so far stay in memory,
         // but nothing is saved to the session and the grid is not refreshed.
         if (returnInSub) return;
         AV22FuncionarioItem.gxTpr_Funccid100 = AV38FunCCId100;
         AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.Add(AV22FuncionarioItem, 0);
         gx_BV39 = true;
         AV53GXV9 = (int)(AV53GXV9+1);
      }
      // The rebuilt analysis is saved to the session before the Ajax refresh.
      S132( ) ;
      if (returnInSub) return;
      context.DoAjaxRefresh();
      context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV29SDTFuncionariosEvaluacion", AV29SDTFuncionariosEvaluacion);
      context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26SDTAnalisisEvaluacion", AV26SDTAnalisisEvaluacion);
      nGXsfl_39_bak_idx = nGXsfl_39_idx;
      gxgrGridfuncionarios_refresh( subGridfuncionarios_Rows, subGrid2_Rows, AV23FunId, AV20FunCarId, AV18existeFuncionario, AV38FunCCId100, AV26SDTAnalisisEvaluacion, AV25retElimTodo, AV24FunIdControl, AV21FunCarIdControl, A81FunId, A125FunCarId, A493FunCCId100) ;
      nGXsfl_39_idx = nGXsfl_39_bak_idx;
      sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
      SubsflControlProps_392( ) ;
      context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22FuncionarioItem", AV22FuncionarioItem);
   }

   protected void E155S2( )
   {
      AV44GXV1 = (int)(nGXsfl_39_idx+GRIDFUNCIONARIOS_nFirstRecordOnPage);
      if ( ( AV44GXV1 > 0 ) && ( AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.Count >= AV44GXV1 ) )
      {
         AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.CurrentItem = ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(AV44GXV1));
      }
      /* 'DoEvaluaciones' Routine */
      returnInSub = false;
      // The selected tab button gets class ActionButtonSelected and colour RGB(224,255,255), and
      // the others get ActionButtonDisabled and RGB(158,214,255). Each colour is sent as the
      // integer that GXUtil.RGB returns.
      bttBtnevaluaciones_Class = "ActionButtonSelected";
      AssignProp("", false, bttBtnevaluaciones_Internalname, "Class", bttBtnevaluaciones_Class, true);
      bttBtnevaluaciones_Backcolor = GXUtil.RGB( 224, 255, 255);
      AssignProp("", false, bttBtnevaluaciones_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtnevaluaciones_Backcolor), 9, 0), true);
      bttBtnevaluados_Class = "ActionButtonDisabled";
      AssignProp("", false, bttBtnevaluados_Internalname, "Class", bttBtnevaluados_Class, true);
      bttBtnevaluados_Backcolor = GXUtil.RGB( 158, 214, 255);
      AssignProp("", false, bttBtnevaluados_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtnevaluados_Backcolor), 9, 0), true);
      bttBtndatos_Class = "ActionButtonDisabled";
      AssignProp("", false, bttBtndatos_Internalname, "Class", bttBtndatos_Class, true);
      bttBtndatos_Backcolor = GXUtil.RGB( 158, 214, 255);
      AssignProp("", false, bttBtndatos_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtndatos_Backcolor), 9, 0), true);
      // S162 collects competencies and objectives and saves them to the session before the page is
      // left. If it sets returnInSub, no navigation happens.
      S162( ) ;
      if (returnInSub) return;
      // Navigates to analisisevaluacion1.aspx; the Ajax responses that follow still carry the
      // updated collections.
      CallWebObject(formatLink("analisisevaluacion1.aspx"));
      context.wjLocDisableFrm = 1;
      context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28SDTCompetenciasEvaluacion", AV28SDTCompetenciasEvaluacion);
      context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15EvaluacionItem", AV15EvaluacionItem);
      context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22FuncionarioItem", AV22FuncionarioItem);
      context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26SDTAnalisisEvaluacion", AV26SDTAnalisisEvaluacion);
      nGXsfl_39_bak_idx = nGXsfl_39_idx;
      gxgrGridfuncionarios_refresh( subGridfuncionarios_Rows, subGrid2_Rows, AV23FunId, AV20FunCarId, AV18existeFuncionario, AV38FunCCId100, AV26SDTAnalisisEvaluacion, AV25retElimTodo, AV24FunIdControl, AV21FunCarIdControl, A81FunId, A125FunCarId, A493FunCCId100) ;
      nGXsfl_39_idx = nGXsfl_39_bak_idx;
      sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
      SubsflControlProps_392( ) ;
   }

   protected void E165S2( )
   {
      AV44GXV1 = (int)(nGXsfl_39_idx+GRIDFUNCIONARIOS_nFirstRecordOnPage);
      if ( ( AV44GXV1 > 0 ) && ( AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.Count >= AV44GXV1 ) )
      {
         AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.CurrentItem = ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(AV44GXV1));
      }
      /* 'DoDatosEvaluacion' Routine */
      returnInSub = false;
      // S172 validates the grid and sets AV8mal. Only "N" leads to the button restyle, S162 and
      // navigation to analisisevaluacion3.aspx; otherwise the message added by S172 is shown and
      // the page stays.
      S172( ) ;
      if (returnInSub) return;
      if ( StringUtil.StrCmp(AV8mal, "N") == 0 )
      {
         bttBtnevaluaciones_Class = "ActionButtonDisabled";
         AssignProp("", false, bttBtnevaluaciones_Internalname, "Class", bttBtnevaluaciones_Class, true);
         bttBtnevaluaciones_Backcolor = GXUtil.RGB( 158, 214, 255);
         AssignProp("", false, bttBtnevaluaciones_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtnevaluaciones_Backcolor), 9, 0), true);
         bttBtnevaluados_Class = "ActionButtonDisabled";
         AssignProp("", false, bttBtnevaluados_Internalname, "Class", bttBtnevaluados_Class, true);
         bttBtnevaluados_Backcolor = GXUtil.RGB( 158, 214, 255);
         AssignProp("", false, bttBtnevaluados_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtnevaluados_Backcolor), 9, 0), true);
         bttBtndatos_Class = "ActionButtonSelected";
         AssignProp("", false, bttBtndatos_Internalname, "Class", bttBtndatos_Class, true);
         bttBtndatos_Backcolor = GXUtil.RGB( 224, 255, 255);
         AssignProp("", false, bttBtndatos_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtndatos_Backcolor), 9, 0), true);
         S162( ) ;
         if (returnInSub) return;
         CallWebObject(formatLink("analisisevaluacion3.aspx"));
         context.wjLocDisableFrm = 1;
      }
      context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28SDTCompetenciasEvaluacion", AV28SDTCompetenciasEvaluacion);
      context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15EvaluacionItem", AV15EvaluacionItem);
      context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22FuncionarioItem", AV22FuncionarioItem);
      context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26SDTAnalisisEvaluacion", AV26SDTAnalisisEvaluacion);
      nGXsfl_39_bak_idx = nGXsfl_39_idx;
      gxgrGridfuncionarios_refresh( subGridfuncionarios_Rows, subGrid2_Rows, AV23FunId, AV20FunCarId, AV18existeFuncionario, AV38FunCCId100, AV26SDTAnalisisEvaluacion, AV25retElimTodo, AV24FunIdControl, AV21FunCarIdControl, A81FunId, A125FunCarId, A493FunCCId100) ;
      nGXsfl_39_idx = nGXsfl_39_bak_idx;
      sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
      SubsflControlProps_392( ) ;
   }

   protected void S132( )
   {
      /* 'GUARDAR.DATOS' Routine */
      returnInSub = false;
      // Serializes the whole analysis under the key SDTAnalisisEvaluacion; S142 reads the same key
      // back.
      AV9WebSession.Set("SDTAnalisisEvaluacion", AV26SDTAnalisisEvaluacion.ToXml(false, true, "", ""));
   }

   protected void S142( )
   {
      /* 'RECUPERAR.DATOS' Routine */
      returnInSub = false;
      // Replaces the in-memory analysis with the session copy and marks the grid collection
      // changed.
      AV26SDTAnalisisEvaluacion.FromXml(AV9WebSession.Get("SDTAnalisisEvaluacion"), null, "", "");
      gx_BV39 = true;
   }

   protected void S152( )
   {
      /* 'REMOVE.POSIBLES' Routine */
      returnInSub = false;
      // Builds the candidate list from the session evaluation list and removes every
      // employee-position pair already in the analysis. The result is stored under a separate key,
      // SDTFuncionariosPosibles, and the source list is not modified.
      AV31SDTFuncionariosPosibles.FromXml(AV9WebSession.Get("SDTFuncionariosEvaluacion"), null, "SDTFuncionarios", "");
      AV54GXV10 = 1;
      while ( AV54GXV10 <= AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.Count )
      {
         AV22FuncionarioItem = ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(AV54GXV10));
         AV55GXV11 = 1;
         while ( AV55GXV11 <= AV31SDTFuncionariosPosibles.Count )
         {
            AV30SDTFuncionariosItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV31SDTFuncionariosPosibles.Item(AV55GXV11));
            // A match needs both the employee id and the position id. For example, candidates
            // (1,10),(2,10),(1,20) and an analysis holding (1,10) leave (2,10),(1,20).
            if ( ( AV22FuncionarioItem.gxTpr_Funid == AV30SDTFuncionariosItem.gxTpr_Funid ) && ( AV22FuncionarioItem.gxTpr_Funcarid == AV30SDTFuncionariosItem.gxTpr_Funcarid ) )
            {
               AV31SDTFuncionariosPosibles.RemoveItem(AV31SDTFuncionariosPosibles.IndexOf(AV30SDTFuncionariosItem));
               // Leaving right after RemoveItem stops the inner scan over the shortened
               // collection, so at most one candidate is removed per analysis employee.
               if (true) break;
            }
            AV55GXV11 = (int)(AV55GXV11+1);
         }
         AV54GXV10 = (int)(AV54GXV10+1);
      }
      AV9WebSession.Set("SDTFuncionariosPosibles", AV31SDTFuncionariosPosibles.ToXml(false, true, "SDTFuncionarios", ""));
   }

   protected void S112( )
   {
      /* 'ESTA.EL.FUNCIONARIO' Routine */
      returnInSub = false;
      // Starts from "N" and becomes "S" at the first analysis entry whose employee and position
      // equal AV24FunIdControl and AV21FunCarIdControl.
      AV18existeFuncionario = "N";
      AssignAttri("", false, "AV18existeFuncionario", AV18existeFuncionario);
      // The hidden gxhash field is rewritten with the signed token each time the value changes, so
      // the value and its token stay in step.
      GxWebStd.gx_hidden_field( context, "gxhash_vEXISTEFUNCIONARIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV18existeFuncionario, "")), context));
      AV56GXV12 = 1;
      while ( AV56GXV12 <= AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.Count )
      {
         AV22FuncionarioItem = ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(AV56GXV12));
         if ( ( AV22FuncionarioItem.gxTpr_Funid == AV24FunIdControl ) && ( AV22FuncionarioItem.gxTpr_Funcarid == AV21FunCarIdControl ) )
         {
            AV18existeFuncionario = "S";
            AssignAttri("", false, "AV18existeFuncionario", AV18existeFuncionario);
            GxWebStd.gx_hidden_field( context, "gxhash_vEXISTEFUNCIONARIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV18existeFuncionario, "")), context));
            if (true) break;
         }
         AV56GXV12 = (int)(AV56GXV12+1);
      }
   }

   protected void S172( )
   {
      /* 'MAL.INGRESO' Routine */
      returnInSub = false;
      AV8mal = "N";
      AssignAttri("", false, "AV8mal", AV8mal);
      // A grid with zero records counts as a bad entry; the message is queued and AV8mal becomes
      // "S".
      if ( subGridfuncionarios_fnc_Recordcount( ) == 0 )
      {
         GX_msglist.addItem("No ha indicado funcionarios a analizar");
         AV8mal = "S";
         AssignAttri("", false, "AV8mal", AV8mal);
      }
   }

   protected void S162( )
   {
      /* 'OBTENER.Y.AGREGAR.COMPETENCIAS' Routine */
      returnInSub = false;
      // Competencies are copied into the analysis only when it has none yet, so that list is
      // filled once. The working list AV28SDTCompetenciasEvaluacion is cleared and rebuilt on
      // every call.
      if ( AV26SDTAnalisisEvaluacion.gxTpr_Competencias.Count == 0 )
      {
         AV11agregaCompetencias = true;
         AssignAttri("", false, "AV11agregaCompetencias", AV11agregaCompetencias);
      }
      else
      {
         AV11agregaCompetencias = false;
         AssignAttri("", false, "AV11agregaCompetencias", AV11agregaCompetencias);
      }
      AV28SDTCompetenciasEvaluacion.Clear();
      AV57GXV13 = 1;
      // Runs over every evaluation and every employee, e.g. 2 evaluations and 3 employees give 6
      // passes, each opening cursors 0 and 1.
      while ( AV57GXV13 <= AV26SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Count )
      {
         AV15EvaluacionItem = ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV26SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(AV57GXV13));
         AV58GXV14 = 1;
         while ( AV58GXV14 <= AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.Count )
         {
            AV22FuncionarioItem = ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(AV58GXV14));
            /* Using cursor H005S2 */
            pr_default.execute(0, new Object[] {AV15EvaluacionItem.gxTpr_Evid, AV22FuncionarioItem.gxTpr_Funid, AV22FuncionarioItem.gxTpr_Funcarid});
            // Cursor 0 is read with readNext until its status becomes 101, which ends the loop.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1277EvOCarId = H005S2_A1277EvOCarId[0];
               A1273EvOFunId = H005S2_A1273EvOFunId[0];
               A1265EvId = H005S2_A1265EvId[0];
               A1490EVODcArId = H005S2_A1490EVODcArId[0];
               n1490EVODcArId = H005S2_n1490EVODcArId[0];
               A1497EVODcDepId = H005S2_A1497EVODcDepId[0];
               n1497EVODcDepId = H005S2_n1497EVODcDepId[0];
               A1267EvFecIni = H005S2_A1267EvFecIni[0];
               // Position, area and department of each row are copied into variables that S183
               // passes to its own cursor.
               AV16EvOCarId = A1277EvOCarId;
               AssignAttri("", false, "AV16EvOCarId", StringUtil.LTrimStr( (decimal)(AV16EvOCarId), 4, 0));
               AV40EVODcArId = A1490EVODcArId;
               AssignAttri("", false, "AV40EVODcArId", StringUtil.LTrimStr( (decimal)(AV40EVODcArId), 4, 0));
               AV41EVODcDepId = A1497EVODcDepId;
               AssignAttri("", false, "AV41EVODcDepId", StringUtil.LTrimStr( (decimal)(AV41EVODcDepId), 4, 0));
               GXt_date2 = AV13CoCaFecVig;
               // The validity date comes from obtcocafecvig using the row's position, evaluation
               // start date, area and department. S183 uses it to filter competencies.
               new obtcocafecvig(context ).execute(  A1277EvOCarId,  A1267EvFecIni,  AV40EVODcArId,  AV41EVODcDepId, out  GXt_date2) ;
               AV13CoCaFecVig = GXt_date2;
               AssignAttri("", false, "AV13CoCaFecVig", context.localUtil.Format(AV13CoCaFecVig, "99/99/99"));
               /* Execute user subroutine: 'FILTRO.COMPETENCIAS' */
               S183 ();
               if ( returnInSub )
               {
                  // The open cursor is closed before returning early, so the next execution of
                  // cursor 0 starts clean.
                  pr_default.close(0);
                  returnInSub = true;
                  return;
               }
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // Objectives are cleared and reloaded from cursor 1 for each evaluation and employee
            // pair, with descriptions trimmed.
            AV22FuncionarioItem.gxTpr_Objetivos.Clear();
            /* Using cursor H005S3 */
            pr_default.execute(1, new Object[] {AV15EvaluacionItem.gxTpr_Evid, AV22FuncionarioItem.gxTpr_Funid});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1273EvOFunId = H005S3_A1273EvOFunId[0];
               A1265EvId = H005S3_A1265EvId[0];
               A1396EvObId = H005S3_A1396EvObId[0];
               A1402EvObDesc = H005S3_A1402EvObDesc[0];
               AV34ObjetivoItem = new SdtSDTAnalisisEvaluacion_FuncionariosItem_ObjetivosItem(context);
               AV34ObjetivoItem.gxTpr_Evobid = A1396EvObId;
               AV34ObjetivoItem.gxTpr_Evobdesc = StringUtil.Trim( A1402EvObDesc);
               AV22FuncionarioItem.gxTpr_Objetivos.Add(AV34ObjetivoItem, 0);
               pr_default.readNext(1);
            }
            pr_default.close(1);
            AV58GXV14 = (int)(AV58GXV14+1);
         }
         AV57GXV13 = (int)(AV57GXV13+1);
      }
      // Saves the analysis first, then the working competency list under SDTCompetenciasEvaluacion
      // with XML root SDTCompetencias.
      S132( ) ;
      if (returnInSub) return;
      AV9WebSession.Set("SDTCompetenciasEvaluacion", AV28SDTCompetenciasEvaluacion.ToXml(false, true, "SDTCompetencias", ""));
   }

   protected void S183( )
   {
      /* 'FILTRO.COMPETENCIAS' Routine */
      returnInSub = false;
      /* Using cursor H005S4 */
      pr_default.execute(2, new Object[] {AV16EvOCarId, AV13CoCaFecVig, AV40EVODcArId, AV41EVODcDepId});
      while ( (pr_default.getStatus(2) != 101) )
      {
         A1257CoGId = H005S4_A1257CoGId[0];
         A95CarId = H005S4_A95CarId[0];
         A1261CoCaFecVig = H005S4_A1261CoCaFecVig[0];
         A1315DCArId = H005S4_A1315DCArId[0];
         A1317DCDepId = H005S4_A1317DCDepId[0];
         A1259CoCActiva = H005S4_A1259CoCActiva[0];
         A1253CoCId = H005S4_A1253CoCId[0];
         A1254CoCNom = H005S4_A1254CoCNom[0];
         A1258CoGNom = H005S4_A1258CoGNom[0];
         A1264CoCaOrden = H005S4_A1264CoCaOrden[0];
         A1257CoGId = H005S4_A1257CoGId[0];
         A1259CoCActiva = H005S4_A1259CoCActiva[0];
         A1254CoCNom = H005S4_A1254CoCNom[0];
         A1258CoGNom = H005S4_A1258CoGNom[0];
         // Checks the working list by competency id. Because that list only resets in S162, each
         // competency is added once per S162 call across all rows, e.g. ids 5, 7, 5 yield 5 and 7.
         AV17existeCompetencia = false;
         AV62GXV15 = 1;
         while ( AV62GXV15 <= AV28SDTCompetenciasEvaluacion.Count )
         {
            AV27SDTCompetenciaItem = ((SdtSDTCompetencias_CompetenciaItem)AV28SDTCompetenciasEvaluacion.Item(AV62GXV15));
            if ( AV27SDTCompetenciaItem.gxTpr_Cocid == A1253CoCId )
            {
               AV17existeCompetencia = true;
               if (true) break;
            }
            AV62GXV15 = (int)(AV62GXV15+1);
         }
         if ( ! AV17existeCompetencia )
         {
            // A new competency also goes into the analysis, with trimmed names, only when S162
            // found the analysis empty. The working list always gets it, with names untrimmed.
            if ( AV11agregaCompetencias )
            {
               AV14CompetenciaItem = new SdtSDTAnalisisEvaluacion_CompetenciasItem(context);
               AV14CompetenciaItem.gxTpr_Cocid = A1253CoCId;
               AV14CompetenciaItem.gxTpr_Cocnom = StringUtil.Trim( A1254CoCNom);
               AV14CompetenciaItem.gxTpr_Cognom = StringUtil.Trim( A1258CoGNom);
               AV14CompetenciaItem.gxTpr_Cocaorden = A1264CoCaOrden;
               AV26SDTAnalisisEvaluacion.gxTpr_Competencias.Add(AV14CompetenciaItem, 0);
            }
            AV27SDTCompetenciaItem = new SdtSDTCompetencias_CompetenciaItem(context);
            AV27SDTCompetenciaItem.gxTpr_Cocid = A1253CoCId;
            AV27SDTCompetenciaItem.gxTpr_Cocnom = A1254CoCNom;
            AV27SDTCompetenciaItem.gxTpr_Cognom = A1258CoGNom;
            AV27SDTCompetenciaItem.gxTpr_Cocaorden = A1264CoCaOrden;
            AV28SDTCompetenciasEvaluacion.Add(AV27SDTCompetenciaItem, 0);
         }
         pr_default.readNext(2);
      }
      // Cursor 2 is closed after its last row, before S162 reads the next row of cursor 0.
      pr_default.close(2);
   }
}
}

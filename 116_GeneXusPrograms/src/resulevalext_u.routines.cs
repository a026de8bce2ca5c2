/*
 * Builds the data behind a page that shows one person's evaluation results by competence, and
 * renders parts of its HTML layout. S112 reads the competences valid for the evaluated post, keeps
 * those whose visibility code is V or VE, and has S137 load each one's scale rows and stored
 * answer, with S142 building the help text for conduct-type scales. It then scores each competence
 * and keeps the finished list in the web session. S122 and S152 find the person's photo in a
 * configured folder and copy it under the application's tmp folder for display. The load events
 * send this collection to the outer and nested grids, and the wb_table methods write nested
 * tables, each start method opening the next level and each end method closing back out.
 */
using System;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System.Web;
namespace GeneXus.Programs {
   public partial class resulevalext_u : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Rebuilds AV33SDTResEval from scratch, one entry per visible competence, with scale rows,
      /// comment and formatted score.
      /// </summary>
      protected void S112( )
      {
         /* 'CARGATABLA' Routine */
         returnInSub = false;
         AV33SDTResEval.Clear();
         // Flags the competence grid as changed so it is sent again with the rebuilt list.
         gx_BV159 = true;
         GXt_date4 = AV5CoCaFecVig;
         // Gets the date that selects the competence set from the post, the evaluation start date
         // and the two ids; this date is shown on the page and is a cursor 2 parameter.
         new obtcocafecvig(context ).execute(  AV17EvOCarId,  AV10EvFecIni,  AV110EVODcArId,  AV111EVODcDepId, out  GXt_date4) ;
         AV5CoCaFecVig = GXt_date4;
         AssignAttri("", false, "AV5CoCaFecVig", context.localUtil.Format(AV5CoCaFecVig, "99/99/99"));
         // Stays 0 only if cursor 2 returns no rows, which turns on the warning below; rows
         // filtered out by the visibility test still set it to 1.
         AV145GXLvl488 = 0;
         /* Using cursor H004O4 */
         pr_default.execute(2, new Object[] {AV17EvOCarId, AV5CoCaFecVig, AV110EVODcArId, AV111EVODcDepId});
         // Reads rows until the cursor status is 101, fetching each next row at the end of the
         // body.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A95CarId = H004O4_A95CarId[0];
            A1261CoCaFecVig = H004O4_A1261CoCaFecVig[0];
            A1315DCArId = H004O4_A1315DCArId[0];
            A1317DCDepId = H004O4_A1317DCDepId[0];
            A1582CoVisuHU = H004O4_A1582CoVisuHU[0];
            n1582CoVisuHU = H004O4_n1582CoVisuHU[0];
            A1253CoCId = H004O4_A1253CoCId[0];
            A1254CoCNom = H004O4_A1254CoCNom[0];
            A1256CoCDes = H004O4_A1256CoCDes[0];
            A1416CoCCompTip = H004O4_A1416CoCCompTip[0];
            A1243ConEId = H004O4_A1243ConEId[0];
            n1243ConEId = H004O4_n1243ConEId[0];
            A1264CoCaOrden = H004O4_A1264CoCaOrden[0];
            A1582CoVisuHU = H004O4_A1582CoVisuHU[0];
            n1582CoVisuHU = H004O4_n1582CoVisuHU[0];
            A1254CoCNom = H004O4_A1254CoCNom[0];
            A1256CoCDes = H004O4_A1256CoCDes[0];
            A1416CoCCompTip = H004O4_A1416CoCCompTip[0];
            A1243ConEId = H004O4_A1243ConEId[0];
            n1243ConEId = H004O4_n1243ConEId[0];
            AV145GXLvl488 = 1;
            // Only competences with visibility code VE or V reach the list; any other code is
            // skipped while the cursor still advances.
            if ( ( StringUtil.StrCmp(A1582CoVisuHU, "VE") == 0 ) || ( StringUtil.StrCmp(A1582CoVisuHU, "V") == 0 ) )
            {
               AV35SDTResEvalCompetencias = new SdtSDTResEvalExt_Competencias(context);
               AV35SDTResEvalCompetencias.gxTpr_Cocid = A1253CoCId;
               AV35SDTResEvalCompetencias.gxTpr_Cocnom = StringUtil.Trim( A1254CoCNom);
               AV35SDTResEvalCompetencias.gxTpr_Cocdes = StringUtil.Trim( A1256CoCDes);
               AV35SDTResEvalCompetencias.gxTpr_Coccomptipo = A1416CoCCompTip;
               AV35SDTResEvalCompetencias.gxTpr_Coneid = A1243ConEId;
               AV35SDTResEvalCompetencias.gxTpr_Covisuhu = A1582CoVisuHU;
               // Copies the competence id, type and scale id into page variables, because S137 and
               // S142 read them from there rather than from the entry.
               AV6CoCId = A1253CoCId;
               AssignAttri("", false, "AV6CoCId", StringUtil.LTrimStr( (decimal)(AV6CoCId), 8, 0));
               AV63CoCCompTipo = A1416CoCCompTip;
               AssignAttri("", false, "AV63CoCCompTipo", StringUtil.LTrimStr( (decimal)(AV63CoCCompTipo), 2, 0));
               AV66ConEId = A1243ConEId;
               AssignAttri("", false, "AV66ConEId", StringUtil.LTrimStr( (decimal)(AV66ConEId), 4, 0));
               // Fills this entry's scale rows and sets AV92EvIngComentario, which is read just
               // after.
               S137 ();
               if ( returnInSub )
               {
                  // Closes the open cursor before leaving early so it is not left open.
                  pr_default.close(2);
                  returnInSub = true;
                  if (true) return;
               }
               AV35SDTResEvalCompetencias.gxTpr_Evingcomentario = AV92EvIngComentario;
               GXt_decimal5 = AV42EvCalifAEval;
               // Returns the maximum, minimum and the evaluated score for this competence; all
               // three feed the relative conversion next.
               new calpuntajemaxmineval(context ).execute(  AV17EvOCarId,  AV5CoCaFecVig,  AV11EvId,  AV19EvOFunId,  AV23EvRFunId,  AV6CoCId,  AV110EVODcArId,  AV111EVODcDepId, out  AV75califMax, out  AV76califMin, out  GXt_decimal5) ;
               AV42EvCalifAEval = GXt_decimal5;
               AssignAttri("", false, "AV42EvCalifAEval", StringUtil.LTrimStr( AV42EvCalifAEval, 7, 2));
               GXt_int3 = AV43EvCalifREval;
               // Turns the score into a whole number relative to the max and min, shown with up to
               // three digits and used as a percentage below.
               new convpuntabsrel(context ).execute(  AV75califMax,  AV76califMin,  AV42EvCalifAEval, out  GXt_int3) ;
               AV43EvCalifREval = GXt_int3;
               AssignAttri("", false, "AV43EvCalifREval", StringUtil.LTrimStr( (decimal)(AV43EvCalifREval), 3, 0));
               // A score of -2 or lower leaves the text empty, exactly -1 shows Incompleta, and
               // anything else is formatted.
               if ( AV42EvCalifAEval <= Convert.ToDecimal(-2) )
               {
                  AV35SDTResEvalCompetencias.gxTpr_Puntaje = "";
               }
               else
               {
                  if ( AV42EvCalifAEval == Convert.ToDecimal(-1) )
                  {
                     AV35SDTResEvalCompetencias.gxTpr_Puntaje = "Incompleta";
                  }
                  else
                  {
                     // Joins the score in ZZZ9.99 picture with the relative value; for example 3.5
                     // and 70 give the score followed by (70%).
                     AV35SDTResEvalCompetencias.gxTpr_Puntaje = context.localUtil.Format( AV42EvCalifAEval, "ZZZ9.99") + " (" + StringUtil.Trim( StringUtil.Str( (decimal)(AV43EvCalifREval), 3, 0)) + "%)";
                  }
               }
               // Adds the entry only after its scale rows and score are set, so the list never
               // holds a half-filled competence.
               AV33SDTResEval.Add(AV35SDTResEvalCompetencias, 0);
               gx_BV159 = true;
            }
            pr_default.readNext(2);
         }
         pr_default.close(2);
         if ( AV145GXLvl488 == 0 )
         {
            // Shown only when the cursor found no competence at all; the modify image is also
            // disabled so nothing can be edited.
            GX_msglist.addItem("No hay competencias definidas para el cargo o no están vigentes en el período de evaluación");
            imgImgmodificar_Enabled = 0;
            AssignProp("", false, imgImgmodificar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgImgmodificar_Enabled), 5, 0), true);
         }
         // Saves the whole list as XML in the session under SDTResEvalAnt, after the loop so it
         // holds every added competence.
         AV27webSession.Set("SDTResEvalAnt", AV33SDTResEval.ToXml(false, true, "SDTResEvalExt", ""));
      }

      /// <summary>
      /// Fills the scale rows of the current entry by competence type; type 1 uses a single stored
      /// result, type 2 one stored conduct per scale row, and other types get no rows.
      /// </summary>
      protected void S137( )
      {
         /* 'CARGAESCALAS' Routine */
         returnInSub = false;
         // Empties the scale list first so a refill never keeps rows from an earlier load.
         AV35SDTResEvalCompetencias.gxTpr_Escalas.Clear();
         if ( AV63CoCCompTipo == 1 )
         {
            // Reads with mode L the stored result, its comment and a flag saying whether an
            // evaluation exists for this person, post, evaluator and competence.
            new lgeevresulc(context ).execute(  "L",  AV11EvId,  AV19EvOFunId,  AV17EvOCarId,  AV23EvRFunId,  AV6CoCId, ref  AV21EvResul, ref  AV92EvIngComentario, out  AV31hayEval) ;
            AssignAttri("", false, "AV21EvResul", StringUtil.LTrimStr( AV21EvResul, 4, 1));
            AssignAttri("", false, "AV92EvIngComentario", AV92EvIngComentario);
            /* Using cursor H004O5 */
            pr_default.execute(3, new Object[] {AV6CoCId});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A1407CoEId = H004O5_A1407CoEId[0];
               n1407CoEId = H004O5_n1407CoEId[0];
               A1246CoENA = H004O5_A1246CoENA[0];
               A1253CoCId = H004O5_A1253CoCId[0];
               A1408CoEId1 = H004O5_A1408CoEId1[0];
               A1411CoEGrado = H004O5_A1411CoEGrado[0];
               A1260CoCGDes = H004O5_A1260CoCGDes[0];
               A1407CoEId = H004O5_A1407CoEId[0];
               n1407CoEId = H004O5_n1407CoEId[0];
               A1246CoENA = H004O5_A1246CoENA[0];
               A1411CoEGrado = H004O5_A1411CoEGrado[0];
               AV36SDTResEvalEscalas = new SdtSDTResEvalExt_Competencias_Escalas(context);
               AV36SDTResEvalEscalas.gxTpr_Coeid1 = A1408CoEId1;
               AV36SDTResEvalEscalas.gxTpr_Coegrado = StringUtil.Trim( A1411CoEGrado);
               AV36SDTResEvalEscalas.gxTpr_Cocgdes = StringUtil.Trim( A1260CoCGDes);
               // Marks a row as selected only when an evaluation exists and its scale id equals
               // the stored result; for example result 3.0 marks the row with id 3 and clears all
               // others.
               if ( ( StringUtil.StrCmp(AV31hayEval, "S") == 0 ) && ( Convert.ToDecimal(A1408CoEId1) == AV21EvResul ) )
               {
                  AV36SDTResEvalEscalas.gxTpr_Selecc = true;
               }
               else
               {
                  AV36SDTResEvalEscalas.gxTpr_Selecc = false;
               }
               AV35SDTResEvalCompetencias.gxTpr_Escalas.Add(AV36SDTResEvalEscalas, 0);
               pr_default.readNext(3);
            }
            pr_default.close(3);
         }
         else
         {
            if ( AV63CoCCompTipo == 2 )
            {
               // Builds AV74texto1 first, since every type 2 entry copies it as the scale help
               // text.
               S142 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
               /* Using cursor H004O6 */
               pr_default.execute(4, new Object[] {AV6CoCId});
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A1407CoEId = H004O6_A1407CoEId[0];
                  n1407CoEId = H004O6_n1407CoEId[0];
                  A1253CoCId = H004O6_A1253CoCId[0];
                  A1408CoEId1 = H004O6_A1408CoEId1[0];
                  A1411CoEGrado = H004O6_A1411CoEGrado[0];
                  A1260CoCGDes = H004O6_A1260CoCGDes[0];
                  A1407CoEId = H004O6_A1407CoEId[0];
                  n1407CoEId = H004O6_n1407CoEId[0];
                  A1411CoEGrado = H004O6_A1411CoEGrado[0];
                  AV36SDTResEvalEscalas = new SdtSDTResEvalExt_Competencias_Escalas(context);
                  AV36SDTResEvalEscalas.gxTpr_Coeid1 = A1408CoEId1;
                  AV36SDTResEvalEscalas.gxTpr_Coegrado = StringUtil.Trim( A1411CoEGrado);
                  AV36SDTResEvalEscalas.gxTpr_Cocgdes = StringUtil.Trim( A1260CoCGDes);
                  AV68EvRCId = A1408CoEId1;
                  // Reads with mode L the stored conduct choice and comment for this one scale id,
                  // so each row carries its own choice.
                  new lgeevrescnd(context ).execute(  "L",  AV11EvId,  AV19EvOFunId,  AV17EvOCarId,  AV23EvRFunId,  AV6CoCId,  AV68EvRCId, ref  AV67EvConEId1, ref  AV92EvIngComentario) ;
                  AssignAttri("", false, "AV67EvConEId1", StringUtil.LTrimStr( (decimal)(AV67EvConEId1), 2, 0));
                  AssignAttri("", false, "AV92EvIngComentario", AV92EvIngComentario);
                  AV36SDTResEvalEscalas.gxTpr_Evconeid1 = AV67EvConEId1;
                  AV35SDTResEvalCompetencias.gxTpr_Escalas.Add(AV36SDTResEvalEscalas, 0);
                  // Text and comment are set again on every row, so the entry ends with the values
                  // read for the last row.
                  AV35SDTResEvalCompetencias.gxTpr_Textoescalas = AV74texto1;
                  AV35SDTResEvalCompetencias.gxTpr_Evingcomentario = AV92EvIngComentario;
                  pr_default.readNext(4);
               }
               pr_default.close(4);
            }
         }
      }

      /// <summary>
      /// Builds an HTML help text listing every grade of the scale set in AV66ConEId with its
      /// explanation and points.
      /// </summary>
      protected void S142( )
      {
         /* 'SACATEXTOESCALAS' Routine */
         returnInSub = false;
         // Starts from empty so text from the previous competence is not carried into this one.
         AV74texto1 = "";
         AssignAttri("", false, "AV74texto1", AV74texto1);
         /* Using cursor H004O7 */
         pr_default.execute(5, new Object[] {AV66ConEId});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A1243ConEId = H004O7_A1243ConEId[0];
            n1243ConEId = H004O7_n1243ConEId[0];
            A1250ConEPuntaj = H004O7_A1250ConEPuntaj[0];
            A1249ConEAclara = H004O7_A1249ConEAclara[0];
            A1248ConEGrado = H004O7_A1248ConEGrado[0];
            // Adds one line per grade; for example grade Alto, explanation Siempre and 5 points
            // add <B>Alto</B>:Siempre (5)<BR>.
            AV74texto1 = AV74texto1 + "<B>" + StringUtil.Trim( A1248ConEGrado) + "</B>:" + StringUtil.Trim( A1249ConEAclara) + " (" + StringUtil.Trim( StringUtil.Str( (decimal)(A1250ConEPuntaj), 3, 0)) + ")<BR>";
            AssignAttri("", false, "AV74texto1", AV74texto1);
            pr_default.readNext(5);
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Finds the photo of the evaluated person by id in a configured folder and shows it, or
      /// falls back to a theme image.
      /// </summary>
      protected void S122( )
      {
         /* 'GETRUTAFOTOS' Routine */
         returnInSub = false;
         GXt_char1 = "Funciona";
         GXt_char6 = "RutaFotos";
         GXt_int3 = 0;
         // Reads the RutaFotos parameter of the Funciona group into AV48rutafotos.
         new pparlc(context ).execute( ref  GXt_char1, ref  GXt_char6, ref  GXt_int3, ref  AV48rutafotos) ;
         AssignAttri("", false, "AV48rutafotos", AV48rutafotos);
         AV48rutafotos = StringUtil.Trim( AV48rutafotos);
         AssignAttri("", false, "AV48rutafotos", AV48rutafotos);
         AV47largo = (short)(StringUtil.Len( AV48rutafotos));
         // With an empty path nothing is done and the photo control keeps whatever image it had.
         if ( AV47largo != 0 )
         {
            // A folder that is missing or unreadable gives a message and the fallback image and
            // ends the routine.
            AV41directory.Source = AV48rutafotos;
            if ( ! AV41directory.Exists() )
            {
               GX_msglist.addItem("Carpeta de fotos de funcionarios \""+AV48rutafotos+"\" no existe o es inaccesible");
               imgFoto_Bitmap = (String)(context.GetImagePath( "b2afaa80-b1fa-4272-82d6-3402d14cd11f", "", context.GetTheme( )));
               AssignProp("", false, imgFoto_Internalname, "Bitmap", context.convertURL( context.PathToRelativeUrl( imgFoto_Bitmap)), true);
               AssignProp("", false, imgFoto_Internalname, "SrcSet", context.GetImageSrcSet( imgFoto_Bitmap), true);
               if (true) return;
            }
            // Adds a backslash only when the path does not already end in one; for example
            // C:\Fotos becomes C:\Fotos\ before the file name.
            if ( StringUtil.StrCmp(StringUtil.Substring( AV48rutafotos, AV47largo, 1), "\\") == 0 )
            {
               AV45barra = "";
            }
            else
            {
               AV45barra = "\\";
            }
            // Names the file after the person id with no padding; id 1234 gives 1234.jpg in the
            // photo folder.
            AV44file.Source = StringUtil.Trim( AV48rutafotos) + AV45barra + StringUtil.Trim( StringUtil.Str( (decimal)(AV19EvOFunId), 10, 0)) + ".jpg";
            // Tries jpg, then bmp, then gif, and uses the first that exists; AV46ext records which
            // one for S152.
            if ( AV44file.Exists() )
            {
               AV46ext = "jpg";
               AssignAttri("", false, "AV46ext", AV46ext);
               S152 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            else
            {
               AV44file.Source = StringUtil.Trim( AV48rutafotos) + AV45barra + StringUtil.Trim( StringUtil.Str( (decimal)(AV19EvOFunId), 10, 0)) + ".bmp";
               if ( AV44file.Exists() )
               {
                  AV46ext = "bmp";
                  AssignAttri("", false, "AV46ext", AV46ext);
                  S152 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
               }
               else
               {
                  AV44file.Source = StringUtil.Trim( AV48rutafotos) + AV45barra + StringUtil.Trim( StringUtil.Str( (decimal)(AV19EvOFunId), 10, 0)) + ".gif";
                  if ( AV44file.Exists() )
                  {
                     AV46ext = "gif";
                     AssignAttri("", false, "AV46ext", AV46ext);
                     S152 ();
                     if ( returnInSub )
                     {
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  else
                  {
                     // No file in any of the three formats, so the theme fallback image is shown.
                     imgFoto_Bitmap = (String)(context.GetImagePath( "b2afaa80-b1fa-4272-82d6-3402d14cd11f", "", context.GetTheme( )));
                     AssignProp("", false, imgFoto_Internalname, "Bitmap", context.convertURL( context.PathToRelativeUrl( imgFoto_Bitmap)), true);
                     AssignProp("", false, imgFoto_Internalname, "SrcSet", context.GetImageSrcSet( imgFoto_Bitmap), true);
                  }
               }
            }
         }
      }

      /// <summary>
      /// Copies the found photo into the application's tmp folder and points the image control at
      /// it there.
      /// </summary>
      protected void S152( )
      {
         /* 'OBTENCIONFOTO' Routine */
         returnInSub = false;
         GXt_char6 = AV49rutaTomcat;
         new getpathapplication(context ).execute( out  GXt_char6) ;
         // The copy target is the application path plus \tmp\ plus id and extension; id 1234 with
         // jpg gives \tmp\1234.jpg under that path.
         AV49rutaTomcat = GXt_char6 + "\\tmp\\" + StringUtil.Trim( StringUtil.Str( (decimal)(AV19EvOFunId), 10, 0)) + "." + AV46ext;
         AV44file.Copy(AV49rutaTomcat);
         // Error code 0 means the copy worked; the control then uses the matching /tmp/1234.jpg
         // path.
         if ( AV44file.ErrCode == 0 )
         {
            AV50foto = "/tmp/" + StringUtil.Trim( StringUtil.Str( (decimal)(AV19EvOFunId), 10, 0)) + "." + AV46ext;
            imgFoto_Bitmap = (String)(AV50foto);
            AssignProp("", false, imgFoto_Internalname, "Bitmap", context.convertURL( context.PathToRelativeUrl( imgFoto_Bitmap)), true);
            AssignProp("", false, imgFoto_Internalname, "SrcSet", context.GetImageSrcSet( imgFoto_Bitmap), true);
         }
         else
         {
            // On failure the message gives the target path and the file error text, and the image
            // is left unchanged.
            GX_msglist.addItem("Error al copiar a '" + AV49rutaTomcat + "' :" + AV44file.ErrDescription);
         }
      }

      /// <summary>
      /// Sends one outer grid row per competence, walking the collection with 1-based indexes.
      /// </summary>
      private void E164O2( )
      {
         /* Load Routine */
         returnInSub = false;
         AV120GXV1 = 1;
         while ( AV120GXV1 <= AV33SDTResEval.Count )
         {
            // Sets CurrentItem so row rendering and the nested grid read this competence.
            AV33SDTResEval.CurrentItem = (SdtSDTResEvalExt_Competencias)((SdtSDTResEvalExt_Competencias)AV33SDTResEval.Item(AV120GXV1));
            /* Load Method */
            if ( wbStart != -1 )
            {
               // Sets the grid number 159 unless wbStart is -1.
               wbStart = 159;
            }
            sendrow_1592( ) ;
            if ( isFullAjaxMode( ) && ! bGXsfl_159_Refreshing )
            {
               // In full Ajax mode, rows that are not part of a grid refresh are pushed with
               // DoAjaxLoad.
               context.DoAjaxLoad(159, GrdcompetenciasRow);
            }
            AV120GXV1 = (int)(AV120GXV1+1);
         }
      }

      /// <summary>
      /// Loads the nested scale grid for the outer row in nGXsfl_159_idx, setting per row which
      /// controls show and which can be edited.
      /// </summary>
      private void E174O4( )
      {
         /* Grdcompetencias_Load Routine */
         AV120GXV1 = nGXsfl_159_idx ;
         // An outer row index beyond the collection size means there is no competence for it, so
         // no scale rows are sent.
         if ( AV33SDTResEval.Count < AV120GXV1 )
         {
            if (true) return;
         }
         returnInSub = false;
         AV124GXV5 = 1;
         while ( AV124GXV5 <= ((SdtSDTResEvalExt_Competencias)AV33SDTResEval.Item(AV120GXV1)).gxTpr_Escalas.Count )
         {
            ((SdtSDTResEvalExt_Competencias)AV33SDTResEval.Item(AV120GXV1)).gxTpr_Escalas.CurrentItem = (SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV33SDTResEval.Item(AV120GXV1)).gxTpr_Escalas.Item(AV124GXV5));
            // Every row starts editable; the rules below turn editing off when needed.
            cmbavCtlevconeid1.Enabled = 1;
            edtavCtlevingcomentario_Enabled = 1;
            // Takes the type and visibility code from the collection's CurrentItem to choose the
            // controls.
            if ( ((SdtSDTResEvalExt_Competencias)AV33SDTResEval.CurrentItem).gxTpr_Coccomptipo == 1 )
            {
               // Type 1 shows the selection checkbox and grade text and hides the conduct combo
               // and its help image.
               chkavCtlselecc.Visible = 1;
               cmbavCtlevconeid1.Visible = 0;
               imgHelpescalaconducta_Visible = 0;
               edtavCtlcoegrado_Visible = 1;
               edtavCtlevingcomentario_Visible = 1;
               lblTbcomentarios_Visible = 1;
               // Editing is allowed only for visibility code VE in UPD mode; otherwise the
               // checkbox and comment are shown read-only.
               if ( ( StringUtil.StrCmp(((SdtSDTResEvalExt_Competencias)AV33SDTResEval.CurrentItem).gxTpr_Covisuhu, "VE") == 0 ) && ( StringUtil.StrCmp(AV37modo, "UPD") == 0 ) )
               {
                  chkavCtlselecc.Visible = 1;
                  chkavCtlselecc.Enabled = 1;
                  edtavCtlevingcomentario_Enabled = 1;
               }
               else
               {
                  chkavCtlselecc.Visible = 1;
                  chkavCtlselecc.Enabled = 0;
                  edtavCtlevingcomentario_Enabled = 0;
               }
            }
            else if ( ((SdtSDTResEvalExt_Competencias)AV33SDTResEval.CurrentItem).gxTpr_Coccomptipo == 2 )
            {
               // Type 2 shows the conduct combo instead of the checkbox and grade.
               chkavCtlselecc.Visible = 0;
               cmbavCtlevconeid1.Visible = 1;
               edtavCtlcoegrado_Visible = 0;
               // The combo is rebuilt for each scale row: a first item with value 0 and empty
               // text, then one item per grade of the competence's scale set.
               cmbavCtlevconeid1.removeAllItems();
               cmbavCtlevconeid1.addItem(StringUtil.Str( (decimal)(0), 1, 0), "", 0);
               /* Using cursor H004O8 */
               pr_default.execute(6, new Object[] {((SdtSDTResEvalExt_Competencias)AV33SDTResEval.CurrentItem).gxTpr_Coneid});
               while ( (pr_default.getStatus(6) != 101) )
               {
                  A1243ConEId = H004O8_A1243ConEId[0];
                  n1243ConEId = H004O8_n1243ConEId[0];
                  A1248ConEGrado = H004O8_A1248ConEGrado[0];
                  A1247ConEId1 = H004O8_A1247ConEId1[0];
                  cmbavCtlevconeid1.addItem(StringUtil.LTrimStr( (decimal)(A1247ConEId1), 2, 0), A1248ConEGrado, 0);
                  pr_default.readNext(6);
               }
               pr_default.close(6);
               // For VE in UPD mode the combo keeps its enabled state and the comment is editable;
               // otherwise both are disabled.
               if ( ( StringUtil.StrCmp(((SdtSDTResEvalExt_Competencias)AV33SDTResEval.CurrentItem).gxTpr_Covisuhu, "VE") == 0 ) && ( StringUtil.StrCmp(AV37modo, "UPD") == 0 ) )
               {
                  edtavCtlevingcomentario_Enabled = 1;
               }
               else
               {
                  cmbavCtlevconeid1.Enabled = 0;
                  edtavCtlevingcomentario_Enabled = 0;
               }
            }
            /* Load Method */
            if ( wbStart != -1 )
            {
               // Sets the nested grid number 175 unless wbStart is -1.
               wbStart = 175;
            }
            sendrow_1754( ) ;
            if ( isFullAjaxMode( ) && ! bGXsfl_175_Refreshing )
            {
               context.DoAjaxLoad(175, GrdescalasRow);
            }
            AV124GXV5 = (int)(AV124GXV5+1);
         }
         // After all rows the combo's current value goes back to 0.
         cmbavCtlevconeid1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(0), 10, 0)) ;
      }

      /// <summary>
      /// Writes a table holding the absolute score, the relative score and the end date with its
      /// date selector; it is hidden with display:none when tblOcultas_Visible is 0.
      /// </summary>
      protected void wb_table2_330_4O2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            if ( tblOcultas_Visible == 0 )
            {
               sStyleString = sStyleString + "display:none;";
            }
            GxWebStd.gx_table_start( context, tblOcultas_Internalname, tblOcultas_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 333,'',false,'" + sGXsfl_159_idx + "',0)\"";
            // The score field checks input as a decimal with two places and shows the ZZZ9.99
            // picture.
            GxWebStd.gx_single_line_edit( context, edtavEvcalifaeval_Internalname, StringUtil.LTrim( StringUtil.NToC( AV42EvCalifAEval, 7, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV42EvCalifAEval, "ZZZ9.99")), TempTags+" onchange=\""+"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,333);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEvcalifaeval_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 7, "chr", 1, "row", 7, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ResulEvalExt_U.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 334,'',false,'" + sGXsfl_159_idx + "',0)\"";
            // The relative score accepts digits only and shows up to three digits.
            GxWebStd.gx_single_line_edit( context, edtavEvcalifreval_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV43EvCalifREval), 3, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV43EvCalifREval), "ZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,334);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEvcalifreval_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ResulEvalExt_U.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 335,'',false,'" + sGXsfl_159_idx + "',0)\"";
            context.WriteHtmlText( "<div id=\""+edtavEvfecfin_Internalname+"_dp_container"+"\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            // The end date is checked as a day-month-year date, and the date field and selector
            // image are enabled only while edtavEvfecfin_Enabled is not 0.
            GxWebStd.gx_single_line_edit( context, edtavEvfecfin_Internalname, context.localUtil.Format(AV9EvFecFin, "99/99/99"), context.localUtil.Format( AV9EvFecFin, "99/99/99"), TempTags+" onchange=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,335);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEvfecfin_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavEvfecfin_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ResulEvalExt_U.htm");
            GxWebStd.gx_bitmap( context, edtavEvfecfin_Internalname+"_dp_trigger", context.GetImagePath( "61b9b5d3-dff6-4d59-9b00-da61bc2cbe93", "", context.GetTheme( )), "", "", "", "", (edtavEvfecfin_Enabled!=0) ? 1 : 0, 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", 1, false, false, "", "HLP_ResulEvalExt_U.htm");
            context.WriteHtmlTextNl( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // Calls its own end method after closing the table, whether or not anything was
            // written.
            wb_table2_330_4O2e( true) ;
         }
         else
         {
            wb_table2_330_4O2e( false) ;
         }
      }

      /// <summary>
      /// Opens the outermost table and its first cell, then hands on to the next level; with false
      /// nothing is written but the call chain still runs.
      /// </summary>
      protected void wb_table1_2_4O2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "TableContentSize", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td data-align=\"center\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center;vertical-align:top")+"\" class='Table'>") ;
            // The cell is closed later by wb_table3_5_4O2e, so this method leaves it open.
            wb_table3_5_4O2( true) ;
         }
         else
         {
            wb_table3_5_4O2( false) ;
         }
      }

      /// <summary>
      /// Closes the cell, row and table opened in wb_table1_2_4O2, then calls that level's end
      /// method.
      /// </summary>
      protected void wb_table3_5_4O2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_4O2e( true) ;
         }
         else
         {
            wb_table1_2_4O2e( false) ;
         }
      }

      /// <summary>
      /// Opens the centered table inside the outer cell and passes control to the fourth level.
      /// </summary>
      protected void wb_table3_5_4O2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "center", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class=''>") ;
            context.WriteHtmlText( "<td class=''>") ;
            wb_table4_8_4O2( true) ;
         }
         else
         {
            wb_table4_8_4O2( false) ;
         }
      }

      /// <summary>
      /// Closes the table opened in wb_table3_5_4O2 and steps out to its end method, unwinding the
      /// nesting in reverse order.
      /// </summary>
      protected void wb_table4_8_4O2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_5_4O2e( true) ;
         }
         else
         {
            wb_table3_5_4O2e( false) ;
         }
      }

   }
}

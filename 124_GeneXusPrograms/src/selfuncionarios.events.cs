/*
 * Event handlers for a web page where the user marks employees in a grid and hands the marked set
 * back to the caller through the session. The start routine loads a session collection chosen by
 * AV108modo, builds the order combo and default filters, and on a GET sets AV53Carga to "S". The
 * refresh routine resolves descriptions for every "Desde"/"Hasta" filter id. While AV53Carga is
 * "S" it runs S122 to rebuild AV49SDTFuncionarios and then sets the flag to "N", and it recounts
 * marked rows. The Enter routine requires at least one marked row before writing the selection to
 * the session and returning, and the lookup handlers open popups whose return values land in the
 * filter variables.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Data.Common;
using System.Security;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier.Loader;
using GeneXus.Search;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Db.DynamicSchema;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public partial class selfuncionarios : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the start event; the returnInSub check stops here if the routine asked for an early
      /// exit.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E43532 */
         E43532 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine: hides the tblOcultas table, hides a column in modo 1, loads the session
      /// collection and sets filter and order defaults before any refresh runs.
      /// </summary>
      protected void E43532( )
      {
         /* Start Routine */
         returnInSub = false;
         tblOcultas_Visible = 0;
         // The Visible value travels as text, so 0 is sent as "0" through LTrimStr with up to 5
         // digits.
         AssignProp("", false, tblOcultas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblOcultas_Visible), 5, 0), true);
         if ( AV108modo == 1 )
         {
            edtavCtlfuncardesc1_Visible = 0;
            AssignProp("", false, edtavCtlfuncardesc1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlfuncardesc1_Visible), 5, 0), !bGXsfl_143_Refreshing);
         }
         if ( AV108modo == 1 )
         {
            // In modo 1 the collection read from "SDTFuncionariosAnotaciones" is the one the Enter
            // routine later appends to and writes back under the same key. In any other mode
            // AV109SDTFuncionariosPosibles is read instead. Both are parsed as XML with root
            // "SDTFuncionarios".
            AV102SDTFuncionariosExistentes.FromXml(AV55Session.Get("SDTFuncionariosAnotaciones"), null, "SDTFuncionarios", "");
         }
         else
         {
            AV109SDTFuncionariosPosibles.FromXml(AV55Session.Get("SDTFuncionariosPosibles"), null, "SDTFuncionarios", "");
         }
         // The combo is emptied before it is filled, so repeated starts do not duplicate items;
         // value 1 orders by number and value 2 by surname/name, and AV100Orden defaults to 1.
         cmbavOrden.removeAllItems();
         cmbavOrden.addItem("1", "N°", 0);
         cmbavOrden.addItem("2", "Apellido/nombre", 0);
         // All three filters are first blanked to a single space, then AV19FunActEgr is
         // overwritten with "A". The net defaults are "A", " " and " ".
         AV19FunActEgr = " ";
         AssignAttri("", false, "AV19FunActEgr", AV19FunActEgr);
         AV20FunAdmObr = " ";
         AssignAttri("", false, "AV20FunAdmObr", AV20FunAdmObr);
         AV21FunMenJor = " ";
         AssignAttri("", false, "AV21FunMenJor", AV21FunMenJor);
         AV100Orden = 1;
         AssignAttri("", false, "AV100Orden", StringUtil.Str( (decimal)(AV100Orden), 1, 0));
         AV19FunActEgr = "A";
         AssignAttri("", false, "AV19FunActEgr", AV19FunActEgr);
         // Only a GET request clears the "SDTFuncionariosAnt" and "CargaDesde" session keys and
         // sets AV53Carga to "S", so the next refresh builds the grid. On a POST, AV53Carga keeps
         // its current value.
         if ( StringUtil.StrCmp(AV91httpRequest.Method, "GET") == 0 )
         {
            AV55Session.Remove("SDTFuncionariosAnt");
            AV55Session.Remove("CargaDesde");
            AV53Carga = "S";
            AssignAttri("", false, "AV53Carga", AV53Carga);
         }
      }

      /// <summary>
      /// Load routine: points the collection's CurrentItem at the row being loaded, runs S112, then
      /// forces AV53Carga to "S" and refreshes the grid with every filter value.
      /// </summary>
      protected void E11532( )
      {
         /* Load Routine */
         AV118GXV1 = (int)(nGXsfl_143_idx+GRDFUNCIONARIOS_nFirstRecordOnPage);
         if ( ( AV118GXV1 > 0 ) && ( AV49SDTFuncionarios.Count >= AV118GXV1 ) )
         {
            AV49SDTFuncionarios.CurrentItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.Item(AV118GXV1));
         }
         returnInSub = false;
         S112 ();
         // If S112 set returnInSub, the routine ends before the flag change and the grid refresh.
         if (returnInSub) return;
         AV53Carga = "S";
         AssignAttri("", false, "AV53Carga", AV53Carga);
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDTFuncionarios", AV49SDTFuncionarios);
         // The row index is saved before the refresh call and restored after it, so the row being
         // processed keeps its position. The string form is then rebuilt as four zero-padded
         // digits, for example 7 becomes "0007", and the row control properties are derived again.
         nGXsfl_143_bak_idx = nGXsfl_143_idx;
         gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV26CarIdDesde, AV27CarIdHasta, AV8TraIdDesde, AV30TraIdHasta, AV22CCIdDesde, AV24CCIdHasta, AV16CobIdDesde, AV32CobIdHasta, AV14GHIdDesde, AV34GHIdHasta, AV12LocIdDesde, AV36LocIdHasta, AV53Carga, AV114Seleccion, AV49SDTFuncionarios, A81FunId, A84FunApeNom, AV100Orden, A118FunActEgr, AV19FunActEgr, A121FunAdmObr, AV20FunAdmObr, A122FunMenJor, AV21FunMenJor, A524CobId, A395GHId, A522LocId, AV108modo, A125FunCarId, AV107FuncionarioVa, A126FunCarDesc, AV102SDTFuncionariosExistentes, AV56FunId, AV109SDTFuncionariosPosibles, AV106FunCarId, A151FunFecBaja, A147FunFecReco, A82FunAL, A129TraId, A213FunCCId, AV9TraDescDesde, AV31TraDescHasta) ;
         nGXsfl_143_idx = nGXsfl_143_bak_idx;
         sGXsfl_143_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0");
         SubsflControlProps_1432( ) ;
      }

      /// <summary>
      /// Refresh routine. Once gx_refresh_fired is true, any further call returns at once, so the
      /// lookups, grid load and count below run a single time while the flag stays set.
      /// </summary>
      protected void E44532( )
      {
         /* Refresh Routine */
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         returnInSub = false;
         // Each pair of calls fills the description for a "Desde" or "Hasta" id, using GXt_char1
         // as a scratch buffer for the procedure's out or ref argument.
         GXt_char1 = AV28CarDescDesde;
         new pgetcardesc1(context ).execute(  AV26CarIdDesde, out  GXt_char1) ;
         AV28CarDescDesde = GXt_char1;
         AssignAttri("", false, "AV28CarDescDesde", AV28CarDescDesde);
         GXt_char1 = AV29CarDescHasta;
         new pgetcardesc1(context ).execute(  AV27CarIdHasta, out  GXt_char1) ;
         AV29CarDescHasta = GXt_char1;
         AssignAttri("", false, "AV29CarDescHasta", AV29CarDescHasta);
         GXt_char1 = AV9TraDescDesde;
         new pgettradesc(context ).execute(  AV8TraIdDesde, out  GXt_char1) ;
         AV9TraDescDesde = GXt_char1;
         AssignAttri("", false, "AV9TraDescDesde", AV9TraDescDesde);
         GXt_char1 = AV31TraDescHasta;
         new pgettradesc(context ).execute(  AV30TraIdHasta, out  GXt_char1) ;
         AV31TraDescHasta = GXt_char1;
         AssignAttri("", false, "AV31TraDescHasta", AV31TraDescHasta);
         GXt_char1 = AV23CCDescDesde;
         // pgetdesccosto takes the id by ref, so the call may change AV22CCIdDesde itself; that is
         // why the id is assigned to the page again before its description.
         new pgetdesccosto(context ).execute( ref  AV22CCIdDesde, ref  GXt_char1) ;
         AssignAttri("", false, "AV22CCIdDesde", AV22CCIdDesde);
         AV23CCDescDesde = GXt_char1;
         AssignAttri("", false, "AV23CCDescDesde", AV23CCDescDesde);
         GXt_char1 = AV25CCDescHasta;
         new pgetdesccosto(context ).execute( ref  AV24CCIdHasta, ref  GXt_char1) ;
         AssignAttri("", false, "AV24CCIdHasta", AV24CCIdHasta);
         AV25CCDescHasta = GXt_char1;
         AssignAttri("", false, "AV25CCDescHasta", AV25CCDescHasta);
         GXt_char1 = AV17CobDescDesde;
         new pgetdeslugcobro(context ).execute(  AV16CobIdDesde, out  GXt_char1) ;
         AV17CobDescDesde = GXt_char1;
         AssignAttri("", false, "AV17CobDescDesde", AV17CobDescDesde);
         GXt_char1 = AV33CobDescHasta;
         new pgetdeslugcobro(context ).execute(  AV32CobIdHasta, out  GXt_char1) ;
         AV33CobDescHasta = GXt_char1;
         AssignAttri("", false, "AV33CobDescHasta", AV33CobDescHasta);
         GXt_char1 = AV15GHDescDesde;
         // Like the cost-centre lookup, pgetdesturno gets the id by ref, so the id is assigned
         // back to the page along with the description.
         new pgetdesturno(context ).execute( ref  AV14GHIdDesde, ref  GXt_char1) ;
         AssignAttri("", false, "AV14GHIdDesde", AV14GHIdDesde);
         AV15GHDescDesde = GXt_char1;
         AssignAttri("", false, "AV15GHDescDesde", AV15GHDescDesde);
         GXt_char1 = AV35GHDescHasta;
         new pgetdesturno(context ).execute( ref  AV34GHIdHasta, ref  GXt_char1) ;
         AssignAttri("", false, "AV34GHIdHasta", AV34GHIdHasta);
         AV35GHDescHasta = GXt_char1;
         AssignAttri("", false, "AV35GHDescHasta", AV35GHDescHasta);
         GXt_char1 = AV13LocDescDesde;
         new pgetdeslocal(context ).execute(  AV12LocIdDesde, out  GXt_char1) ;
         AV13LocDescDesde = GXt_char1;
         AssignAttri("", false, "AV13LocDescDesde", AV13LocDescDesde);
         GXt_char1 = AV37LocDescHasta;
         new pgetdeslocal(context ).execute(  AV36LocIdHasta, out  GXt_char1) ;
         AV37LocDescHasta = GXt_char1;
         AssignAttri("", false, "AV37LocDescHasta", AV37LocDescHasta);
         // "S" means the grid collection must be rebuilt. S122 ('CARGAGRILLA') does that, and
         // setting the flag to "N" lets later refreshes reuse the collection. If S122 requests an
         // early return, the flag stays "S" and the image and count steps are skipped.
         if ( StringUtil.StrCmp(AV53Carga, "S") == 0 )
         {
            /* Execute user subroutine: 'CARGAGRILLA' */
            S122 ();
            if (returnInSub) return;
            AV53Carga = "N";
            AssignAttri("", false, "AV53Carga", AV53Carga);
         }
         // AV114Seleccion equal to 0 selects one image and any other value selects the second. In
         // each branch the Bitmap uses the themed path when AV115imgSeleccionar is not blank, and
         // otherwise falls back to the AV125Imgseleccionar_GXI URL. The properties are sent twice,
         // the second time after AV125Imgseleccionar_GXI has been recomputed.
         if ( AV114Seleccion == 0 )
         {
            AV115imgSeleccionar = context.GetImagePath( "9f50f564-ccb9-4e21-a80b-25923d6ca47b", "", context.GetTheme( ));
            AssignProp("", false, imgavImgseleccionar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV115imgSeleccionar)) ? AV125Imgseleccionar_GXI : context.convertURL( context.PathToRelativeUrl( AV115imgSeleccionar))), true);
            AssignProp("", false, imgavImgseleccionar_Internalname, "SrcSet", context.GetImageSrcSet( AV115imgSeleccionar), true);
            AV125Imgseleccionar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "9f50f564-ccb9-4e21-a80b-25923d6ca47b", "", context.GetTheme( )));
            AssignProp("", false, imgavImgseleccionar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV115imgSeleccionar)) ? AV125Imgseleccionar_GXI : context.convertURL( context.PathToRelativeUrl( AV115imgSeleccionar))), true);
            AssignProp("", false, imgavImgseleccionar_Internalname, "SrcSet", context.GetImageSrcSet( AV115imgSeleccionar), true);
         }
         else
         {
            AV115imgSeleccionar = context.GetImagePath( "cb1da08c-f39f-4956-85f2-cc7fcbc95a08", "", context.GetTheme( ));
            AssignProp("", false, imgavImgseleccionar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV115imgSeleccionar)) ? AV125Imgseleccionar_GXI : context.convertURL( context.PathToRelativeUrl( AV115imgSeleccionar))), true);
            AssignProp("", false, imgavImgseleccionar_Internalname, "SrcSet", context.GetImageSrcSet( AV115imgSeleccionar), true);
            AV125Imgseleccionar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "cb1da08c-f39f-4956-85f2-cc7fcbc95a08", "", context.GetTheme( )));
            AssignProp("", false, imgavImgseleccionar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV115imgSeleccionar)) ? AV125Imgseleccionar_GXI : context.convertURL( context.PathToRelativeUrl( AV115imgSeleccionar))), true);
            AssignProp("", false, imgavImgseleccionar_Internalname, "SrcSet", context.GetImageSrcSet( AV115imgSeleccionar), true);
         }
         // The count starts again from zero on each refresh and covers only items whose Marcado is
         // exactly 1; for example, 5 items with two marked give 2. An empty collection gives 0.
         AV48CantSeleccionados = 0;
         AssignAttri("", false, "AV48CantSeleccionados", StringUtil.LTrimStr( (decimal)(AV48CantSeleccionados), 6, 0));
         AV126GXV8 = 1;
         while ( AV126GXV8 <= AV49SDTFuncionarios.Count )
         {
            AV50SDTFuncionariosItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.Item(AV126GXV8));
            if ( AV50SDTFuncionariosItem.gxTpr_Marcado == 1 )
            {
               AV48CantSeleccionados = (int)(AV48CantSeleccionados+1);
               AssignAttri("", false, "AV48CantSeleccionados", StringUtil.LTrimStr( (decimal)(AV48CantSeleccionados), 6, 0));
            }
            AV126GXV8 = (int)(AV126GXV8+1);
         }
         // The whole collection, with any rows rebuilt by S122, is sent back so the client grid
         // matches the server state.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDTFuncionarios", AV49SDTFuncionarios);
      }

      /// <summary>
      /// Enter key handler; it runs the 'Volver' event and honours its early-return flag.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: E12532 */
         E12532 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// 'Volver' routine: checks that at least one row is marked, stores the marked rows in the
      /// session under a key chosen by AV108modo, then closes the page.
      /// </summary>
      protected void E12532( )
      {
         /* 'Volver' Routine */
         AV118GXV1 = (int)(nGXsfl_143_idx+GRDFUNCIONARIOS_nFirstRecordOnPage);
         if ( ( AV118GXV1 > 0 ) && ( AV49SDTFuncionarios.Count >= AV118GXV1 ) )
         {
            AV49SDTFuncionarios.CurrentItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.Item(AV118GXV1));
         }
         returnInSub = false;
         // AV92Mal starts at "S" (nothing marked) and becomes "N" at the first row with Marcado 1,
         // where the loop stops. An empty collection or no marked rows leaves "S", which adds the
         // error message and keeps the user on the page.
         AV92Mal = "S";
         AV127GXV9 = 1;
         while ( AV127GXV9 <= AV49SDTFuncionarios.Count )
         {
            AV50SDTFuncionariosItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.Item(AV127GXV9));
            if ( AV50SDTFuncionariosItem.gxTpr_Marcado == 1 )
            {
               AV92Mal = "N";
               if (true) break;
            }
            AV127GXV9 = (int)(AV127GXV9+1);
         }
         if ( StringUtil.StrCmp(AV92Mal, "S") == 0 )
         {
            GX_msglist.addItem("Debe seleccionar al menos un funcionario");
         }
         if ( StringUtil.StrCmp(AV92Mal, "N") == 0 )
         {
            // In modo 1 each marked row is appended to the existing collection loaded at start. No
            // duplicate check is made, so an id already present is added again. "CargaDesde" is
            // set to "3" and the collection is saved back under its original key.
            if ( AV108modo == 1 )
            {
               AV128GXV10 = 1;
               while ( AV128GXV10 <= AV49SDTFuncionarios.Count )
               {
                  AV50SDTFuncionariosItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.Item(AV128GXV10));
                  if ( AV50SDTFuncionariosItem.gxTpr_Marcado == 1 )
                  {
                     // A new item is built for each marked row and only its Funid is copied; its
                     // other fields keep their defaults.
                     AV103SDTFuncionariosExistentesItem = new SdtSDTFuncionarios_SDTFuncionariosItem(context);
                     AV103SDTFuncionariosExistentesItem.gxTpr_Funid = AV50SDTFuncionariosItem.gxTpr_Funid;
                     AV102SDTFuncionariosExistentes.Add(AV103SDTFuncionariosExistentesItem, 0);
                  }
                  AV128GXV10 = (int)(AV128GXV10+1);
               }
               AV55Session.Set("CargaDesde", "3");
               AV55Session.Set("SDTFuncionariosAnotaciones", AV102SDTFuncionariosExistentes.ToXml(false, true, "SDTFuncionarios", ""));
            }
            else
            {
               // In other modes the target is cleared first, so it holds only this submission's
               // marked rows with id, name, FunCarId and FunCarDesc1, saved under
               // "SDTSelFuncionarios".
               AV112SDTSelFuncionarios.Clear();
               AV129GXV11 = 1;
               while ( AV129GXV11 <= AV49SDTFuncionarios.Count )
               {
                  AV50SDTFuncionariosItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.Item(AV129GXV11));
                  if ( AV50SDTFuncionariosItem.gxTpr_Marcado == 1 )
                  {
                     AV113SDTSelFuncionariosItem = new SdtSDTFuncionarios_SDTFuncionariosItem(context);
                     AV113SDTSelFuncionariosItem.gxTpr_Funid = AV50SDTFuncionariosItem.gxTpr_Funid;
                     AV113SDTSelFuncionariosItem.gxTpr_Funapenom = AV50SDTFuncionariosItem.gxTpr_Funapenom;
                     AV113SDTSelFuncionariosItem.gxTpr_Funcarid = AV50SDTFuncionariosItem.gxTpr_Funcarid;
                     AV113SDTSelFuncionariosItem.gxTpr_Funcardesc1 = AV50SDTFuncionariosItem.gxTpr_Funcardesc1;
                     AV112SDTSelFuncionarios.Add(AV113SDTSelFuncionariosItem, 0);
                  }
                  AV129GXV11 = (int)(AV129GXV11+1);
               }
               AV55Session.Set("SDTSelFuncionarios", AV112SDTSelFuncionarios.ToXml(false, true, "SDTFuncionarios", ""));
            }
            // The page returns to its caller with no parameters. returnInSub is set to true so
            // GXEnter stops right after this event.
            context.setWebReturnParms(new Object[] {});
            context.setWebReturnParmsMetadata(new Object[] {});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = (short)(1);
            returnInSub = true;
            if (true) return;
         }
         // Only reached when nothing was marked, so the page stays and the existing collection is
         // sent back unchanged.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SDTFuncionariosExistentes", AV102SDTFuncionariosExistentes);
      }

      /// <summary>
      /// Opens a 400x400 lookup popup (gx00o0.aspx) seeded with the right-trimmed AV22CCIdDesde as
      /// pCCId; the chosen value comes back into AV22CCIdDesde.
      /// </summary>
      protected void E13532( )
      {
         /* 'MostarCC' Routine */
         returnInSub = false;
         AV38window.Url = formatLink("gx00o0.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV22CCIdDesde))}, new string[] {"pCCId"}) ;
         AV38window.SetReturnParms(new Object[] {"AV22CCIdDesde"});
         AV38window.Width = 400;
         AV38window.Height = 400;
         context.NewWindow(AV38window);
         context.DoAjaxRefresh();
         // When gx_BV143 is set, the grid is refreshed with the current filters, using the same
         // save-and-restore of the row index as the load routine.
         if ( gx_BV143 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDTFuncionarios", AV49SDTFuncionarios);
            nGXsfl_143_bak_idx = nGXsfl_143_idx;
            gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV26CarIdDesde, AV27CarIdHasta, AV8TraIdDesde, AV30TraIdHasta, AV22CCIdDesde, AV24CCIdHasta, AV16CobIdDesde, AV32CobIdHasta, AV14GHIdDesde, AV34GHIdHasta, AV12LocIdDesde, AV36LocIdHasta, AV53Carga, AV114Seleccion, AV49SDTFuncionarios, A81FunId, A84FunApeNom, AV100Orden, A118FunActEgr, AV19FunActEgr, A121FunAdmObr, AV20FunAdmObr, A122FunMenJor, AV21FunMenJor, A524CobId, A395GHId, A522LocId, AV108modo, A125FunCarId, AV107FuncionarioVa, A126FunCarDesc, AV102SDTFuncionariosExistentes, AV56FunId, AV109SDTFuncionariosPosibles, AV106FunCarId, A151FunFecBaja, A147FunFecReco, A82FunAL, A129TraId, A213FunCCId, AV9TraDescDesde, AV31TraDescHasta) ;
            nGXsfl_143_idx = nGXsfl_143_bak_idx;
            sGXsfl_143_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0");
            SubsflControlProps_1432( ) ;
         }
      }

      /// <summary>
      /// Same lookup as the "Desde" cost centre, but it reads and fills AV24CCIdHasta and uses a
      /// 350x350 window.
      /// </summary>
      protected void E14532( )
      {
         /* 'MostarCC2' Routine */
         returnInSub = false;
         AV38window.Url = formatLink("gx00o0.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV24CCIdHasta))}, new string[] {"pCCId"}) ;
         AV38window.SetReturnParms(new Object[] {"AV24CCIdHasta"});
         AV38window.Width = 350;
         AV38window.Height = 350;
         context.NewWindow(AV38window);
         context.DoAjaxRefresh();
         if ( gx_BV143 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDTFuncionarios", AV49SDTFuncionarios);
            nGXsfl_143_bak_idx = nGXsfl_143_idx;
            gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV26CarIdDesde, AV27CarIdHasta, AV8TraIdDesde, AV30TraIdHasta, AV22CCIdDesde, AV24CCIdHasta, AV16CobIdDesde, AV32CobIdHasta, AV14GHIdDesde, AV34GHIdHasta, AV12LocIdDesde, AV36LocIdHasta, AV53Carga, AV114Seleccion, AV49SDTFuncionarios, A81FunId, A84FunApeNom, AV100Orden, A118FunActEgr, AV19FunActEgr, A121FunAdmObr, AV20FunAdmObr, A122FunMenJor, AV21FunMenJor, A524CobId, A395GHId, A522LocId, AV108modo, A125FunCarId, AV107FuncionarioVa, A126FunCarDesc, AV102SDTFuncionariosExistentes, AV56FunId, AV109SDTFuncionariosPosibles, AV106FunCarId, A151FunFecBaja, A147FunFecReco, A82FunAL, A129TraId, A213FunCCId, AV9TraDescDesde, AV31TraDescHasta) ;
            nGXsfl_143_idx = nGXsfl_143_bak_idx;
            sGXsfl_143_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0");
            SubsflControlProps_1432( ) ;
         }
      }

      /// <summary>
      /// Opens gx00j0.aspx with the numeric AV26CarIdDesde formatted as up to 4 digits with no
      /// leading spaces (12 becomes "12"); the result returns into AV26CarIdDesde.
      /// </summary>
      protected void E15532( )
      {
         /* 'Mostrarcar' Routine */
         returnInSub = false;
         AV38window.Url = formatLink("gx00j0.aspx", new object[] {UrlEncode(StringUtil.LTrimStr( (decimal)(AV26CarIdDesde), 4, 0))}, new string[] {"pCarId"}) ;
         AV38window.SetReturnParms(new Object[] {"AV26CarIdDesde"});
         AV38window.Width = 300;
         AV38window.Height = 350;
         context.NewWindow(AV38window);
         context.DoAjaxRefresh();
         if ( gx_BV143 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDTFuncionarios", AV49SDTFuncionarios);
            nGXsfl_143_bak_idx = nGXsfl_143_idx;
            gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV26CarIdDesde, AV27CarIdHasta, AV8TraIdDesde, AV30TraIdHasta, AV22CCIdDesde, AV24CCIdHasta, AV16CobIdDesde, AV32CobIdHasta, AV14GHIdDesde, AV34GHIdHasta, AV12LocIdDesde, AV36LocIdHasta, AV53Carga, AV114Seleccion, AV49SDTFuncionarios, A81FunId, A84FunApeNom, AV100Orden, A118FunActEgr, AV19FunActEgr, A121FunAdmObr, AV20FunAdmObr, A122FunMenJor, AV21FunMenJor, A524CobId, A395GHId, A522LocId, AV108modo, A125FunCarId, AV107FuncionarioVa, A126FunCarDesc, AV102SDTFuncionariosExistentes, AV56FunId, AV109SDTFuncionariosPosibles, AV106FunCarId, A151FunFecBaja, A147FunFecReco, A82FunAL, A129TraId, A213FunCCId, AV9TraDescDesde, AV31TraDescHasta) ;
            nGXsfl_143_idx = nGXsfl_143_bak_idx;
            sGXsfl_143_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0");
            SubsflControlProps_1432( ) ;
         }
      }

      /// <summary>
      /// Same lookup as the "Desde" one, but it seeds from and returns into AV27CarIdHasta.
      /// </summary>
      protected void E16532( )
      {
         /* 'Mostrarcar2' Routine */
         returnInSub = false;
         AV38window.Url = formatLink("gx00j0.aspx", new object[] {UrlEncode(StringUtil.LTrimStr( (decimal)(AV27CarIdHasta), 4, 0))}, new string[] {"pCarId"}) ;
         AV38window.SetReturnParms(new Object[] {"AV27CarIdHasta"});
         AV38window.Width = 300;
         AV38window.Height = 350;
         context.NewWindow(AV38window);
         context.DoAjaxRefresh();
         if ( gx_BV143 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDTFuncionarios", AV49SDTFuncionarios);
            nGXsfl_143_bak_idx = nGXsfl_143_idx;
            gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV26CarIdDesde, AV27CarIdHasta, AV8TraIdDesde, AV30TraIdHasta, AV22CCIdDesde, AV24CCIdHasta, AV16CobIdDesde, AV32CobIdHasta, AV14GHIdDesde, AV34GHIdHasta, AV12LocIdDesde, AV36LocIdHasta, AV53Carga, AV114Seleccion, AV49SDTFuncionarios, A81FunId, A84FunApeNom, AV100Orden, A118FunActEgr, AV19FunActEgr, A121FunAdmObr, AV20FunAdmObr, A122FunMenJor, AV21FunMenJor, A524CobId, A395GHId, A522LocId, AV108modo, A125FunCarId, AV107FuncionarioVa, A126FunCarDesc, AV102SDTFuncionariosExistentes, AV56FunId, AV109SDTFuncionariosPosibles, AV106FunCarId, A151FunFecBaja, A147FunFecReco, A82FunAL, A129TraId, A213FunCCId, AV9TraDescDesde, AV31TraDescHasta) ;
            nGXsfl_143_idx = nGXsfl_143_bak_idx;
            sGXsfl_143_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0");
            SubsflControlProps_1432( ) ;
         }
      }

      /// <summary>
      /// Passes both AV8TraIdDesde (up to 3 digits) and AV9TraDescDesde to gx01m0.aspx, and both
      /// come back, so id and description are updated together.
      /// </summary>
      protected void E17532( )
      {
         /* 'MostrarTra' Routine */
         returnInSub = false;
         AV38window.Url = formatLink("gx01m0.aspx", new object[] {UrlEncode(StringUtil.LTrimStr( (decimal)(AV8TraIdDesde), 3, 0)),UrlEncode(StringUtil.RTrim(AV9TraDescDesde))}, new string[] {"pTraId","pTraDesc"}) ;
         AV38window.SetReturnParms(new Object[] {"AV8TraIdDesde","AV9TraDescDesde"});
         AV38window.Width = 300;
         AV38window.Height = 350;
         context.NewWindow(AV38window);
         context.DoAjaxRefresh();
         if ( gx_BV143 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDTFuncionarios", AV49SDTFuncionarios);
            nGXsfl_143_bak_idx = nGXsfl_143_idx;
            gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV26CarIdDesde, AV27CarIdHasta, AV8TraIdDesde, AV30TraIdHasta, AV22CCIdDesde, AV24CCIdHasta, AV16CobIdDesde, AV32CobIdHasta, AV14GHIdDesde, AV34GHIdHasta, AV12LocIdDesde, AV36LocIdHasta, AV53Carga, AV114Seleccion, AV49SDTFuncionarios, A81FunId, A84FunApeNom, AV100Orden, A118FunActEgr, AV19FunActEgr, A121FunAdmObr, AV20FunAdmObr, A122FunMenJor, AV21FunMenJor, A524CobId, A395GHId, A522LocId, AV108modo, A125FunCarId, AV107FuncionarioVa, A126FunCarDesc, AV102SDTFuncionariosExistentes, AV56FunId, AV109SDTFuncionariosPosibles, AV106FunCarId, A151FunFecBaja, A147FunFecReco, A82FunAL, A129TraId, A213FunCCId, AV9TraDescDesde, AV31TraDescHasta) ;
            nGXsfl_143_idx = nGXsfl_143_bak_idx;
            sGXsfl_143_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0");
            SubsflControlProps_1432( ) ;
         }
      }

   }

}

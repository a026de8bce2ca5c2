/*
 * Drives a search form whose criteria live in one object, AV13SDTFunBuscar, with six collections:
 * FunDatPers, FunFamiliar, FunDatCargo, FunEducacion, FunIdioma and FunDocumentos. The refresh
 * handler applies a confirmed pending removal, reloads the object from the web session under the
 * key "SDTFunBuscar", and sets each section's icons, tooltips and visibility from the collection
 * sizes. The grid-load handler walks FunDatPers and turns coded values into readable text, sending
 * one row per item. The Enter handler selects each collection's current row, saves the object to
 * the session and, if AV18mal is "N", runs the search. That session copy is the shared state, so
 * every change is written to it before the refresh reads it back.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Application;
using GeneXus.Metadata;
using System.Xml.Serialization;

namespace GeneXus.Programs {
   public partial class funbuscar : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Later calls return at once while gx_refresh_fired is true, because this routine sets the
      /// flag itself before doing any work. The confirmed action is carried in three fields:
      /// AV12respuesta holds the answer, AV11proceso names the section and AV17index gives the row.
      /// </summary>
      protected void E253E2( )
      {
         /* Refresh Routine */
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         returnInSub = false;
         // Only an answer of "S" applies the pending action. Datos, Docum, Cargo and Familiar
         // clear their whole collection. Educa and Idioma remove only the item at AV17index and
         // then run 'INICIODELNIVEL'. An unknown AV11proceso changes no collection, but the three
         // fields are still cleared below.
         if ( StringUtil.StrCmp(AV12respuesta, "S") == 0 )
         {
            if ( StringUtil.StrCmp(AV11proceso, "Datos") == 0 )
            {
               AV13SDTFunBuscar.gxTpr_Fundatpers.Clear();
               // Each gx_BV flag is raised together with the change to its collection. Its number
               // matches the grid index the Enter handler uses for that collection, so gx_BV30
               // pairs with nGXsfl_30_idx and FunDatPers.
               gx_BV30 = true;
               // The changed object must be written to the session here. The reload near the end
               // of this routine replaces AV13SDTFunBuscar with the session copy, so without this
               // step the cleared data would come back.
               AV6Websession.Set("SDTFunBuscar", AV13SDTFunBuscar.ToXml(false, true));
            }
            else
            {
               if ( StringUtil.StrCmp(AV11proceso, "Educa") == 0 )
               {
                  // Collection indexes in this code start at 1, as the loops over Item() show. The
                  // index is held as a wider number and cast to int for RemoveItem.
                  AV13SDTFunBuscar.gxTpr_Funeducacion.RemoveItem((int)(AV17index));
                  gx_BV102 = true;
                  /* Execute user subroutine: 'INICIODELNIVEL' */
                  S122 ();
                  // If 'INICIODELNIVEL' sets returnInSub, the routine stops before the session
                  // save and before the three action fields are cleared. The reload and the icon
                  // and visibility updates below are also skipped.
                  if (returnInSub) return;
                  AV6Websession.Set("SDTFunBuscar", AV13SDTFunBuscar.ToXml(false, true));
               }
               else
               {
                  if ( StringUtil.StrCmp(AV11proceso, "Idioma") == 0 )
                  {
                     AV13SDTFunBuscar.gxTpr_Funidioma.RemoveItem((int)(AV17index));
                     gx_BV131 = true;
                     /* Execute user subroutine: 'INICIODELNIVEL' */
                     S122 ();
                     if (returnInSub) return;
                     AV6Websession.Set("SDTFunBuscar", AV13SDTFunBuscar.ToXml(false, true));
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV11proceso, "Docum") == 0 )
                     {
                        AV13SDTFunBuscar.gxTpr_Fundocumentos.Clear();
                        gx_BV156 = true;
                        AV6Websession.Set("SDTFunBuscar", AV13SDTFunBuscar.ToXml(false, true));
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(AV11proceso, "Cargo") == 0 )
                        {
                           AV13SDTFunBuscar.gxTpr_Fundatcargo.Clear();
                           gx_BV79 = true;
                           AV6Websession.Set("SDTFunBuscar", AV13SDTFunBuscar.ToXml(false, true));
                        }
                        else
                        {
                           if ( StringUtil.StrCmp(AV11proceso, "Familiar") == 0 )
                           {
                              AV13SDTFunBuscar.gxTpr_Funfamiliar.Clear();
                              gx_BV55 = true;
                              AV6Websession.Set("SDTFunBuscar", AV13SDTFunBuscar.ToXml(false, true));
                           }
                        }
                     }
                  }
               }
            }
            // Clearing the section name, the answer and the index, and pushing each to the client,
            // stops the same removal from being applied again on the next refresh.
            AV11proceso = "";
            AssignAttri("", false, "AV11proceso", AV11proceso);
            AV12respuesta = "";
            AssignAttri("", false, "AV12respuesta", AV12respuesta);
            AV17index = 0;
            AssignAttri("", false, "AV17index", StringUtil.LTrimStr( (decimal)(AV17index), 10, 0));
         }
         // The object is always rebuilt from the session XML, whether or not a removal ran. This
         // reload is why every branch above saves to the session first.
         AV13SDTFunBuscar.FromXml(AV6Websession.Get("SDTFunBuscar"), null, "", "");
         gx_BV30 = true;
         // An empty FunDatPers shows the "Agregar" image and tooltip and hides the delete image. A
         // non-empty one shows the other image with "Modificar" and shows the delete image. The
         // same rule is repeated for FunFamiliar, FunDatCargo and FunDocumentos, but it is not
         // applied to FunEducacion or FunIdioma.
         if ( AV13SDTFunBuscar.gxTpr_Fundatpers.Count == 0 )
         {
            imgImgmodifdatos_Bitmap = context.GetImagePath( "b0b23fbe-fe16-4828-832b-67ead8087e2e", "", context.GetTheme( ));
            AssignProp("", false, imgImgmodifdatos_Internalname, "Bitmap", context.convertURL( context.PathToRelativeUrl( imgImgmodifdatos_Bitmap)), true);
            AssignProp("", false, imgImgmodifdatos_Internalname, "SrcSet", context.GetImageSrcSet( imgImgmodifdatos_Bitmap), true);
            imgImgmodifdatos_Tooltiptext = "Agregar";
            AssignProp("", false, imgImgmodifdatos_Internalname, "Tooltiptext", imgImgmodifdatos_Tooltiptext, true);
            imgImgeliminadatos_Visible = 0;
            AssignProp("", false, imgImgeliminadatos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgeliminadatos_Visible), 5, 0), true);
         }
         else
         {
            imgImgmodifdatos_Bitmap = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
            AssignProp("", false, imgImgmodifdatos_Internalname, "Bitmap", context.convertURL( context.PathToRelativeUrl( imgImgmodifdatos_Bitmap)), true);
            AssignProp("", false, imgImgmodifdatos_Internalname, "SrcSet", context.GetImageSrcSet( imgImgmodifdatos_Bitmap), true);
            imgImgmodifdatos_Tooltiptext = "Modificar";
            AssignProp("", false, imgImgmodifdatos_Internalname, "Tooltiptext", imgImgmodifdatos_Tooltiptext, true);
            imgImgeliminadatos_Visible = 1;
            AssignProp("", false, imgImgeliminadatos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgeliminadatos_Visible), 5, 0), true);
         }
         // Same add or modify switch, driven here by the FunFamiliar count.
         if ( AV13SDTFunBuscar.gxTpr_Funfamiliar.Count == 0 )
         {
            imgImgmodiffamiliar_Bitmap = context.GetImagePath( "b0b23fbe-fe16-4828-832b-67ead8087e2e", "", context.GetTheme( ));
            AssignProp("", false, imgImgmodiffamiliar_Internalname, "Bitmap", context.convertURL( context.PathToRelativeUrl( imgImgmodiffamiliar_Bitmap)), true);
            AssignProp("", false, imgImgmodiffamiliar_Internalname, "SrcSet", context.GetImageSrcSet( imgImgmodiffamiliar_Bitmap), true);
            imgImgmodiffamiliar_Tooltiptext = "Agregar";
            AssignProp("", false, imgImgmodiffamiliar_Internalname, "Tooltiptext", imgImgmodiffamiliar_Tooltiptext, true);
            imgImgeliminafamiliar_Visible = 0;
            AssignProp("", false, imgImgeliminafamiliar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgeliminafamiliar_Visible), 5, 0), true);
         }
         else
         {
            imgImgmodiffamiliar_Bitmap = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
            AssignProp("", false, imgImgmodiffamiliar_Internalname, "Bitmap", context.convertURL( context.PathToRelativeUrl( imgImgmodiffamiliar_Bitmap)), true);
            AssignProp("", false, imgImgmodiffamiliar_Internalname, "SrcSet", context.GetImageSrcSet( imgImgmodiffamiliar_Bitmap), true);
            imgImgmodiffamiliar_Tooltiptext = "Modificar";
            AssignProp("", false, imgImgmodiffamiliar_Internalname, "Tooltiptext", imgImgmodiffamiliar_Tooltiptext, true);
            imgImgeliminafamiliar_Visible = 1;
            AssignProp("", false, imgImgeliminafamiliar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgeliminafamiliar_Visible), 5, 0), true);
         }
         // Same add or modify switch, driven here by the FunDatCargo count.
         if ( AV13SDTFunBuscar.gxTpr_Fundatcargo.Count == 0 )
         {
            imgImgmodifdatoscargo_Bitmap = context.GetImagePath( "b0b23fbe-fe16-4828-832b-67ead8087e2e", "", context.GetTheme( ));
            AssignProp("", false, imgImgmodifdatoscargo_Internalname, "Bitmap", context.convertURL( context.PathToRelativeUrl( imgImgmodifdatoscargo_Bitmap)), true);
            AssignProp("", false, imgImgmodifdatoscargo_Internalname, "SrcSet", context.GetImageSrcSet( imgImgmodifdatoscargo_Bitmap), true);
            imgImgmodifdatoscargo_Tooltiptext = "Agregar";
            AssignProp("", false, imgImgmodifdatoscargo_Internalname, "Tooltiptext", imgImgmodifdatoscargo_Tooltiptext, true);
            imgImgeliminadatoscargo_Visible = 0;
            AssignProp("", false, imgImgeliminadatoscargo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgeliminadatoscargo_Visible), 5, 0), true);
         }
         else
         {
            imgImgmodifdatoscargo_Bitmap = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
            AssignProp("", false, imgImgmodifdatoscargo_Internalname, "Bitmap", context.convertURL( context.PathToRelativeUrl( imgImgmodifdatoscargo_Bitmap)), true);
            AssignProp("", false, imgImgmodifdatoscargo_Internalname, "SrcSet", context.GetImageSrcSet( imgImgmodifdatoscargo_Bitmap), true);
            imgImgmodifdatoscargo_Tooltiptext = "Modificar";
            AssignProp("", false, imgImgmodifdatoscargo_Internalname, "Tooltiptext", imgImgmodifdatoscargo_Tooltiptext, true);
            imgImgeliminadatoscargo_Visible = 1;
            AssignProp("", false, imgImgeliminadatoscargo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgeliminadatoscargo_Visible), 5, 0), true);
         }
         // Same add or modify switch, driven here by the FunDocumentos count.
         if ( AV13SDTFunBuscar.gxTpr_Fundocumentos.Count == 0 )
         {
            imgImgmodifdocum_Bitmap = context.GetImagePath( "b0b23fbe-fe16-4828-832b-67ead8087e2e", "", context.GetTheme( ));
            AssignProp("", false, imgImgmodifdocum_Internalname, "Bitmap", context.convertURL( context.PathToRelativeUrl( imgImgmodifdocum_Bitmap)), true);
            AssignProp("", false, imgImgmodifdocum_Internalname, "SrcSet", context.GetImageSrcSet( imgImgmodifdocum_Bitmap), true);
            imgImgmodifdocum_Tooltiptext = "Agregar";
            AssignProp("", false, imgImgmodifdocum_Internalname, "Tooltiptext", imgImgmodifdocum_Tooltiptext, true);
            imgImgeliminadocum_Visible = 0;
            AssignProp("", false, imgImgeliminadocum_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgeliminadocum_Visible), 5, 0), true);
         }
         else
         {
            imgImgmodifdocum_Bitmap = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
            AssignProp("", false, imgImgmodifdocum_Internalname, "Bitmap", context.convertURL( context.PathToRelativeUrl( imgImgmodifdocum_Bitmap)), true);
            AssignProp("", false, imgImgmodifdocum_Internalname, "SrcSet", context.GetImageSrcSet( imgImgmodifdocum_Bitmap), true);
            imgImgmodifdocum_Tooltiptext = "Modificar";
            AssignProp("", false, imgImgmodifdocum_Internalname, "Tooltiptext", imgImgmodifdocum_Tooltiptext, true);
            imgImgeliminadocum_Visible = 1;
            AssignProp("", false, imgImgeliminadocum_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgeliminadocum_Visible), 5, 0), true);
         }
         // When AV60Modifico is 1, the results table, the count label, the count field and the
         // export button are hidden. Any other value shows all four. The Enter handler sets
         // AV60Modifico to 0 after a successful search, so the next refresh shows the results
         // again.
         if ( AV60Modifico == 1 )
         {
            tblTable2_Visible = 0;
            AssignProp("", false, tblTable2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTable2_Visible), 5, 0), true);
            lblCantregistros_Visible = 0;
            AssignProp("", false, lblCantregistros_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblCantregistros_Visible), 5, 0), true);
            edtavCantfunc_Visible = 0;
            AssignProp("", false, edtavCantfunc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCantfunc_Visible), 5, 0), true);
            bttBtnexportar_Visible = 0;
            AssignProp("", false, bttBtnexportar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnexportar_Visible), 5, 0), true);
         }
         else
         {
            tblTable2_Visible = 1;
            AssignProp("", false, tblTable2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTable2_Visible), 5, 0), true);
            lblCantregistros_Visible = 1;
            AssignProp("", false, lblCantregistros_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblCantregistros_Visible), 5, 0), true);
            edtavCantfunc_Visible = 1;
            AssignProp("", false, edtavCantfunc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCantfunc_Visible), 5, 0), true);
            bttBtnexportar_Visible = 1;
            AssignProp("", false, bttBtnexportar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnexportar_Visible), 5, 0), true);
         }
         // Each section table's Visible value is set straight from its collection's Count. An
         // empty collection gives 0 and hides the table. A count of 3 is sent as 3, not as 1.
         tblTable8_Visible = AV13SDTFunBuscar.gxTpr_Fundatpers.Count;
         AssignProp("", false, tblTable8_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTable8_Visible), 5, 0), true);
         tblTable10_Visible = AV13SDTFunBuscar.gxTpr_Fundatcargo.Count;
         AssignProp("", false, tblTable10_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTable10_Visible), 5, 0), true);
         tblTable11_Visible = AV13SDTFunBuscar.gxTpr_Funeducacion.Count;
         AssignProp("", false, tblTable11_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTable11_Visible), 5, 0), true);
         tblTable12_Visible = AV13SDTFunBuscar.gxTpr_Funidioma.Count;
         AssignProp("", false, tblTable12_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTable12_Visible), 5, 0), true);
         tblTable13_Visible = AV13SDTFunBuscar.gxTpr_Fundocumentos.Count;
         AssignProp("", false, tblTable13_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTable13_Visible), 5, 0), true);
         tblTablefamiliar_Visible = AV13SDTFunBuscar.gxTpr_Funfamiliar.Count;
         AssignProp("", false, tblTablefamiliar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefamiliar_Visible), 5, 0), true);
         /* Execute user subroutine: 'CARGAINICIAL' */
         S132 ();
         // If 'CARGAINICIAL' sets returnInSub, the updated object is not sent back to the client.
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13SDTFunBuscar", AV13SDTFunBuscar);
      }

      /// <summary>
      /// Loads the FunDatPers grid. The loop runs AV71GXV1 from 1 to Count, makes each item the
      /// collection's CurrentItem, fills the display fields from it and sends one row. An empty
      /// collection sends no rows.
      /// </summary>
      private void E263E2( )
      {
         returnInSub = false;
         AV71GXV1 = 1;
         while ( AV71GXV1 <= AV13SDTFunBuscar.gxTpr_Fundatpers.Count )
         {
            AV13SDTFunBuscar.gxTpr_Fundatpers.CurrentItem = ((SdtSDTFunBuscar_FunDatPersItem)AV13SDTFunBuscar.gxTpr_Fundatpers.Item(AV71GXV1));
            // A Compara value of 1 or 3 is shown as "No". Every other value is shown as an empty
            // cell.
            if ( ( ((SdtSDTFunBuscar_FunDatPersItem)AV13SDTFunBuscar.gxTpr_Fundatpers.CurrentItem).gxTpr_Compara == 1 ) || ( ((SdtSDTFunBuscar_FunDatPersItem)AV13SDTFunBuscar.gxTpr_Fundatpers.CurrentItem).gxTpr_Compara == 3 ) )
            {
               AV7compara = "No";
               AssignAttri("", false, edtavCompara_Internalname, AV7compara);
            }
            else
            {
               AV7compara = "";
               AssignAttri("", false, edtavCompara_Internalname, AV7compara);
            }
            // For FunSexo, a stored value of exactly "F" shows "Femenino". Any other value,
            // including an empty one, shows "Masculino". The same text is used as the tooltip.
            if ( StringUtil.StrCmp(((SdtSDTFunBuscar_FunDatPersItem)AV13SDTFunBuscar.gxTpr_Fundatpers.CurrentItem).gxTpr_Atributo, "FunSexo") == 0 )
            {
               AV63ValoresDatPers = "";
               AssignAttri("", false, edtavValoresdatpers_Internalname, AV63ValoresDatPers);
               if ( StringUtil.StrCmp(((SdtSDTFunBuscar_FunDatPersItem)AV13SDTFunBuscar.gxTpr_Fundatpers.CurrentItem).gxTpr_Valores, "F") == 0 )
               {
                  edtavCtlvalores_Tooltiptext = "Femenino";
                  AV63ValoresDatPers = "Femenino";
                  AssignAttri("", false, edtavValoresdatpers_Internalname, AV63ValoresDatPers);
               }
               else
               {
                  edtavCtlvalores_Tooltiptext = "Masculino";
                  AV63ValoresDatPers = "Masculino";
                  AssignAttri("", false, edtavValoresdatpers_Internalname, AV63ValoresDatPers);
               }
            }
            else if ( StringUtil.StrCmp(((SdtSDTFunBuscar_FunDatPersItem)AV13SDTFunBuscar.gxTpr_Fundatpers.CurrentItem).gxTpr_Atributo, "FunNaciona") == 0 )
            {
               // For FunNaciona, the display text is rebuilt from an empty string. Codes are read
               // one character at a time from position 1.
               AV63ValoresDatPers = "";
               AssignAttri("", false, edtavValoresdatpers_Internalname, AV63ValoresDatPers);
               AV65inicio = 1;
               AV64ValoresAux = StringUtil.Substring( ((SdtSDTFunBuscar_FunDatPersItem)AV13SDTFunBuscar.gxTpr_Fundatpers.CurrentItem).gxTpr_Valores, (int)(AV65inicio), 1);
               // The loop stops at the first character read that trims to empty, such as a space.
               while ( StringUtil.StrCmp(StringUtil.RTrim( AV64ValoresAux), "") != 0 )
               {
                  if ( StringUtil.StrCmp(AV64ValoresAux, "U") == 0 )
                  {
                     edtavCtlvalores_Tooltiptext = "Uruguayo";
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV63ValoresDatPers), "") != 0 )
                     {
                        // A ", " separator is added only when text is already present, so the
                        // first recognised code has no leading comma.
                        AV63ValoresDatPers = AV63ValoresDatPers + ", ";
                        AssignAttri("", false, edtavValoresdatpers_Internalname, AV63ValoresDatPers);
                     }
                     AV63ValoresDatPers = AV63ValoresDatPers + "Uruguayo";
                     AssignAttri("", false, edtavValoresdatpers_Internalname, AV63ValoresDatPers);
                  }
                  else if ( StringUtil.StrCmp(AV64ValoresAux, "E") == 0 )
                  {
                     edtavCtlvalores_Tooltiptext = "Extranjero";
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV63ValoresDatPers), "") != 0 )
                     {
                        AV63ValoresDatPers = AV63ValoresDatPers + ", ";
                        AssignAttri("", false, edtavValoresdatpers_Internalname, AV63ValoresDatPers);
                     }
                     AV63ValoresDatPers = AV63ValoresDatPers + "Extranjero";
                     AssignAttri("", false, edtavValoresdatpers_Internalname, AV63ValoresDatPers);
                  }
                  else if ( StringUtil.StrCmp(AV64ValoresAux, "L") == 0 )
                  {
                     edtavCtlvalores_Tooltiptext = "Legalizado";
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV63ValoresDatPers), "") != 0 )
                     {
                        AV63ValoresDatPers = AV63ValoresDatPers + ", ";
                        AssignAttri("", false, edtavValoresdatpers_Internalname, AV63ValoresDatPers);
                     }
                     AV63ValoresDatPers = AV63ValoresDatPers + "Legalizado";
                     AssignAttri("", false, edtavValoresdatpers_Internalname, AV63ValoresDatPers);
                  }
                  else
                  {
                     edtavCtlvalores_Tooltiptext = "";
                     // An unknown code adds nothing to the text, and the `?? ""` keeps it from
                     // being null. The tooltip is blanked instead, so after the loop the tooltip
                     // reflects only the last code read.
                     AV63ValoresDatPers = AV63ValoresDatPers ?? "";
                     AssignAttri("", false, edtavValoresdatpers_Internalname, AV63ValoresDatPers);
                  }
                  // The read position advances by 2, so only positions 1, 3, 5 and so on are read.
                  // For example, "U;E" reads "U" at position 1 and "E" at position 3 and shows
                  // "Uruguayo, Extranjero". The character between codes is never read.
                  AV65inicio = (short)(AV65inicio+2);
                  AV64ValoresAux = StringUtil.Substring( ((SdtSDTFunBuscar_FunDatPersItem)AV13SDTFunBuscar.gxTpr_Fundatpers.CurrentItem).gxTpr_Valores, (int)(AV65inicio), 1);
               }
            }
            else
            {
               // Any other attribute shows its stored Valores unchanged, both as text and as
               // tooltip.
               AV63ValoresDatPers = "";
               AssignAttri("", false, edtavValoresdatpers_Internalname, AV63ValoresDatPers);
               AV63ValoresDatPers = ((SdtSDTFunBuscar_FunDatPersItem)AV13SDTFunBuscar.gxTpr_Fundatpers.CurrentItem).gxTpr_Valores;
               AssignAttri("", false, edtavValoresdatpers_Internalname, AV63ValoresDatPers);
               edtavCtlvalores_Tooltiptext = ((SdtSDTFunBuscar_FunDatPersItem)AV13SDTFunBuscar.gxTpr_Fundatpers.CurrentItem).gxTpr_Valores;
            }
            // The help tooltip is set only when Ayuda is not blank. The field is not reset inside
            // the loop, so a row with blank Ayuda keeps the tooltip from an earlier row.
            if ( StringUtil.StrCmp(StringUtil.RTrim( ((SdtSDTFunBuscar_FunDatPersItem)AV13SDTFunBuscar.gxTpr_Fundatpers.CurrentItem).gxTpr_Ayuda), "") != 0 )
            {
               edtavCtlayuda_Tooltiptext = ((SdtSDTFunBuscar_FunDatPersItem)AV13SDTFunBuscar.gxTpr_Fundatpers.CurrentItem).gxTpr_Ayuda;
            }
            // A wbStart of -1 is left as it is; any other value becomes 30 before the row is sent.
            if ( wbStart != -1 )
            {
               wbStart = 30;
            }
            // The row is built from the current field values, so every display field above must be
            // set before this call.
            sendrow_302( ) ;
            /*  Sending Event outputs  */
            if ( isFullAjaxMode( ) && ! bGXsfl_30_Refreshing )
            {
               // In full Ajax mode, the row is also pushed to the client, unless grid 30 is itself
               // being refreshed.
               context.DoAjaxLoad(30, GriddatpersRow);
            }
            AV71GXV1 = (int)(AV71GXV1+1);
         }
      }

      /// <summary>
      /// Public entry for the Enter event. It only delegates to E113E2.
      /// </summary>
      public void GXEnter( )
      {
         E113E2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// For each of the six grids, the row index nGXsfl_NN_idx makes the matching item its
      /// collection's CurrentItem, but only when the index is between 1 and Count. For example, an
      /// index of 0, or of 5 with 4 items, leaves CurrentItem unchanged.
      /// </summary>
      protected void E113E2( )
      {
         /* Enter Routine */
         AV71GXV1 = nGXsfl_30_idx;
         if ( ( AV71GXV1 > 0 ) && ( AV13SDTFunBuscar.gxTpr_Fundatpers.Count >= AV71GXV1 ) )
         {
            AV13SDTFunBuscar.gxTpr_Fundatpers.CurrentItem = ((SdtSDTFunBuscar_FunDatPersItem)AV13SDTFunBuscar.gxTpr_Fundatpers.Item(AV71GXV1));
         }
         AV75GXV5 = nGXsfl_55_idx;
         if ( ( AV75GXV5 > 0 ) && ( AV13SDTFunBuscar.gxTpr_Funfamiliar.Count >= AV75GXV5 ) )
         {
            AV13SDTFunBuscar.gxTpr_Funfamiliar.CurrentItem = ((SdtSDTFunBuscar_FunFamiliarItem)AV13SDTFunBuscar.gxTpr_Funfamiliar.Item(AV75GXV5));
         }
         AV79GXV9 = nGXsfl_79_idx;
         if ( ( AV79GXV9 > 0 ) && ( AV13SDTFunBuscar.gxTpr_Fundatcargo.Count >= AV79GXV9 ) )
         {
            AV13SDTFunBuscar.gxTpr_Fundatcargo.CurrentItem = ((SdtSDTFunBuscar_FunDatCargoItem)AV13SDTFunBuscar.gxTpr_Fundatcargo.Item(AV79GXV9));
         }
         AV83GXV13 = nGXsfl_102_idx;
         if ( ( AV83GXV13 > 0 ) && ( AV13SDTFunBuscar.gxTpr_Funeducacion.Count >= AV83GXV13 ) )
         {
            AV13SDTFunBuscar.gxTpr_Funeducacion.CurrentItem = ((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV83GXV13));
         }
         AV89GXV19 = nGXsfl_131_idx;
         if ( ( AV89GXV19 > 0 ) && ( AV13SDTFunBuscar.gxTpr_Funidioma.Count >= AV89GXV19 ) )
         {
            AV13SDTFunBuscar.gxTpr_Funidioma.CurrentItem = ((SdtSDTFunBuscar_FunIdiomaItem)AV13SDTFunBuscar.gxTpr_Funidioma.Item(AV89GXV19));
         }
         AV93GXV23 = nGXsfl_156_idx;
         if ( ( AV93GXV23 > 0 ) && ( AV13SDTFunBuscar.gxTpr_Fundocumentos.Count >= AV93GXV23 ) )
         {
            AV13SDTFunBuscar.gxTpr_Fundocumentos.CurrentItem = ((SdtSDTFunBuscar_FunDocumentosItem)AV13SDTFunBuscar.gxTpr_Fundocumentos.Item(AV93GXV23));
         }
         // returnInSub is reset before 'SETSESIONGLOBAL', so a value left by an earlier call
         // cannot stop this handler early.
         returnInSub = false;
         // The criteria are saved to the session before the global subroutine and the search run.
         // A later refresh then reloads exactly these criteria.
         AV6Websession.Set("SDTFunBuscar", AV13SDTFunBuscar.ToXml(false, true));
         /* Execute user subroutine: 'SETSESIONGLOBAL' */
         S142 ();
         if (returnInSub) return;
         // Any value of AV18mal other than "N" skips the search and the Ajax refresh. The object
         // is still sent back and grid 30's row state is still restored below.
         if ( StringUtil.StrCmp(AV18mal, "N") == 0 )
         {
            // Resetting AV60Modifico to 0 makes the next refresh show the results table, the count
            // and the export button.
            AV60Modifico = 0;
            AssignAttri("", false, "AV60Modifico", StringUtil.Str( (decimal)(AV60Modifico), 1, 0));
            // limpiawbusq runs before funbuscaficha. funbuscaficha takes the criteria object and
            // returns the number of matches in AV27CantFunc, which is then pushed to the client.
            new limpiawbusq(context ).execute(  );
            new funbuscaficha(context ).execute(  AV13SDTFunBuscar, out  AV27CantFunc) ;
            AssignAttri("", false, "AV27CantFunc", StringUtil.LTrimStr( (decimal)(AV27CantFunc), 6, 0));
            // The export button is shown only when the search found at least one match. A count of
            // 0 hides it.
            if ( AV27CantFunc > 0 )
            {
               bttBtnexportar_Visible = 1;
               AssignProp("", false, bttBtnexportar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnexportar_Visible), 5, 0), true);
            }
            else
            {
               bttBtnexportar_Visible = 0;
               AssignProp("", false, bttBtnexportar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnexportar_Visible), 5, 0), true);
            }
            context.DoAjaxRefresh();
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13SDTFunBuscar", AV13SDTFunBuscar);
         // The grid refresh can move nGXsfl_30_idx, so the index is saved first and put back
         // afterwards.
         nGXsfl_30_bak_idx = nGXsfl_30_idx;
         gxgrGriddatpers_refresh( subGridresultados_Rows, AV12respuesta, AV17index, AV13SDTFunBuscar, AV11proceso, AV60Modifico, AV56SdtGlobal) ;
         nGXsfl_30_idx = nGXsfl_30_bak_idx;
         // The string index is rebuilt from the restored number, left-padded to four digits, so 7
         // becomes "0007". SubsflControlProps_302 then recomputes the control properties for that
         // row.
         sGXsfl_30_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_30_idx), 4, 0), 4, "0");
         SubsflControlProps_302( ) ;
      }
   }
}

/*
 * Builds the HTML or Ajax rows for the panel's grids: the language-line grid (suffix 131), the
 * document grid (suffix 156) and the control names of a third grid (suffix 177). Each grid has a
 * pair of methods that stamp the current row index onto every control's internal name, one using
 * the row index and the other the fel index. Each sendrow method then creates a row, picks its
 * style, adds one column per control with values read from the current item of a collection inside
 * AV13SDTFunBuscar, adds the row and advances the row index. The names must be stamped before
 * columns are added so that every cell id carries that row's padded index. The collection
 * positions AV89GXV19 and AV93GXV23 are read but never changed here, so the caller must set them
 * before each call.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using System;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.HtmlControls;
	using System.Web.UI.WebControls;
using System.Xml.Serialization;


namespace GeneXus.Programs {
   public partial class funbuscar : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Gives the five language-grid controls row-specific ids by appending the current padded
      /// index, e.g. row 7 gives "CTLNRO1_0007"; sendrow_1316 relies on these names for every
      /// column it adds.
      /// </summary>
      protected void SubsflControlProps_1316( )
      {
         edtavCtlnro1_Internalname = "CTLNRO1_"+sGXsfl_131_idx ;
         cmbavCtlandor1_Internalname = "CTLANDOR1_"+sGXsfl_131_idx ;
         edtavCtllinea1_Internalname = "CTLLINEA1_"+sGXsfl_131_idx ;
         edtavBtnmodificaridi_Internalname = "vBTNMODIFICARIDI_"+sGXsfl_131_idx ;
         edtavBtneliminaridi_Internalname = "vBTNELIMINARIDI_"+sGXsfl_131_idx ;
      }

      /// <summary>
      /// Same naming as SubsflControlProps_1316, but suffixed with sGXsfl_131_fel_idx instead of
      /// the current row index.
      /// </summary>
      protected void SubsflControlProps_fel_1316( )
      {
         edtavCtlnro1_Internalname = "CTLNRO1_"+sGXsfl_131_fel_idx ;
         cmbavCtlandor1_Internalname = "CTLANDOR1_"+sGXsfl_131_fel_idx ;
         edtavCtllinea1_Internalname = "CTLLINEA1_"+sGXsfl_131_fel_idx ;
         edtavBtnmodificaridi_Internalname = "vBTNMODIFICARIDI_"+sGXsfl_131_fel_idx ;
         edtavBtneliminaridi_Internalname = "vBTNELIMINARIDI_"+sGXsfl_131_fel_idx ;
      }

      /// <summary>
      /// Renders one language row from the item at position AV89GXV19 of the Funidioma collection,
      /// then advances the row counter so the next call writes the following row.
      /// </summary>
      protected void sendrow_1316( )
      {
         // Names are set first because every AddColumnProperties call below reads the
         // internal-name fields.
         SubsflControlProps_1316( ) ;
         WB3E0( ) ;
         GrididiomaRow = GXWebRow.GetNew(context,GrididiomaContainer);
         // Backcolorstyle picks the row look: 0 keeps no back style with an "Odd" class, 1 uses
         // the grid's shared color, 2 uses one fixed color, and 3 alternates colors by row parity.
         if ( subGrididioma_Backcolorstyle == 0 )
         {
            subGrididioma_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrididioma_Class, "") != 0 )
            {
               subGrididioma_Linesclass = subGrididioma_Class+"Odd";
            }
         }
         else if ( subGrididioma_Backcolorstyle == 1 )
         {
            subGrididioma_Backstyle = 0;
            subGrididioma_Backcolor = subGrididioma_Allbackcolor;
            if ( StringUtil.StrCmp(subGrididioma_Class, "") != 0 )
            {
               subGrididioma_Linesclass = subGrididioma_Class+"Uniform";
            }
         }
         else if ( subGrididioma_Backcolorstyle == 2 )
         {
            subGrididioma_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrididioma_Class, "") != 0 )
            {
               subGrididioma_Linesclass = subGrididioma_Class+"Odd";
            }
            subGrididioma_Backcolor = (int)(0xFFFAFA);
         }
         else if ( subGrididioma_Backcolorstyle == 3 )
         {
            subGrididioma_Backstyle = 1;
            // Parity of the numeric index picks the stripe: row 4 gets the first color and an
            // "Even" class, row 5 gets the other color and an "Odd" class.
            if ( ((int)((nGXsfl_131_idx) % (2))) == 0 )
            {
               subGrididioma_Backcolor = (int)(0xE5E5E5);
               if ( StringUtil.StrCmp(subGrididioma_Class, "") != 0 )
               {
                  subGrididioma_Linesclass = subGrididioma_Class+"Even";
               }
            }
            else
            {
               subGrididioma_Backcolor = (int)(0xFFFAFA);
               if ( StringUtil.StrCmp(subGrididioma_Class, "") != 0 )
               {
                  subGrididioma_Linesclass = subGrididioma_Class+"Odd";
               }
            }
         }
         // The tr and td markup is written by hand only when the container is in wrapped mode;
         // otherwise only the column properties go into the row object.
         if ( GrididiomaContainer.GetWrapped() == 1 )
         {
            // The gxrow attribute carries the same padded index used in the control names, so row
            // markup and control ids match.
            context.WriteHtmlText( "<tr "+" class=\""+subGrididioma_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_131_idx+"\">") ;
         }
         if ( GrididiomaContainer.GetWrapped() == 1 )
         {
            // The number cell is written with display:none, so that column is in the markup but
            // not shown.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         /* Single line edit */
         ROClassString = "Attribute";
         // The item number is shown with at most four digits using the "ZZZ9" picture, so 12
         // appears as "12" after the left trim.
         GrididiomaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlnro1_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTFunBuscar_FunIdiomaItem)AV13SDTFunBuscar.gxTpr_Funidioma.Item(AV89GXV19)).gxTpr_Nro), 4, 0, ",", "")),StringUtil.LTrim( ((edtavCtlnro1_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtSDTFunBuscar_FunIdiomaItem)AV13SDTFunBuscar.gxTpr_Funidioma.Item(AV89GXV19)).gxTpr_Nro), "ZZZ9") : context.localUtil.Format( (decimal)(((SdtSDTFunBuscar_FunIdiomaItem)AV13SDTFunBuscar.gxTpr_Funidioma.Item(AV89GXV19)).gxTpr_Nro), "ZZZ9"))),(string)" inputmode=\"numeric\" pattern=\"[0-9]*\"",(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"",(string)"",(string)"",(string)"",(string)edtavCtlnro1_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)0,(int)edtavCtlnro1_Enabled,(short)0,(string)"text",(string)"1",(short)34,(string)"px",(short)17,(string)"px",(short)4,(short)0,(short)0,(short)131,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,(string)""});
         if ( GrididiomaContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
         }
         /* ComboBox */
         TempTags = " " + ((cmbavCtlandor1.Enabled!=0)&&(cmbavCtlandor1.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 133,'',false,'"+sGXsfl_131_idx+"',131)\"" : " ");
         // In an Ajax call the combo can arrive without items, so it is renamed for this row and
         // refilled with the two choices "Y" and "O" before use.
         if ( ( cmbavCtlandor1.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "CTLANDOR1_" + sGXsfl_131_idx ;
            cmbavCtlandor1.Name = GXCCtl;
            cmbavCtlandor1.WebTags = "";
            cmbavCtlandor1.addItem("Y", "Y", 0);
            cmbavCtlandor1.addItem("O", "O", 0);
            if ( cmbavCtlandor1.ItemCount > 0 )
            {
               // A blank and-or value is replaced only when the position lies between 1 and the
               // collection count, with whatever getValidValue returns for it, so the combo shows
               // one of its items.
               if ( (AV89GXV19>0) && ( AV13SDTFunBuscar.gxTpr_Funidioma.Count >= AV89GXV19 ) && String.IsNullOrEmpty(StringUtil.RTrim( ((SdtSDTFunBuscar_FunIdiomaItem)AV13SDTFunBuscar.gxTpr_Funidioma.Item(AV89GXV19)).gxTpr_Andor)) )
               {
                  ((SdtSDTFunBuscar_FunIdiomaItem)AV13SDTFunBuscar.gxTpr_Funidioma.Item(AV89GXV19)).gxTpr_Andor = cmbavCtlandor1.getValidValue(((SdtSDTFunBuscar_FunIdiomaItem)AV13SDTFunBuscar.gxTpr_Funidioma.Item(AV89GXV19)).gxTpr_Andor);
               }
            }
         }
         GrididiomaRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCtlandor1,(string)cmbavCtlandor1_Internalname,StringUtil.RTrim( ((SdtSDTFunBuscar_FunIdiomaItem)AV13SDTFunBuscar.gxTpr_Funidioma.Item(AV89GXV19)).gxTpr_Andor),(short)1,(string)cmbavCtlandor1_Jsonclick,(short)0,(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"char",(string)"",(short)-1,(short)1,(short)0,(short)0,(short)50,(string)"px",(short)0,(string)"px",(string)"",(string)"Attribute",(string)"",(string)"",TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+((cmbavCtlandor1.Enabled!=0)&&(cmbavCtlandor1.Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(this,133);\"" : " "),"",(bool)(true),(short)1});
         // The combo's current value is taken from the item so the selection matches the stored
         // value for this row.
         cmbavCtlandor1.CurrentValue = StringUtil.RTrim( ((SdtSDTFunBuscar_FunIdiomaItem)AV13SDTFunBuscar.gxTpr_Funidioma.Item(AV89GXV19)).gxTpr_Andor);
         // Sends the combo's value list to the client; the last argument is false while the grid
         // is being refreshed.
         AssignProp("", false, cmbavCtlandor1_Internalname, "Values", (string)(cmbavCtlandor1.ToJavascriptSource()), !bGXsfl_131_Refreshing);
         if ( GrididiomaContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
         }
         /* Single line edit */
         ROClassString = "Attribute";
         // The line text is shown trimmed on the right, in a 300 px wide edit with the tooltip
         // held in edtavCtllinea1_Tooltiptext.
         GrididiomaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtllinea1_Internalname,StringUtil.RTrim( ((SdtSDTFunBuscar_FunIdiomaItem)AV13SDTFunBuscar.gxTpr_Funidioma.Item(AV89GXV19)).gxTpr_Linea),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"",(string)"",(string)edtavCtllinea1_Tooltiptext,(string)"",(string)edtavCtllinea1_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavCtllinea1_Enabled,(short)0,(string)"text",(string)"",(short)300,(string)"px",(short)17,(string)"px",(short)500,(short)0,(short)0,(short)131,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
         if ( GrididiomaContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
         }
         /* Static Bitmap Variable */
         TempTags = " " + ((edtavBtnmodificaridi_Enabled!=0)&&(edtavBtnmodificaridi_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 135,'',false,'',131)\"" : " ");
         ClassString = "Image";
         StyleString = "";
         // The image counts as a blob unless the local value is empty while the _GXI URL is set;
         // when both are empty it still counts as a blob.
         AV25BtnModificarIdi_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV25BtnModificarIdi))&&String.IsNullOrEmpty(StringUtil.RTrim( AV100Btnmodificaridi_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV25BtnModificarIdi)));
         // A non-empty local path wins and is turned into a relative URL; only when it is empty is
         // the stored _GXI URL used.
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV25BtnModificarIdi)) ? AV100Btnmodificaridi_GXI : context.PathToRelativeUrl( AV25BtnModificarIdi));
         // The click reference names the 'MODIFIDI' event followed by the padded row index, so the
         // event is tied to this row.
         GrididiomaRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavBtnmodificaridi_Internalname,(string)sImgUrl,(string)"",(string)"",(string)"",context.GetTheme( ),(short)-1,(short)1,(string)"",(string)"Modificar",(short)0,(short)-1,(short)0,(string)"px",(short)0,(string)"px",(short)0,(short)0,(short)5,(string)edtavBtnmodificaridi_Jsonclick,"'"+""+"'"+",false,"+"'"+"E\\'MODIFIDI\\'."+sGXsfl_131_idx+"'",StyleString,ClassString,"","","","",""+TempTags,"","",(short)1,AV25BtnModificarIdi_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
         if ( GrididiomaContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
         }
         /* Static Bitmap Variable */
         TempTags = " " + ((edtavBtneliminaridi_Enabled!=0)&&(edtavBtneliminaridi_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 136,'',false,'',131)\"" : " ");
         ClassString = "Image";
         StyleString = "";
         // Same blob rule as the modify button, applied to the delete image and its _GXI URL.
         AV23BtnEliminarIdi_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV23BtnEliminarIdi))&&String.IsNullOrEmpty(StringUtil.RTrim( AV101Btneliminaridi_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV23BtnEliminarIdi)));
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV23BtnEliminarIdi)) ? AV101Btneliminaridi_GXI : context.PathToRelativeUrl( AV23BtnEliminarIdi));
         // The delete click names the 'ELIMIDI' event with the row index, mirroring the modify
         // button.
         GrididiomaRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavBtneliminaridi_Internalname,(string)sImgUrl,(string)"",(string)"",(string)"",context.GetTheme( ),(short)-1,(short)1,(string)"",(string)"Eliminar",(short)0,(short)-1,(short)0,(string)"px",(short)0,(string)"px",(short)0,(short)0,(short)5,(string)edtavBtneliminaridi_Jsonclick,"'"+""+"'"+",false,"+"'"+"E\\'ELIMIDI\\'."+sGXsfl_131_idx+"'",StyleString,ClassString,"","","","",""+TempTags,"","",(short)1,AV23BtnEliminarIdi_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
         // Row integrity hashes are emitted before the row is added to the container.
         send_integrity_lvl_hashes3E6( ) ;
         GrididiomaContainer.AddRow(GrididiomaRow);
         // The index wraps to 1 only on the last page when it would pass the records per page;
         // e.g. with 10 per page, 10 becomes 1, otherwise 10 becomes 11.
         nGXsfl_131_idx = ((subGrididioma_Islastpage==1)&&(nGXsfl_131_idx+1>subGrididioma_fnc_Recordsperpage( )) ? 1 : nGXsfl_131_idx+1);
         // The index is padded to four digits, e.g. 11 becomes "0011", matching the suffix format
         // used in control names.
         sGXsfl_131_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_131_idx), 4, 0), 4, "0");
         // Names are restamped with the new index so the fields already point at the next row's
         // controls.
         SubsflControlProps_1316( ) ;
      }

      /// <summary>
      /// Gives the two document-grid controls ids ending in the current padded index, as used by
      /// sendrow_15610.
      /// </summary>
      protected void SubsflControlProps_15610( )
      {
         edtavCtldescripcion1_Internalname = "CTLDESCRIPCION1_"+sGXsfl_156_idx ;
         edtavCtlvalores1_Internalname = "CTLVALORES1_"+sGXsfl_156_idx ;
      }

      /// <summary>
      /// Same as SubsflControlProps_15610 but suffixed with sGXsfl_156_fel_idx.
      /// </summary>
      protected void SubsflControlProps_fel_15610( )
      {
         edtavCtldescripcion1_Internalname = "CTLDESCRIPCION1_"+sGXsfl_156_fel_idx ;
         edtavCtlvalores1_Internalname = "CTLVALORES1_"+sGXsfl_156_fel_idx ;
      }

      /// <summary>
      /// Renders one document row from the item at position AV93GXV23 of the Fundocumentos
      /// collection; it follows the same steps as the language row but with two read-only style
      /// edits and no buttons.
      /// </summary>
      protected void sendrow_15610( )
      {
         SubsflControlProps_15610( ) ;
         WB3E0( ) ;
         GriddocumentoRow = GXWebRow.GetNew(context,GriddocumentoContainer);
         // Same four back-color styles as the language grid, keyed on the document grid's own
         // settings and its own row index.
         if ( subGriddocumento_Backcolorstyle == 0 )
         {
            subGriddocumento_Backstyle = 0;
            if ( StringUtil.StrCmp(subGriddocumento_Class, "") != 0 )
            {
               subGriddocumento_Linesclass = subGriddocumento_Class+"Odd";
            }
         }
         else if ( subGriddocumento_Backcolorstyle == 1 )
         {
            subGriddocumento_Backstyle = 0;
            subGriddocumento_Backcolor = subGriddocumento_Allbackcolor;
            if ( StringUtil.StrCmp(subGriddocumento_Class, "") != 0 )
            {
               subGriddocumento_Linesclass = subGriddocumento_Class+"Uniform";
            }
         }
         else if ( subGriddocumento_Backcolorstyle == 2 )
         {
            subGriddocumento_Backstyle = 1;
            if ( StringUtil.StrCmp(subGriddocumento_Class, "") != 0 )
            {
               subGriddocumento_Linesclass = subGriddocumento_Class+"Odd";
            }
            subGriddocumento_Backcolor = (int)(0xFFFAFA);
         }
         else if ( subGriddocumento_Backcolorstyle == 3 )
         {
            subGriddocumento_Backstyle = 1;
            // Row parity picks the stripe here too, using nGXsfl_156_idx.
            if ( ((int)((nGXsfl_156_idx) % (2))) == 0 )
            {
               subGriddocumento_Backcolor = (int)(0xE5E5E5);
               if ( StringUtil.StrCmp(subGriddocumento_Class, "") != 0 )
               {
                  subGriddocumento_Linesclass = subGriddocumento_Class+"Even";
               }
            }
            else
            {
               subGriddocumento_Backcolor = (int)(0xFFFAFA);
               if ( StringUtil.StrCmp(subGriddocumento_Class, "") != 0 )
               {
                  subGriddocumento_Linesclass = subGriddocumento_Class+"Odd";
               }
            }
         }
         if ( GriddocumentoContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr "+" class=\""+subGriddocumento_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_156_idx+"\">") ;
         }
         if ( GriddocumentoContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
         }
         /* Single line edit */
         ROClassString = "Attribute";
         // The description is shown trimmed on the right in a 200 px edit, with its enabled state
         // taken from edtavCtldescripcion1_Enabled.
         GriddocumentoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtldescripcion1_Internalname,StringUtil.RTrim( ((SdtSDTFunBuscar_FunDocumentosItem)AV13SDTFunBuscar.gxTpr_Fundocumentos.Item(AV93GXV23)).gxTpr_Descripcion),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"",(string)"",(string)"",(string)"",(string)edtavCtldescripcion1_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavCtldescripcion1_Enabled,(short)0,(string)"text",(string)"",(short)200,(string)"px",(short)17,(string)"px",(short)50,(short)0,(short)0,(short)156,(short)1,(short)-1,(short)-1,(bool)false,(string)"",(string)"left",(bool)true,(string)""});
         if ( GriddocumentoContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
         }
         /* Single line edit */
         ROClassString = "Attribute";
         // The values text uses the same layout as the description but reads Valores from the same
         // collection item.
         GriddocumentoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlvalores1_Internalname,StringUtil.RTrim( ((SdtSDTFunBuscar_FunDocumentosItem)AV13SDTFunBuscar.gxTpr_Fundocumentos.Item(AV93GXV23)).gxTpr_Valores),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"",(string)"",(string)"",(string)"",(string)edtavCtlvalores1_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavCtlvalores1_Enabled,(short)0,(string)"text",(string)"",(short)200,(string)"px",(short)17,(string)"px",(short)1000,(short)0,(short)0,(short)156,(short)1,(short)-1,(short)-1,(bool)false,(string)"",(string)"left",(bool)true,(string)""});
         send_integrity_lvl_hashes3E10( ) ;
         GriddocumentoContainer.AddRow(GriddocumentoRow);
         // Wraps to 1 on the last page when passing the records per page, otherwise increments, as
         // for the language grid.
         nGXsfl_156_idx = ((subGriddocumento_Islastpage==1)&&(nGXsfl_156_idx+1>subGriddocumento_fnc_Recordsperpage( )) ? 1 : nGXsfl_156_idx+1);
         sGXsfl_156_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_156_idx), 4, 0), 4, "0");
         // Restamps the names with the new index for the next row.
         SubsflControlProps_15610( ) ;
      }

      /// <summary>
      /// Gives the five controls of the third grid ids ending in the current padded index; four
      /// come from stored fields and vTRADESC from a variable.
      /// </summary>
      protected void SubsflControlProps_1777( )
      {
         edtWBId_Internalname = "WBID_"+sGXsfl_177_idx ;
         edtIdentifica_Internalname = "IDENTIFICA_"+sGXsfl_177_idx ;
         edtFunApeNom_Internalname = "FUNAPENOM_"+sGXsfl_177_idx ;
         edtFunId_Internalname = "FUNID_"+sGXsfl_177_idx ;
         edtavTradesc_Internalname = "vTRADESC_"+sGXsfl_177_idx ;
      }

      /// <summary>
      /// Same names as SubsflControlProps_1777 but suffixed with sGXsfl_177_fel_idx.
      /// </summary>
      protected void SubsflControlProps_fel_1777( )
      {
         edtWBId_Internalname = "WBID_"+sGXsfl_177_fel_idx ;
         edtIdentifica_Internalname = "IDENTIFICA_"+sGXsfl_177_fel_idx ;
         edtFunApeNom_Internalname = "FUNAPENOM_"+sGXsfl_177_fel_idx ;
         edtFunId_Internalname = "FUNID_"+sGXsfl_177_fel_idx ;
         edtavTradesc_Internalname = "vTRADESC_"+sGXsfl_177_fel_idx ;
      }

   }

}

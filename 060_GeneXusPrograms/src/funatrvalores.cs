/*
 * Renders one row of a grid web component that lists the items of the collection
 * AV27SDTFunAtrValores, using AV36GXV1 as the position of the current item. The row method first
 * picks the row's CSS class and background colour from the grid's back-colour mode and the row
 * index. When the container is wrapped it writes the row's table markup. It then adds one cell per
 * item field: text edits, a type combo box and two checkboxes. Finally it adds the row to the
 * container and advances the shared row index nGXsfl_8_idx and its padded text form sGXsfl_8_idx
 * for the next call.
 */
using Microsoft.VisualBasic;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using GeneXus.Http.Server;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Cryptography;
using GeneXus.Db.DbUtils;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Encryption;
using System.Web.Services.Protocols;
namespace GeneXus.Programs
{
	public partial class funatrvalores : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		protected void sendrow_82( )
		{
			// Called here and again at the end of the method, once the index has advanced, so it
			// runs first with the current row index and then with the next row's index.
			SubsflControlProps_82( ) ;
			// Runs before the row object exists, so anything it emits comes ahead of this row's
			// cells.
			WB1C0( ) ;
			// Each call builds a fresh row bound to the grid container; the cells added below
			// belong to it until AddRow at the end.
			GridfunatrvaloresRow = GXWebRow.GetNew(context, GridfunatrvaloresContainer);
			// Back-colour mode 0 turns the background style off and only sets the line class, so
			// the back-colour field keeps whatever value it already had.
			if ( subGridfunatrvalores_Backcolorstyle == 0 )
			{
				subGridfunatrvalores_Backstyle = 0;
				// A suffix is added only when a grid class is set, so with an empty class the
				// lines class keeps its previous value.
				if ( StringUtil.StrCmp(subGridfunatrvalores_Class, "") != 0 )
				{
					subGridfunatrvalores_Linesclass = subGridfunatrvalores_Class+"Odd";
				}
			}
			else if ( subGridfunatrvalores_Backcolorstyle == 1 )
			{
				subGridfunatrvalores_Backstyle = 0;
				subGridfunatrvalores_Backcolor = subGridfunatrvalores_Allbackcolor;
				if ( StringUtil.StrCmp(subGridfunatrvalores_Class, "") != 0 )
				{
					subGridfunatrvalores_Linesclass = subGridfunatrvalores_Class+"Uniform";
				}
			}
			else if ( subGridfunatrvalores_Backcolorstyle == 2 )
			{
				subGridfunatrvalores_Backstyle = 1;
				if ( StringUtil.StrCmp(subGridfunatrvalores_Class, "") != 0 )
				{
					subGridfunatrvalores_Linesclass = subGridfunatrvalores_Class+"Odd";
				}
				subGridfunatrvalores_Backcolor = (int)(0xDDDDDD);
			}
			else if ( subGridfunatrvalores_Backcolorstyle == 3 )
			{
				subGridfunatrvalores_Backstyle = 1;
				if ( ((int)((nGXsfl_8_idx) % (2))) == 0 )
				{
					subGridfunatrvalores_Backcolor = (int)(0xDDDDDD);
					if ( StringUtil.StrCmp(subGridfunatrvalores_Class, "") != 0 )
					{
						subGridfunatrvalores_Linesclass = subGridfunatrvalores_Class+"Even";
					}
				}
				else
				{
					subGridfunatrvalores_Backcolor = (int)(0xDDDDDD);
					if ( StringUtil.StrCmp(subGridfunatrvalores_Class, "") != 0 )
					{
						subGridfunatrvalores_Linesclass = subGridfunatrvalores_Class+"Odd";
					}
				}
			}
			// The raw tr/td markup is written only when the container reports a wrapped layout. In
			// the other case only the column properties added to the row object describe the
			// cells.
			if ( GridfunatrvaloresContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr ") ;
				// A back-colour of -1 means no colour, so the style attribute is left empty
				// instead of carrying a background-color rule.
				context.WriteHtmlText( " class=\""+subGridfunatrvalores_Linesclass+"\" style=\""+((subGridfunatrvalores_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( subGridfunatrvalores_Backcolor)+";")+"\"") ;
				// The gxrow attribute carries the padded row index, such as "0003", tying the HTML
				// row to this row's per-row control names.
				context.WriteHtmlText( " gxrow=\""+sGXsfl_8_idx+"\">") ;
			}
			if ( GridfunatrvaloresContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
			}
			/* Subfile cell */
			ROClassString = "AttributeLabelBlack";
			/* Single line edit */
			GridfunatrvaloresRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlfunadescripcion_Internalname,StringUtil.RTrim( AV27SDTFunAtrValores.gxTpr_Items.Item(AV36GXV1).gxTpr_Funadescripcion),"","","'"+sPrefix+"',false,''","","","","",edtavCtlfunadescripcion_Jsonclick,(short)0,"AttributeLabelBlack",((subGridfunatrvalores_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( subGridfunatrvalores_Backcolor)+";"),ROClassString,"","",(short)-1,edtavCtlfunadescripcion_Enabled,(short)0,"text","",(short)250,"px",(short)17,"px","",(short)50,(short)0,(short)0,(short)8,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
			if ( GridfunatrvaloresContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
			}
			/* Subfile cell */
			TempTags = " "+((edtavCtlfunavalor_Enabled!=0)&&(edtavCtlfunavalor_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 10,'"+sPrefix+"',false,'"+sGXsfl_8_idx+"',8)\"" : " ");
			ROClassString = "Attribute";
			/* Single line edit */
			GridfunatrvaloresRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlfunavalor_Internalname,StringUtil.RTrim( AV27SDTFunAtrValores.gxTpr_Items.Item(AV36GXV1).gxTpr_Funavalor),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCtlfunavalor_Enabled!=0)&&(edtavCtlfunavalor_Visible!=0) ? " onblur=\";gx.evt.onblur(this,10);\"" : " "),"'"+sPrefix+"',false,''","","","","",edtavCtlfunavalor_Jsonclick,(short)0,"Attribute",((subGridfunatrvalores_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( subGridfunatrvalores_Backcolor)+";")+"font-family:'Microsoft Sans Serif'; font-size:9.0pt; font-weight:bold; font-style:normal;",ROClassString,"","",(short)-1,edtavCtlfunavalor_Enabled,(short)1,"text","",(short)180,"px",(short)17,"px",(short)200,(short)0,(short)0,(short)8,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
			if ( GridfunatrvaloresContainer.GetWrapped() == 1 )
			{
				// Unlike the other hidden cells, this cell hides itself only when the validation
				// edit's Visible flag is 0. The same flag is passed into the edit's column
				// properties.
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+(edtavCtlfunavalidacion_Visible==0 ? "display:none;" : "")+"\">") ;
			}
			/* Subfile cell */
			ROClassString = "Attribute";
			/* Single line edit */
			GridfunatrvaloresRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlfunavalidacion_Internalname,StringUtil.RTrim( AV27SDTFunAtrValores.gxTpr_Items.Item(AV36GXV1).gxTpr_Funavalidacion),"","","'"+sPrefix+"',false,''","","","","",edtavCtlfunavalidacion_Jsonclick,(short)0,"Attribute",((subGridfunatrvalores_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( subGridfunatrvalores_Backcolor)+";"),ROClassString,"","",edtavCtlfunavalidacion_Visible,edtavCtlfunavalidacion_Enabled,(short)0,"text","",(short)410,"px",(short)17,"px",(short)100,(short)0,(short)0,(short)8,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
			if ( GridfunatrvaloresContainer.GetWrapped() == 1 )
			{
				// This cell and every cell after it are written with display:none, so they carry
				// row data without being shown.
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
			}
			/* Subfile cell */
			ROClassString = "Attribute";
			/* Single line edit */
			GridfunatrvaloresRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlfunaid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV27SDTFunAtrValores.gxTpr_Items.Item(AV36GXV1).gxTpr_Funaid), 4, 0, ",", "")),StringUtil.LTrim( ((edtavCtlfunaid_Enabled!=0) ? context.localUtil.Format( (decimal)(AV27SDTFunAtrValores.gxTpr_Items.Item(AV36GXV1).gxTpr_Funaid), "ZZZ9") : context.localUtil.Format( (decimal)(AV27SDTFunAtrValores.gxTpr_Items.Item(AV36GXV1).gxTpr_Funaid), "ZZZ9"))),
			" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+sPrefix+"',false,''","","","","",edtavCtlfunaid_Jsonclick,(short)0,"Attribute",((subGridfunatrvalores_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( subGridfunatrvalores_Backcolor)+";"),ROClassString,"","",(short)0,edtavCtlfunaid_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)8,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
			if ( GridfunatrvaloresContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
			}
			/* Subfile cell */
			/* ComboBox */
			if ( ( cmbavCtlfunatipo.ItemCount == 0 ) && isAjaxCallMode( ) )
			{
				// The control name gets the padded row index as a suffix, for example
				// CTLFUNATIPO_0002.
				GXCCtl = "CTLFUNATIPO_" + sGXsfl_8_idx;
				cmbavCtlfunatipo.Name = GXCCtl;
				cmbavCtlfunatipo.WebTags = "";
				cmbavCtlfunatipo.addItem("AN", "Alfanumérico", 0);
				cmbavCtlfunatipo.addItem("CH", "Si/No", 0);
				cmbavCtlfunatipo.addItem("FE", "Fecha", 0);
				cmbavCtlfunatipo.addItem("NU", "Numérico", 0);
				// The check after the four addItem calls is true whenever this block has run.
				if ( cmbavCtlfunatipo.ItemCount > 0 )
				{
					// The item position is checked to lie between 1 and the collection's count
					// before it is read. The type is replaced only when it is empty after
					// trimming.
					if ( ( AV36GXV1 > 0 ) && ( AV27SDTFunAtrValores.gxTpr_Items.Count >= AV36GXV1 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTFunAtrValores.gxTpr_Items.Item(AV36GXV1).gxTpr_Funatipo)) )
					{
						// A blank type is replaced by whatever the combo box's getValidValue
						// returns for it, so a blank entry is not left in the item.
						AV27SDTFunAtrValores.gxTpr_Items.Item(AV36GXV1).gxTpr_Funatipo = cmbavCtlfunatipo.getValidValue(AV27SDTFunAtrValores.gxTpr_Items.Item(AV36GXV1).gxTpr_Funatipo);
					}
				}
			}
			// The combo box cell shows the item's trimmed type. It uses the combo box's own
			// Enabled flag rather than a separate field.
			GridfunatrvaloresRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCtlfunatipo,(String)cmbavCtlfunatipo_Internalname,StringUtil.RTrim( AV27SDTFunAtrValores.gxTpr_Items.Item(AV36GXV1).gxTpr_Funatipo),(short)1,(String)cmbavCtlfunatipo_Jsonclick,(short)0,"'"+sPrefix+"',false,''","char","",(short)0,cmbavCtlfunatipo.Enabled,(short)0,(short)0,(short)0,"px",(short)0,"px",((subGridfunatrvalores_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( subGridfunatrvalores_Backcolor)+";"),"Attribute","","","","",(bool)(true),(short)1});
			// Setting CurrentValue after the cell is added keeps the shared combo box in line with
			// this row's item.
			cmbavCtlfunatipo.CurrentValue = StringUtil.RTrim( AV27SDTFunAtrValores.gxTpr_Items.Item(AV36GXV1).gxTpr_Funatipo);
			// The combo's item list is sent to the client as its Values property. The last
			// argument is the negation of the refreshing flag, so it changes when the grid is
			// being refreshed.
			AssignProp(sPrefix, false, cmbavCtlfunatipo_Internalname, "Values", cmbavCtlfunatipo.ToJavascriptSource(), !bGXsfl_8_Refreshing);
			if ( GridfunatrvaloresContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
			}
			/* Subfile cell */
			ROClassString = "Attribute";
			/* Single line edit */
			GridfunatrvaloresRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlfunalongitud_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV27SDTFunAtrValores.gxTpr_Items.Item(AV36GXV1).gxTpr_Funalongitud), 4, 0, ",", "")),StringUtil.LTrim( ((edtavCtlfunalongitud_Enabled!=0) ? context.localUtil.Format( (decimal)(AV27SDTFunAtrValores.gxTpr_Items.Item(AV36GXV1).gxTpr_Funalongitud), "ZZZ9") : context.localUtil.Format( (decimal)(AV27SDTFunAtrValores.gxTpr_Items.Item(AV36GXV1).gxTpr_Funalongitud), "ZZZ9"))),
			" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+sPrefix+"',false,''","","","","",edtavCtlfunalongitud_Jsonclick,(short)0,"Attribute",((subGridfunatrvalores_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( subGridfunatrvalores_Backcolor)+";"),ROClassString,"","",(short)0,edtavCtlfunalongitud_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)8,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
			if ( GridfunatrvaloresContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
			}
			/* Subfile cell */
			ROClassString = "Attribute";
			/* Single line edit */
			GridfunatrvaloresRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlfunadecimales_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV27SDTFunAtrValores.gxTpr_Items.Item(AV36GXV1).gxTpr_Funadecimales), 2, 0, ",", "")),StringUtil.LTrim( ((edtavCtlfunadecimales_Enabled!=0) ? context.localUtil.Format( (decimal)(AV27SDTFunAtrValores.gxTpr_Items.Item(AV36GXV1).gxTpr_Funadecimales), "Z9") : context.localUtil.Format( (decimal)(AV27SDTFunAtrValores.gxTpr_Items.Item(AV36GXV1).gxTpr_Funadecimales), "Z9"))),
			" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+sPrefix+"',false,''","","","","",edtavCtlfunadecimales_Jsonclick,(short)0,"Attribute",((subGridfunatrvalores_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( subGridfunatrvalores_Backcolor)+";"),ROClassString,"","",(short)0,edtavCtlfunadecimales_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)2,(short)0,(short)0,(short)8,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
			if ( GridfunatrvaloresContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
			}
			/* Subfile cell */
			ROClassString = "Attribute";
			/* Single line edit */
			GridfunatrvaloresRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlfunaclasif_Internalname,StringUtil.RTrim( AV27SDTFunAtrValores.gxTpr_Items.Item(AV36GXV1).gxTpr_Funaclasif),"","","'"+sPrefix+"',false,''","","","","",edtavCtlfunaclasif_Jsonclick,(short)0,"Attribute",((subGridfunatrvalores_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( subGridfunatrvalores_Backcolor)+";"),ROClassString,"","",(short)0,edtavCtlfunaclasif_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)20,(short)0,(short)0,(short)8,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
			if ( GridfunatrvaloresContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
			}
			/* Subfile cell */
			ROClassString = "Attribute";
			/* Single line edit */
			GridfunatrvaloresRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlfunaayuda_Internalname,StringUtil.RTrim( AV27SDTFunAtrValores.gxTpr_Items.Item(AV36GXV1).gxTpr_Funaayuda),"","","'"+sPrefix+"',false,''","","","","",edtavCtlfunaayuda_Jsonclick,(short)0,"Attribute",((subGridfunatrvalores_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( subGridfunatrvalores_Backcolor)+";"),ROClassString,"","",(short)0,edtavCtlfunaayuda_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)200,(short)0,(short)0,(short)8,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
			if ( GridfunatrvaloresContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"display:none;\">") ;
			}
			/* Subfile cell */
			ClassString = "Attribute";
			// Checkbox cells take their style from a shared string built the same way as the
			// edits' background rule.
			StyleString = ((subGridfunatrvalores_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( subGridfunatrvalores_Backcolor)+";");
			// The checkbox is renamed with the row suffix on every call, since one checkbox object
			// serves every row.
			GXCCtl = "CTLFUNAMAYUSCULAS_" + sGXsfl_8_idx;
			chkavCtlfunamayusculas.Name = GXCCtl;
			chkavCtlfunamayusculas.WebTags = "";
			chkavCtlfunamayusculas.Caption = "Mayúsculas";
			// The caption is pushed to the client as the title caption, under the same refreshing
			// condition as the combo values.
			AssignProp(sPrefix, false, chkavCtlfunamayusculas_Internalname, "TitleCaption", chkavCtlfunamayusculas.Caption, !bGXsfl_8_Refreshing);
			chkavCtlfunamayusculas.CheckedValue = "N";
			// The checkbox is bound to the item's uppercase flag. Its checked value is set to "N"
			// just before, while "S" is passed among the column properties.
			GridfunatrvaloresRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(String)chkavCtlfunamayusculas_Internalname,AV27SDTFunAtrValores.gxTpr_Items.Item(AV36GXV1).gxTpr_Funamayusculas,"","",(short)0,chkavCtlfunamayusculas.Enabled,"S","Mayúsculas",StyleString,ClassString,"","",""});
			if ( GridfunatrvaloresContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"display:none;\">") ;
			}
			/* Subfile cell */
			ClassString = "Attribute";
			StyleString = ((subGridfunatrvalores_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( subGridfunatrvalores_Backcolor)+";");
			// The mandatory checkbox follows the same per-row naming and caption steps as the
			// uppercase checkbox, bound to the item's mandatory flag.
			GXCCtl = "CTLFUNAOBLIGATORIO_" + sGXsfl_8_idx;
			chkavCtlfunaobligatorio.Name = GXCCtl;
			chkavCtlfunaobligatorio.WebTags = "";
			chkavCtlfunaobligatorio.Caption = "Obligatorio";
			AssignProp(sPrefix, false, chkavCtlfunaobligatorio_Internalname, "TitleCaption", chkavCtlfunaobligatorio.Caption, !bGXsfl_8_Refreshing);
			chkavCtlfunaobligatorio.CheckedValue = "N";
			GridfunatrvaloresRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(String)chkavCtlfunaobligatorio_Internalname,AV27SDTFunAtrValores.gxTpr_Items.Item(AV36GXV1).gxTpr_Funaobligatorio,"","",(short)0,chkavCtlfunaobligatorio.Enabled,"S","Obligatorio",StyleString,ClassString,"","",""});
			if ( GridfunatrvaloresContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
			}
			/* Subfile cell */
			ROClassString = "Attribute";
			/* Single line edit */
			GridfunatrvaloresRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlfunavalinicializacion_Internalname,StringUtil.RTrim( AV27SDTFunAtrValores.gxTpr_Items.Item(AV36GXV1).gxTpr_Funavalinicializacion),"","","'"+sPrefix+"',false,''","","","","",edtavCtlfunavalinicializacion_Jsonclick,(short)0,"Attribute",((subGridfunatrvalores_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( subGridfunatrvalores_Backcolor)+";"),ROClassString,"","",(short)0,edtavCtlfunavalinicializacion_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)200,(short)0,(short)0,(short)8,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
			// Called after every cell has been added and before the row is handed to the
			// container.
			send_integrity_lvl_hashes1C2( ) ;
			// From here on the row belongs to the container, and the next call builds a new one.
			GridfunatrvaloresContainer.AddRow(GridfunatrvaloresRow);
			// The index wraps to 1 only on the last page once it would pass the records per page.
			// With 10 per page and index 10 it becomes 1 on the last page, or 11 otherwise.
			nGXsfl_8_idx = ((subGridfunatrvalores_Islastpage==1)&&(nGXsfl_8_idx+1>subGridfunatrvalores_fnc_Recordsperpage( )) ? 1 : nGXsfl_8_idx+1);
			// The text index is the number left-padded with zeros to 4 characters, so 11 becomes
			// "0011". Control names and the gxrow attribute depend on this form.
			sGXsfl_8_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_8_idx), 4, 0), 4, "0");
			// Runs again with the advanced index, so the next call starts from the next row's
			// index.
			SubsflControlProps_82( ) ;
		}

	}
}

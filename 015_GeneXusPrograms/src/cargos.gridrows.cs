/*
 * Renders and configures a paged grid in which each row shows one item of AV28sdtCargos: five text
 * cells, a date cell and an image button. Before building a row, sendrow_582 calls
 * SubsflControlProps_582, which turns the base control names set by init_default_properties into
 * row-specific names using the current row index. After adding the row, sendrow_582 advances that
 * index and refreshes the names again. initialize_properties sets defaults such as the striping
 * style, the page size and which cells are enabled. init_web_controls fills the order combo, and
 * Validv_Dcarid rebuilds the vDCDEPID list whenever the vDCARID value is validated.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	/// <summary>
	/// cargos
	/// </summary>
	public partial class cargos : GXDataArea, IRequiresSessionState
	{
		#region Grid
		/// <summary>
		/// Appends the four-digit row index string to each cell's base name, e.g. index "0003"
		/// gives "CTLCARID_0003", so controls in different rows get distinct ids; sendrow_582 reads
		/// these fields, so they must be refreshed before each row is built.
		/// </summary>
		protected void SubsflControlProps_582()
		{
			edtavCtlcarid_Internalname = "CTLCARID_"+sGXsfl_58_idx;
			edtavCtlcardesc1_Internalname = "CTLCARDESC1_"+sGXsfl_58_idx;
			edtavCtldcardesc_Internalname = "CTLDCARDESC_"+sGXsfl_58_idx;
			edtavCtldcdepdesc_Internalname = "CTLDCDEPDESC_"+sGXsfl_58_idx;
			edtavCtldcnidesc_Internalname = "CTLDCNIDESC_"+sGXsfl_58_idx;
			edtavCtlcocafecvig_Internalname = "CTLCOCAFECVIG_"+sGXsfl_58_idx;
			edtavBtnagregar_Internalname = "vBTNAGREGAR_"+sGXsfl_58_idx;
		}

		/// <summary>
		/// Same naming as SubsflControlProps_582 but keyed by sGXsfl_58_fel_idx, a separate index
		/// string, so names can be produced for another row counter without touching sGXsfl_58_idx.
		/// </summary>
		protected void SubsflControlProps_fel_582()
		{
			edtavCtlcarid_Internalname = "CTLCARID_"+sGXsfl_58_fel_idx;
			edtavCtlcardesc1_Internalname = "CTLCARDESC1_"+sGXsfl_58_fel_idx;
			edtavCtldcardesc_Internalname = "CTLDCARDESC_"+sGXsfl_58_fel_idx;
			edtavCtldcdepdesc_Internalname = "CTLDCDEPDESC_"+sGXsfl_58_fel_idx;
			edtavCtldcnidesc_Internalname = "CTLDCNIDESC_"+sGXsfl_58_fel_idx;
			edtavCtlcocafecvig_Internalname = "CTLCOCAFECVIG_"+sGXsfl_58_fel_idx;
			edtavBtnagregar_Internalname = "vBTNAGREGAR_"+sGXsfl_58_fel_idx;
		}

		/// <summary>
		/// Cell values come from the item at position AV36GXV1 of AV28sdtCargos, so the caller must
		/// position AV36GXV1 before each call; the row number itself comes from nGXsfl_58_idx.
		/// </summary>
		protected void sendrow_582( )
		{

			SubsflControlProps_582( ) ;
			WB700( ) ;
			// A row whose index exceeds the records per page is skipped entirely: nothing is added
			// and the index is not advanced.
			if ( nGXsfl_58_idx <= subGrid1_fnc_Recordsperpage( ) )
			{
				Grid1Row = GXWebRow.GetNew(context,Grid1Container);
				// The backcolor style selects the striping: 0 none, 1 uniform using
				// subGrid1_Allbackcolor, 2 one fixed color, 3 alternating by index parity; the
				// lines class is only assigned when subGrid1_Class is non-empty, otherwise it
				// keeps its previous value.
				if ( subGrid1_Backcolorstyle == 0 )
				{
					/* None style subfile background logic. */
					subGrid1_Backstyle = 0;
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Odd";
					}
				}
				else if ( subGrid1_Backcolorstyle == 1 )
				{
					/* Uniform style subfile background logic. */
					subGrid1_Backstyle = 0;
					subGrid1_Backcolor = subGrid1_Allbackcolor;
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Uniform";
					}
				}
				else if ( subGrid1_Backcolorstyle == 2 )
				{
					/* Table style subfile background logic. */
					subGrid1_Backstyle = 1;
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Odd";
					}
					subGrid1_Backcolor = (int)(0xFFFFFA);
				}
				else if ( subGrid1_Backcolorstyle == 3 )
				{
					/* Report style subfile background logic. */
					subGrid1_Backstyle = 1;
					// Example with style 3 (the default from initialize_properties) and class
					// "Grid": row 2 gets "GridEven" with 0xE5E5E5, and row 3 gets "GridOdd" with
					// 0xFFFFFA.
					if ( nGXsfl_58_idx % 2 == 0 )
					{
						subGrid1_Backcolor = (int)(0xE5E5E5);
						if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
						{
							subGrid1_Linesclass = subGrid1_Class+"Even";
						}
					}
					else
					{
						subGrid1_Backcolor = (int)(0xFFFFFA);
						if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
						{
							subGrid1_Linesclass = subGrid1_Class+"Odd";
						}
					}
				}
				// The literal tr/td markup is written only when the container reports wrapped mode
				// 1; the AddColumnProperties calls run in either mode.
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<tr "+" class=\""+subGrid1_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_58_idx+"\">") ;
				}
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" "+" style=\""+""+"\">") ;
				}
				/* Attribute/Variable Subfile 'Grid1'. */
				ROClassString = "Attribute";
				// The identifier is formatted twice, once as a plain number of up to four digits
				// with no separator for the value and once with the "ZZZ9" picture for display;
				// both branches of the Enabled test use the same picture, so Enabled does not
				// change the text here.
				Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlcarid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTCargos_SDTCargosItem)AV28sdtCargos.Item(AV36GXV1)).gxTpr_Carid), 4, 0, ",", "")),StringUtil.LTrim( ((edtavCtlcarid_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtSDTCargos_SDTCargosItem)AV28sdtCargos.Item(AV36GXV1)).gxTpr_Carid), "ZZZ9") : context.localUtil.Format( (decimal)(((SdtSDTCargos_SDTCargosItem)AV28sdtCargos.Item(AV36GXV1)).gxTpr_Carid), "ZZZ9")))," inputmode=\"numeric\" pattern=\"[0-9]*\"","'',false,''","","","","",edtavCtlcarid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCtlcarid_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,true,"","right",false,""});
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+" style=\""+""+"\">") ;
				}
				/* Attribute/Variable Subfile 'Grid1'. */
				ROClassString = edtavCtlcardesc1_Class;
				// The description cell uses edtavCtlcardesc1_Class for both its class and
				// read-only class and carries a link and link target, unlike the other text cells,
				// which use "Attribute".
				Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlcardesc1_Internalname,StringUtil.RTrim( ((SdtSDTCargos_SDTCargosItem)AV28sdtCargos.Item(AV36GXV1)).gxTpr_Cardesc1),"","","'',false,''",edtavCtlcardesc1_Link,edtavCtlcardesc1_Linktarget,"","",edtavCtlcardesc1_Jsonclick,(short)0,edtavCtlcardesc1_Class,"",ROClassString,"","",(short)-1,edtavCtlcardesc1_Enabled,(short)0,"text","",(short)220,"px",(short)17,"px",(short)20,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)-1,true,"","left",true,""});
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+" style=\""+""+"\">") ;
				}
				/* Attribute/Variable Subfile 'Grid1'. */
				ROClassString = "Attribute";
				Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtldcardesc_Internalname,StringUtil.RTrim( ((SdtSDTCargos_SDTCargosItem)AV28sdtCargos.Item(AV36GXV1)).gxTpr_Dcardesc),"","","'',false,''","","",edtavCtldcardesc_Tooltiptext,"",edtavCtldcardesc_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCtldcardesc_Enabled,(short)0,"text","",(short)200,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)-1,true,"","left",true,""});
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+" style=\""+""+"\">") ;
				}
				/* Attribute/Variable Subfile 'Grid1'. */
				ROClassString = "Attribute";
				Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtldcdepdesc_Internalname,StringUtil.RTrim( ((SdtSDTCargos_SDTCargosItem)AV28sdtCargos.Item(AV36GXV1)).gxTpr_Dcdepdesc),"","","'',false,''","","",edtavCtldcdepdesc_Tooltiptext,"",edtavCtldcdepdesc_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCtldcdepdesc_Enabled,(short)0,"text","",(short)200,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)-1,true,"","left",true,""});
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+" style=\""+""+"\">") ;
				}
				/* Attribute/Variable Subfile 'Grid1'. */
				ROClassString = "Attribute";
				Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtldcnidesc_Internalname,StringUtil.RTrim( ((SdtSDTCargos_SDTCargosItem)AV28sdtCargos.Item(AV36GXV1)).gxTpr_Dcnidesc),"","","'',false,''","","",edtavCtldcnidesc_Tooltiptext,"",edtavCtldcnidesc_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCtldcnidesc_Enabled,(short)0,"text","",(short)100,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)-1,true,"","left",true,""});
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" "+" style=\""+""+"\">") ;
				}
				/* Attribute/Variable Subfile 'Grid1'. */
				ROClassString = "Attribute";
				// The date is formatted with the "99/99/99" picture for both the value and the
				// displayed text.
				Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlcocafecvig_Internalname,context.localUtil.Format(((SdtSDTCargos_SDTCargosItem)AV28sdtCargos.Item(AV36GXV1)).gxTpr_Cocafecvig, "99/99/99"),context.localUtil.Format( ((SdtSDTCargos_SDTCargosItem)AV28sdtCargos.Item(AV36GXV1)).gxTpr_Cocafecvig, "99/99/99"),"","'',false,''","","","","",edtavCtlcocafecvig_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCtlcocafecvig_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,true,"","right",false,""});
				if ( Grid1Container.GetWrapped() == 1 )
				{
					// The button cell gets display:none only when edtavBtnagregar_Visible is 0;
					// initialize_properties sets it to -1, which counts as visible here.
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+""+"\""+" style=\""+(edtavBtnagregar_Visible==0 ? "display:none;" : "")+"\">") ;
				}
				/* Attribute/Variable Subfile 'Grid1'. */
				TempTags = " " + ((edtavBtnagregar_Enabled!=0)&&(edtavBtnagregar_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 65,'',false,'',58)\"" : " ");
				ClassString = "Image";
				StyleString = "";
				// IsBlob is false only when AV21btnAgregar is blank and AV43Btnagregar_GXI holds a
				// value; when both are blank, or AV21btnAgregar is set, it is true.
				AV21btnAgregar_IsBlob = (String.IsNullOrEmpty(StringUtil.RTrim( AV21btnAgregar)) && String.IsNullOrEmpty(StringUtil.RTrim( AV43Btnagregar_GXI))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV21btnAgregar));
				// A blank AV21btnAgregar falls back to the AV43Btnagregar_GXI value; otherwise the
				// local path is converted to a relative URL.
				sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV21btnAgregar)) ? AV43Btnagregar_GXI : context.PathToRelativeUrl( AV21btnAgregar));
				// The click event string embeds the row index, e.g. 'EVBTNAGREGAR.CLICK.0003', so
				// the server can tell which row's button was pressed.
				Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavBtnagregar_Internalname,(string)sImgUrl,(string)"",(string)"",(string)"",(string)context.GetTheme( ),(int)edtavBtnagregar_Visible,(short)1,(string)"",(string)edtavBtnagregar_Tooltiptext,(short)0,(short)-1,(short)0,(string)"px",(short)0,(string)"px",(short)0,(short)0,(short)5,edtavBtnagregar_Jsonclick,(string)"'',false,'EVBTNAGREGAR.CLICK."+sGXsfl_58_idx+"'",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)"",(string)"",(string)(TempTags ?? ""),(string)"",(string)"",(short)1,(bool)AV21btnAgregar_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
				send_integrity_lvl_hashes702( ) ;
				Grid1Container.AddRow(Grid1Row);
				// The index wraps to 1 only on the last page when the next value would pass the
				// page size; e.g. with 15 per page, index 15 becomes 1 on the last page but 16
				// elsewhere, and a later call at 16 then skips.
				nGXsfl_58_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_58_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_58_idx+1);
				// Left-pads to four digits, e.g. 7 becomes "0007", matching the suffix format used
				// in control names and the gxrow attribute.
				sGXsfl_58_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_58_idx), 4, 0), 4, "0");
				// Recomputes the names so the fields already point at the next row's controls.
				SubsflControlProps_582( ) ;
			}
		}
		/* End function sendrow_582 */
		#endregion

		#region Class
		protected void init_web_controls()
		{
			dynavDcarid.Name = "vDCARID";
			dynavDcarid.WebTags = "";
			dynavDcdepid.Name = "vDCDEPID";
			dynavDcdepid.WebTags = "";
			dynavDcniid.Name = "vDCNIID";
			dynavDcniid.WebTags = "";
			cmbavOrden.Name = "vORDEN";
			cmbavOrden.WebTags = "";
			// The order combo offers three values, 1 to 3, with Spanish captions shown to the
			// user.
			cmbavOrden.addItem("1", "Descripción", 0);
			cmbavOrden.addItem("2", "Área/Depto", 0);
			cmbavOrden.addItem("3", "Nivel", 0);
			if ( cmbavOrden.ItemCount > 0 )
			{
				// Passes the current AV26Orden through getValidValue against the three items,
				// stores the result back and sends it to the client with AssignAttri.
				AV26Orden = (short)(NumberUtil.Val( cmbavOrden.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV26Orden), 1, 0))), "."));
				AssignAttri("", false, "AV26Orden", StringUtil.Str( (decimal)(AV26Orden), 1, 0));
			}
		}
		#endregion

		#region Designer

		/// <summary>
		/// These are the unsuffixed base names; the grid cell entries are overwritten per row by
		/// SubsflControlProps_582 while rows are sent.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTextblock7_Internalname = "TEXTBLOCK7";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			edtavComenzando_Internalname = "vCOMENZANDO";
			lblTextblock9_Internalname = "TEXTBLOCK9";
			edtavCaridfiltro_Internalname = "vCARIDFILTRO";
			imgImgbuscacargo_Internalname = "IMGBUSCACARGO";
			lblTextblock10_Internalname = "TEXTBLOCK10";
			dynavDcarid_Internalname = "vDCARID";
			lblTextblock11_Internalname = "TEXTBLOCK11";
			dynavDcdepid_Internalname = "vDCDEPID";
			lblTextblock12_Internalname = "TEXTBLOCK12";
			dynavDcniid_Internalname = "vDCNIID";
			lblTextblock13_Internalname = "TEXTBLOCK13";
			cmbavOrden_Internalname = "vORDEN";
			imgImage1_Internalname = "IMAGE1";
			tblTable1_Internalname = "TABLE1";
			grpGroup1_Internalname = "GROUP1";
			edtavCtlcarid_Internalname = "CTLCARID";
			edtavCtlcardesc1_Internalname = "CTLCARDESC1";
			edtavCtldcardesc_Internalname = "CTLDCARDESC";
			edtavCtldcdepdesc_Internalname = "CTLDCDEPDESC";
			edtavCtldcnidesc_Internalname = "CTLDCNIDESC";
			edtavCtlcocafecvig_Internalname = "CTLCOCAFECVIG";
			edtavBtnagregar_Internalname = "vBTNAGREGAR";
			tblTable2_Internalname = "TABLE2";
			tblTableborde2_Internalname = "TABLEBORDE2";
			tblTable5_Internalname = "TABLE5";
			tblTablemain_Internalname = "TABLEMAIN";
			Form.Internalname = "FORM";
			subGrid1_Internalname = "GRID1";
		}

		/// <summary>
		/// INITIALIZE CHILDREN DEFAULT PROPERTIES VALUES (generated by GeneXus)
		/// </summary>
		public override void initialize_properties()
		{
			context.SetDefaultTheme("Humano");
			// JavaScript output is disabled here for SPA requests and re-enabled at the end of
			// this method under the same test, so the two checks must stay paired.
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			init_default_properties();
			edtavBtnagregar_Jsonclick = "";
			edtavBtnagregar_Enabled = 1;
			edtavCtlcocafecvig_Jsonclick = "";
			edtavCtldcnidesc_Jsonclick = "";
			edtavCtldcdepdesc_Jsonclick = "";
			edtavCtldcardesc_Jsonclick = "";
			edtavCtlcardesc1_Jsonclick = "";
			edtavCtlcarid_Jsonclick = "";
			cmbavOrden_Jsonclick = "";
			dynavDcniid_Jsonclick = "";
			dynavDcdepid_Jsonclick = "";
			dynavDcarid_Jsonclick = "";
			edtavCaridfiltro_Jsonclick = "";
			edtavComenzando_Jsonclick = "";
			subGrid1_Allowcollapsing = 0;
			subGrid1_Allowselection = 0;
			edtavBtnagregar_Tooltiptext = "Agregar vigencia";
			// These Enabled values are replaced by -1 further down, so only the later assignments
			// take effect.
			edtavCtlcocafecvig_Enabled = 0;
			edtavCtldcnidesc_Tooltiptext = "";
			edtavCtldcnidesc_Enabled = 0;
			edtavCtldcdepdesc_Tooltiptext = "";
			edtavCtldcdepdesc_Enabled = 0;
			edtavCtldcardesc_Tooltiptext = "";
			edtavCtldcardesc_Enabled = 0;
			edtavCtlcardesc1_Linktarget = "";
			edtavCtlcardesc1_Link = "";
			edtavCtlcardesc1_Enabled = 0;
			edtavCtlcarid_Enabled = 0;
			subGrid1_Header = "";
			edtavCtlcardesc1_Class = "";
			subGrid1_Class = "Grid";
			subGrid1_Sortable = 0;
			// Style 3 gives the alternating Even/Odd striping in sendrow_582.
			subGrid1_Backcolorstyle = 3;
			// The final Enabled value is -1, which is nonzero, so tests such as
			// edtavCtlcarid_Enabled!=0 in sendrow_582 take their true branch.
			edtavCtlcocafecvig_Enabled = -1;
			edtavCtldcnidesc_Enabled = -1;
			edtavCtldcdepdesc_Enabled = -1;
			edtavCtldcardesc_Enabled = -1;
			edtavCtlcardesc1_Enabled = -1;
			edtavCtlcarid_Enabled = -1;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Descripción de cargos";
			subGrid1_Rows = 15;
			edtavBtnagregar_Visible = -1;

			context.GX_msglist.DisplayMode = 1;
			if ( context.isSpaRequest( ) )
			{
				enableJsOutput();
			}
		}
		#endregion

		/// <summary>
		/// Reads all three dropdown values as numbers, rebuilds the vDCDEPID list from AV12DCArId,
		/// and then makes sure AV17DCDepId still fits the new list before sending both the value
		/// and the list to the client.
		/// </summary>
		public void Validv_Dcarid( )
		{
			AV12DCArId = (short)(NumberUtil.Val( dynavDcarid.CurrentValue, "."));
			AV17DCDepId = (short)(NumberUtil.Val( dynavDcdepid.CurrentValue, "."));
			AV19DCNiId = (short)(NumberUtil.Val( dynavDcniid.CurrentValue, "."));
			GXVvDCDEPID_html702(AV12DCArId);
			dynload_actions( ) ;
			if ( dynavDcdepid.ItemCount > 0 )
			{
				// Revalidation only happens when the rebuilt list has items; with an empty list,
				// AV17DCDepId keeps the value read above.
				AV17DCDepId = (short)(NumberUtil.Val( dynavDcdepid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV17DCDepId), 4, 0))), "."));
			}
			if ( context.isAjaxRequest( ) )
			{
				// On Ajax requests CurrentValue is set here and set again unconditionally below,
				// so non-Ajax requests also end with the synchronized value.
				dynavDcdepid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV17DCDepId), 4, 0));
			}
			AssignAttri("", false, "AV17DCDepId", StringUtil.LTrimStr( (decimal)(AV17DCDepId), 4, 0));
			dynavDcdepid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV17DCDepId), 4, 0));
			// Sends the rebuilt list to the client as JavaScript source so the dropdown's options
			// match the server.
			AssignProp("", false, dynavDcdepid_Internalname, "Values", dynavDcdepid.ToJavascriptSource(), true);
		}

		public override bool SupportAjaxEvent()
		{
			return true ;
		}

		public override string AjaxOnSessionTimeout( )
		{
			// Ajax requests that arrive after the session has expired are handled in "Warn" mode.
			return "Warn";
		}

	}

}

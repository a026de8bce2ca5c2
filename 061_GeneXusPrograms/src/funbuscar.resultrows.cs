 /*
  * Sets up per-row combo boxes for the education and language condition grids, writes rows of the
  * results grid, and gives every control and grid a fixed internal name. init_web_controls names
  * each combo with its grid's current row suffix, fills its fixed items, and puts a valid combo
  * value into blank fields of the matching AV13SDTFunBuscar item. sendrow_1777 picks the row
  * styling, adds five columns to a new GridresultadosRow, and then moves nGXsfl_177_idx and its
  * padded text form sGXsfl_177_idx on to the next row. The column names it sends are among those
  * assigned in init_default_properties.
  */
 using System;
 using System.Xml.Serialization;
 using System.Web;
 using System.Web.UI;
 using System.Web.UI.WebControls;
 using System.Web.UI.HtmlControls;
 using System.Web.Security;
 using GeneXus.Application;
 using GeneXus.Cache;
 using GeneXus.Data;
 using GeneXus.Http;
 using GeneXus.Http.Client;
 using GeneXus.Http.Server;
 using GeneXus.Http.Server.WebSocket;
 using GeneXus.Json;
 using GeneXus.Messaging;
 using GeneXus.Procedure;
 using GeneXus.Resources;
 using GeneXus.Ui;
 using GeneXus.Utils;
 using GeneXus.WebControls;
 using GeneXus.XML;
 using GxEv3Up14_MeetrikaVs3;
 using GxPDF;
using File = System.IO.File;
using System.Data.OleDb;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
	
namespace GeneXus.Programs {
	public partial class funbuscar : GXDataArea, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// initialize web controls
		/// </summary>
		protected void init_web_controls()
		{
			// The name is a fixed prefix plus the current row suffix of grid 102, so each row gets
			// its own name; a suffix of "0003" gives "CTLANDOR_0003".
			GXCCtl = "CTLANDOR_" + sGXsfl_102_idx;
			cmbavCtlandor.Name = GXCCtl;
			cmbavCtlandor.WebTags = "";
			cmbavCtlandor.addItem("Y", "Y", 0);
			cmbavCtlandor.addItem("O", "O", 0);
			// The defaulting step below runs only if the combo holds items, which the two addItem
			// calls above supply.
			if ( cmbavCtlandor.ItemCount > 0 )
			{
				// AV83GXV13 is used as a 1-based position in the Funeducacion collection, so zero
				// means there is no current item and nothing is defaulted.
				if ( AV83GXV13 > 0 )
				{
					// The Count check keeps Item() in range. A field is replaced by getValidValue
					// only when it is empty after right-trimming, so a value that is already
					// stored is kept.
					if ((AV13SDTFunBuscar.gxTpr_Funeducacion.Count >= AV83GXV13) && (String.IsNullOrEmpty(StringUtil.RTrim( ((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV83GXV13)).gxTpr_Andor))))
					{
						((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV83GXV13)).gxTpr_Andor = cmbavCtlandor.getValidValue(((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV83GXV13)).gxTpr_Andor);
					}
				}
			}
			// This repeats the same pattern for the opening-parenthesis field of the same
			// education item. Its empty item lets a condition line have no parenthesis.
			GXCCtl = "CTLPARENTESISABRE_" + sGXsfl_102_idx;
			cmbavCtlparentesisabre.Name = GXCCtl;
			cmbavCtlparentesisabre.WebTags = "";
			cmbavCtlparentesisabre.addItem("", "", 0);
			cmbavCtlparentesisabre.addItem("(", "(", 0);
			if ( cmbavCtlparentesisabre.ItemCount > 0 )
			{
				if ( AV83GXV13 > 0 )
				{
					if ((AV13SDTFunBuscar.gxTpr_Funeducacion.Count >= AV83GXV13) && (String.IsNullOrEmpty(StringUtil.RTrim( ((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV83GXV13)).gxTpr_Parentesisabre))))
					{
						((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV83GXV13)).gxTpr_Parentesisabre = cmbavCtlparentesisabre.getValidValue(((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV83GXV13)).gxTpr_Parentesisabre);
					}
				}
			}
			// This repeats the pattern for the closing parenthesis, again with an empty choice and
			// ")" as the only items.
			GXCCtl = "CTLPARENTESISCIERRA_" + sGXsfl_102_idx;
			cmbavCtlparentesiscierra.Name = GXCCtl;
			cmbavCtlparentesiscierra.WebTags = "";
			cmbavCtlparentesiscierra.addItem("", "", 0);
			cmbavCtlparentesiscierra.addItem(")", ")", 0);
			if ( cmbavCtlparentesiscierra.ItemCount > 0 )
			{
				if ( AV83GXV13 > 0 )
				{
					if ((AV13SDTFunBuscar.gxTpr_Funeducacion.Count >= AV83GXV13) && (String.IsNullOrEmpty(StringUtil.RTrim( ((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV83GXV13)).gxTpr_Parentesiscierra))))
					{
						((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV83GXV13)).gxTpr_Parentesiscierra = cmbavCtlparentesiscierra.getValidValue(((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV83GXV13)).gxTpr_Parentesiscierra);
					}
				}
			}
			// Unlike the three combos above, this one takes its row suffix from grid 131 and its
			// position AV89GXV19 from the Funidioma collection. The blank-value defaulting works
			// the same way.
			GXCCtl = "CTLANDOR1_" + sGXsfl_131_idx;
			cmbavCtlandor1.Name = GXCCtl;
			cmbavCtlandor1.WebTags = "";
			cmbavCtlandor1.addItem("Y", "Y", 0);
			cmbavCtlandor1.addItem("O", "O", 0);
			if ( cmbavCtlandor1.ItemCount > 0 )
			{
				if ( AV89GXV19 > 0 )
				{
					if ((AV13SDTFunBuscar.gxTpr_Funidioma.Count >= AV89GXV19) && (String.IsNullOrEmpty(StringUtil.RTrim( ((SdtSDTFunBuscar_FunIdiomaItem)AV13SDTFunBuscar.gxTpr_Funidioma.Item(AV89GXV19)).gxTpr_Andor))))
					{
						((SdtSDTFunBuscar_FunIdiomaItem)AV13SDTFunBuscar.gxTpr_Funidioma.Item(AV89GXV19)).gxTpr_Andor = cmbavCtlandor1.getValidValue(((SdtSDTFunBuscar_FunIdiomaItem)AV13SDTFunBuscar.gxTpr_Funidioma.Item(AV89GXV19)).gxTpr_Andor);
					}
				}
			}
		}

		protected void sendrow_1777( )
		{
			SubsflControlProps_1777( ) ;
			WB3E0( ) ;
			// "1 * 1 == 0" is false, so a row is written only while nGXsfl_177_idx does not exceed
			// the records per page. With 10 per page, index 11 writes nothing and the counter is
			// not advanced.
			if ( ( 1 * 1 == 0 ) || ( nGXsfl_177_idx <= subGridresultados_fnc_Recordsperpage( ) * 1 ) )
			{
				GridresultadosRow = GXWebRow.GetNew(context,GridresultadosContainer);
				// Backcolorstyle picks the row look. 0 uses the "Odd" class with no back style, 1
				// uses the shared Allbackcolor with "Uniform", 2 uses a fixed color with "Odd",
				// and 3 alternates colors by row parity.
				if ( subGridresultados_Backcolorstyle == 0 )
				{
					subGridresultados_Backstyle = 0;
					// When the grid class is empty, Linesclass is not reassigned, so it keeps
					// whatever value it held before.
					if ( StringUtil.StrCmp(subGridresultados_Class, "") != 0 )
					{
						subGridresultados_Linesclass = subGridresultados_Class+"Odd";
					}
				}
				else if ( subGridresultados_Backcolorstyle == 1 )
				{
					subGridresultados_Backstyle = 0;
					subGridresultados_Backcolor = subGridresultados_Allbackcolor;
					if ( StringUtil.StrCmp(subGridresultados_Class, "") != 0 )
					{
						subGridresultados_Linesclass = subGridresultados_Class+"Uniform";
					}
				}
				else if ( subGridresultados_Backcolorstyle == 2 )
				{
					subGridresultados_Backstyle = 1;
					if ( StringUtil.StrCmp(subGridresultados_Class, "") != 0 )
					{
						subGridresultados_Linesclass = subGridresultados_Class+"Odd";
					}
					subGridresultados_Backcolor = (int)(0xFFFAFA);
				}
				else if ( subGridresultados_Backcolorstyle == 3 )
				{
					subGridresultados_Backstyle = 1;
					// With style 3, index 4 gets the even color and the "Even" class, while index
					// 5 gets the odd color and "Odd".
					if ( (nGXsfl_177_idx%2) == 0 )
					{
						subGridresultados_Backcolor = (int)(0xE5E5E5);
						if ( StringUtil.StrCmp(subGridresultados_Class, "") != 0 )
						{
							subGridresultados_Linesclass = subGridresultados_Class+"Even";
						}
					}
					else
					{
						subGridresultados_Backcolor = (int)(0xFFFAFA);
						if ( StringUtil.StrCmp(subGridresultados_Class, "") != 0 )
						{
							subGridresultados_Linesclass = subGridresultados_Class+"Odd";
						}
					}
				}
				// Only a wrapped container has raw tr/td markup written straight into the
				// response. Otherwise the row is described only through AddColumnProperties.
				if ( GridresultadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<tr "+" class=\""+subGridresultados_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_177_idx+"\">") ;
				}
				if ( GridresultadosContainer.GetWrapped() == 1 )
				{
					// display:none hides the WBId cell, but its value is still added to the row.
					context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
				}
				ROClassString = "Attribute";
				// The numeric value is written without decimals, and a second form uses the
				// picture "ZZZZZZZZZ9", so 42 shows as "42" with no leading zeros. The numeric
				// inputmode and pattern limit browser input to digits.
				GridresultadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtWBId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1235WBId), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A1235WBId), "ZZZZZZZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtWBId_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(short)0,(short)0,"text",(string)"1",(short)70,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)177,(short)1,(short)-1,(short)0,(bool)false,"","right",(bool)false,""});
				if ( GridresultadosContainer.GetWrapped() == 1 )
				{
					// The Identifica cell is hidden the same way as WBId.
					context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
				}
				ROClassString = "Attribute";
				GridresultadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtIdentifica_Internalname,StringUtil.RTrim( A1237Identifica),"","","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtIdentifica_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)177,(short)1,(short)-1,(short)-1,(bool)false,"Identificador","left",(bool)true,""});
				if ( GridresultadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
				}
				ROClassString = "AttributeLink";
				// The name column gets edtFunApeNom_Link and its link target, which makes it
				// clickable. Its class is "AttributeLink" instead of "Attribute".
				GridresultadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtFunApeNom_Internalname,StringUtil.RTrim( A84FunApeNom),"","","'"+""+"'"+",false,"+"'"+""+"'",edtFunApeNom_Link,edtFunApeNom_Linktarget,"","",edtFunApeNom_Jsonclick,(short)0,"AttributeLink","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)250,"px",(short)17,"px",(short)35,(short)0,(short)0,(short)177,(short)1,(short)-1,(short)-1,(bool)false,"","left",(bool)true,""});
				if ( GridresultadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
				}
				ROClassString = "Attribute";
				// FunId is formatted like WBId but with nine digits and the picture "ZZZZZZZZ9".
				GridresultadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtFunId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A81FunId), 9, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A81FunId), "ZZZZZZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtFunId_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text",(string)"1",(short)64,"px",(short)17,"px",(short)9,(short)0,(short)0,(short)177,(short)1,(short)-1,(short)0,(bool)false,"","right",(bool)false,""});
				if ( GridresultadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
				}
				ROClassString = "Attribute";
				// This column passes edtavTradesc_Enabled in place of a constant, so whether it
				// can be edited depends on that field when the row is sent.
				GridresultadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavTradesc_Internalname,StringUtil.RTrim( AV43TraDesc),"","","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavTradesc_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavTradesc_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)20,(short)0,(short)0,(short)177,(short)1,(short)-1,(short)-1,(bool)false,"","left",(bool)true,""});
				// The integrity hashes for the row are sent before the row is added to the
				// container.
				send_integrity_lvl_hashes3E7( ) ;
				GridresultadosContainer.AddRow(GridresultadosRow);
				// The index goes back to 1 only on the last page, and only when the next index
				// would pass the page size. With 10 per page on the last page, index 10 becomes 1;
				// on any other page it becomes 11, and the check at the top then blocks further
				// rows.
				nGXsfl_177_idx = ((subGridresultados_Islastpage==1)&&(nGXsfl_177_idx+1>subGridresultados_fnc_Recordsperpage( )) ? 1 : nGXsfl_177_idx+1);
				// The suffix is the index left-padded with zeros to four characters, so 7 becomes
				// "0007".
				sGXsfl_177_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_177_idx), 4, 0), 4, "0");
				// Properties are refreshed again so they match the index just computed, ready for
				// the next call.
				SubsflControlProps_1777( ) ;
			}
		}

		/// <summary>
		/// Maps each control, table, image, button and grid field to its fixed upper-case internal
		/// name. The row-building code addresses controls by these names, so it needs them set
		/// before any row is sent.
		/// </summary>
		protected void init_default_properties()
		{
			lblTextblock8_Internalname = "TEXTBLOCK8";
			imgImgmodifdatos_Internalname = "IMGMODIFDATOS";
			imgImgeliminadatos_Internalname = "IMGELIMINADATOS";
			tblTable6_Internalname = "TABLE6";
			edtavCtldescripcion_Internalname = "CTLDESCRIPCION";
			edtavCompara_Internalname = "vCOMPARA";
			edtavValoresdatpers_Internalname = "vVALORESDATPERS";
			edtavCtlvalores_Internalname = "CTLVALORES";
			edtavCtlayuda_Internalname = "CTLAYUDA";
			tblTable8_Internalname = "TABLE8";
			tblTbldatgenerales_Internalname = "TBLDATGENERALES";
			lblTextblock13_Internalname = "TEXTBLOCK13";
			imgImgmodiffamiliar_Internalname = "IMGMODIFFAMILIAR";
			imgImgeliminafamiliar_Internalname = "IMGELIMINAFAMILIAR";
			tblTable14_Internalname = "TABLE14";
			edtavCtldescripcionfamiliar_Internalname = "CTLDESCRIPCIONFAMILIAR";
			edtavValoresfamiliar_Internalname = "vVALORESFAMILIAR";
			edtavCtlvaloresfamiliar_Internalname = "CTLVALORESFAMILIAR";
			edtavCtlayudafamiliar_Internalname = "CTLAYUDAFAMILIAR";
			tblTablefamiliar_Internalname = "TABLEFAMILIAR";
			tblTbldatfamiliar_Internalname = "TBLDATFAMILIAR";
			lblTextblock12_Internalname = "TEXTBLOCK12";
			imgImgmodifdatoscargo_Internalname = "IMGMODIFDATOSCARGO";
			imgImgeliminadatoscargo_Internalname = "IMGELIMINADATOSCARGO";
			tblTable9_Internalname = "TABLE9";
			edtavCtldescripcion2_Internalname = "CTLDESCRIPCION2";
			edtavValorescargo_Internalname = "vVALORESCARGO";
			edtavCtlvalorescargo_Internalname = "CTLVALORESCARGO";
			edtavCtlayudacargo_Internalname = "CTLAYUDACARGO";
			tblTable10_Internalname = "TABLE10";
			tblTbldatcargo_Internalname = "TBLDATCARGO";
			lblTextblock9_Internalname = "TEXTBLOCK9";
			imgImgagrega_Internalname = "IMGAGREGA";
			tblTable5_Internalname = "TABLE5";
			edtavCtlnro_Internalname = "CTLNRO";
			// The combo names set here are base names. init_web_controls replaces them on each row
			// with the same text plus an underscore and the row suffix.
			cmbavCtlandor_Internalname = "CTLANDOR";
			cmbavCtlparentesisabre_Internalname = "CTLPARENTESISABRE";
			edtavNo_Internalname = "vNO";
			edtavCtllinea_Internalname = "CTLLINEA";
			cmbavCtlparentesiscierra_Internalname = "CTLPARENTESISCIERRA";
			edtavBtnmodificaredu_Internalname = "vBTNMODIFICAREDU";
			edtavBtneliminaredu_Internalname = "vBTNELIMINAREDU";
			edtavBtnup_Internalname = "vBTNUP";
			edtavBtndown_Internalname = "vBTNDOWN";
			tblTable11_Internalname = "TABLE11";
			tblTbleducacion_Internalname = "TBLEDUCACION";
			lblTextblock10_Internalname = "TEXTBLOCK10";
			imgImgagrega2_Internalname = "IMGAGREGA2";
			tblTable4_Internalname = "TABLE4";
			edtavCtlnro1_Internalname = "CTLNRO1";
			cmbavCtlandor1_Internalname = "CTLANDOR1";
			edtavCtllinea1_Internalname = "CTLLINEA1";
			edtavBtnmodificaridi_Internalname = "vBTNMODIFICARIDI";
			edtavBtneliminaridi_Internalname = "vBTNELIMINARIDI";
			tblTable12_Internalname = "TABLE12";
			tblTblidiomas_Internalname = "TBLIDIOMAS";
			lblTextblock11_Internalname = "TEXTBLOCK11";
			imgImgmodifdocum_Internalname = "IMGMODIFDOCUM";
			imgImgeliminadocum_Internalname = "IMGELIMINADOCUM";
			tblTable7_Internalname = "TABLE7";
			edtavCtldescripcion1_Internalname = "CTLDESCRIPCION1";
			edtavCtlvalores1_Internalname = "CTLVALORES1";
			tblTable13_Internalname = "TABLE13";
			tblTbldocumentos_Internalname = "TBLDOCUMENTOS";
			bttButton1_Internalname = "BUTTON1";
			lblCantregistros_Internalname = "CANTREGISTROS";
			edtavCantfunc_Internalname = "vCANTFUNC";
			// These five names belong to the results-grid columns whose values sendrow_1777 passes
			// first in each AddColumnProperties call.
			edtWBId_Internalname = "WBID";
			edtIdentifica_Internalname = "IDENTIFICA";
			edtFunApeNom_Internalname = "FUNAPENOM";
			edtFunId_Internalname = "FUNID";
			edtavTradesc_Internalname = "vTRADESC";
			tblTable2_Internalname = "TABLE2";
			bttBtnexportar_Internalname = "BTNEXPORTAR";
			tblTable3_Internalname = "TABLE3";
			tblTableborder_Internalname = "TABLEBORDER";
			tblTable1_Internalname = "TABLE1";
			tblTablemain_Internalname = "TABLEMAIN";
			edtavRespuesta_Internalname = "vRESPUESTA";
			edtavProceso_Internalname = "vPROCESO";
			edtavIndex_Internalname = "vINDEX";
			edtavModifico_Internalname = "vMODIFICO";
			tblOculta_Internalname = "OCULTA";
			// The form and the seven grid containers are named last. Each grid, such as
			// GRIDRESULTADOS, gets its own name, distinct from its column controls.
			Form.Internalname = "FORM";
			subGriddatpers_Internalname = "GRIDDATPERS";
			subGriddatfamiliar_Internalname = "GRIDDATFAMILIAR";
			subGriddatcargo_Internalname = "GRIDDATCARGO";
			subGrideducacion_Internalname = "GRIDEDUCACION";
			subGrididioma_Internalname = "GRIDIDIOMA";
			subGriddocumento_Internalname = "GRIDDOCUMENTO";
			subGridresultados_Internalname = "GRIDRESULTADOS";
		}
	}
}

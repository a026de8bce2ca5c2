/*
 * Holds the property setup and the row rendering for a web component that pages two grids: one of
 * records, with date range, code and order fields, and one of attachments. initialize_properties
 * resets every control's state and calls init_default_properties first, so each control name
 * already carries sPrefix before anything else runs. sendrow_567 is called once per attachment
 * row. It reads and advances the shared counters nGXsfl_56_idx and sGXsfl_56_idx, which also drive
 * the row's styling. init_web_controls fills the order combo with its two choices.
 */
using System;


using GeneXus.DB;

using GeneXus.Http;

using GeneXus.Procedure;

using GeneXus.Utils;

using GeneXus.Application;

using GeneXus.Http.Client;


using GeneXus.Encryption;



using GeneXus.WebControls;

using GeneXus.XML;




using System.Web.UI;

using System.Web.UI.WebControls;

using System.Web.UI.HtmlControls;



using GeneXus.Data.NTier;

using GeneXus.Data.NTier.ADO;

using GeneXus.Builders;

using GeneXus.Reorg;

using GeneXus.Mail;



namespace GeneXus.Programs

{
	public partial class funlegajo : GXWebComponent, System.Web.SessionState.IRequiresSessionState

	{

		/// <summary>
		/// Puts every control property back to its default. The links and tooltips start empty,
		/// most columns start enabled, and the FicCorrel and HayAdjunto columns are hidden with
		/// Visible 0.
		/// </summary>
		public override void initialize_properties( )

		{

			// This and the matching checks below act only when sPrefix is empty, so the theme and
			// the script-output toggling apply only when control names carry no prefix.
			if ( StringUtil.Len( sPrefix) == 0 )

			{

				context.SetDefaultTheme("Humano");

			}

			if ( StringUtil.Len( sPrefix) == 0 )

			{

				// During SPA requests, script output is switched off here and switched back on at
				// the end of the method. This brackets every property assignment between the two
				// calls.
				if ( context.isSpaRequest( ) )

				{

					disableJsOutput();

				}

			}

			// Must run before the assignments below and before any rendering, because later code
			// looks controls up by the internal names it builds.
			init_default_properties( ) ;

			edtavFicdocadjunto_Jsonclick = "";

			edtavFiccorradj_Jsonclick = "";

			edtavBtneliminar_Jsonclick = "";

			edtavBtneliminar_Enabled = 1;

			edtavBtnmodificar_Jsonclick = "";

			edtavBtnmodificar_Enabled = 1;

			edtavLeida_Jsonclick = "";

			edtavLeida_Visible = -1;

			edtavFicnumero_Jsonclick = "";

			edtavFicnumero_Visible = -1;

			edtavFicanot_Jsonclick = "";

			edtavFicanot_Visible = -1;

			edtavFiccod_Jsonclick = "";

			edtavFiccod_Visible = -1;

			edtavFicfec_Jsonclick = "";

			edtavFicfec_Visible = -1;

			edtavHayadjunto_Jsonclick = "";

			edtavHayadjunto_Visible = 0;

			edtavFiccorrel_Jsonclick = "";

			edtavFiccorrel_Visible = 0;

			edtavFiccod1_Jsonclick = "";

			edtavFechasta_Jsonclick = "";

			edtavFecdesde_Jsonclick = "";

			cmbavOrden_Jsonclick = "";

			subGridlegajo_Allowcollapsing = 0;

			// The colours are 0xRRGGBB integers. Rows in the record grid get 0xC0C0FF on hover and
			// 0xFFE0C0 when selected.
			subGridlegajo_Hoveringcolor = (int)(0xC0C0FF);

			subGridlegajo_Allowhovering = -1;

			subGridlegajo_Selectioncolor = (int)(0xFFE0C0);

			subGridlegajo_Allowselection = 1;

			edtavLeida_Enabled = 1;

			edtavAdjunto_Tooltiptext = "";

			edtavFicnumero_Enabled = 1;

			edtavFicanot_Tooltiptext = "";

			edtavFicanot_Enabled = 1;

			edtavFiccod_Enabled = 1;

			edtavFicfec_Enabled = 1;

			edtavHayadjunto_Enabled = 1;

			edtavFiccorrel_Enabled = 1;

			subGridlegajo_Header = "";

			subGridlegajo_Class = "Grid";

			imgBtnagregar_Visible = 1;

			imgImgimprimirlegajo_Linktarget = "";

			imgImgimprimirlegajo_Link = "";

			subGridadjuntos_Allowcollapsing = 0;

			subGridadjuntos_Allowselection = 0;

			edtavFicdocadjunto_Tooltiptext = "";

			edtavFicdocadjunto_Link = "";

			// The attachment grid's two columns are disabled, so they render read-only.
			edtavFicdocadjunto_Enabled = 0;

			edtavFiccorradj_Enabled = 0;

			subGridadjuntos_Header = "";

			subGridadjuntos_Class = "Grid";

			edtavEmail_Jsonclick = "";

			edtavCarpetaadjuntos_Jsonclick = "";

			edtavHayadjunto1_Jsonclick = "";

			edtavFiccorrel1_Jsonclick = "";

			edtavAuddescripcionpant_Jsonclick = "";

			edtavFiccorrelpant_Jsonclick = "";

			edtavRespuesta_Jsonclick = "";

			tblTbladjuntos_Visible = 1;

			tblOcultas_Visible = 1;

			subGridadjuntos_Width = 500;

			// Style 3 picks the report branch in sendrow_567, which alternates row colours by row
			// index.
			subGridadjuntos_Backcolorstyle = 3;

			subGridlegajo_Backcolorstyle = 3;

			// Rows-per-page settings: 5 for attachments and 10 for records.
			subGridadjuntos_Rows = 5;

			subGridlegajo_Rows = 10;

			edtavBtnmodificar_Visible = -1;

			edtavBtneliminar_Visible = -1;

			context.GX_msglist.DisplayMode = 1;

			if ( StringUtil.Len( sPrefix) == 0 )

			{

				if ( context.isSpaRequest( ) )

				{

					enableJsOutput();

				}

			}

		}

		public override bool SupportAjaxEvent( )

		{

			return true ;

		}

		public override String AjaxOnSessionTimeout( )

		{

			return "Warn" ;

		}

		/// <summary>
		/// Emits one attachment row, and only while the row index still fits in the page. Past that
		/// point, nothing is written and the index is left as it is.
		/// </summary>
		protected void sendrow_567( )

		{

			SubsflControlProps_567( ) ;

			WB1G0( ) ;

			if ( ( nGXsfl_56_idx <= subGridadjuntos_fnc_Recordsperpage( ) ) )

			{

				GridadjuntosRow = GXWebRow.GetNew(context,GridadjuntosContainer);

				// Chooses the background and CSS class for the row. Each of the four
				// Backcolorstyle values 0 to 3 has its own branch, and an empty
				// subGridadjuntos_Class leaves Linesclass untouched.
				if ( subGridadjuntos_Backcolorstyle == 0 )

				{

					/* None style subfile background logic. */

					subGridadjuntos_Backstyle = 0;

					if ( StringUtil.StrCmp(subGridadjuntos_Class, "") != 0 )

					{

						subGridadjuntos_Linesclass = subGridadjuntos_Class+"Odd";

					}

				}

				else if ( subGridadjuntos_Backcolorstyle == 1 )

				{

					/* Uniform style subfile background logic. */

					subGridadjuntos_Backstyle = 0;

					subGridadjuntos_Backcolor = subGridadjuntos_Allbackcolor;

					if ( StringUtil.StrCmp(subGridadjuntos_Class, "") != 0 )

					{

						subGridadjuntos_Linesclass = subGridadjuntos_Class+"Uniform";

					}

				}

				else if ( subGridadjuntos_Backcolorstyle == 2 )

				{

					/* Header style subfile background logic. */

					subGridadjuntos_Backstyle = 1;

					if ( StringUtil.StrCmp(subGridadjuntos_Class, "") != 0 )

					{

						subGridadjuntos_Linesclass = subGridadjuntos_Class+"Odd";

					}

					subGridadjuntos_Backcolor = (int)(0xFFFAFA);

				}

				else if ( subGridadjuntos_Backcolorstyle == 3 )

				{

					/* Report style subfile background logic. */

					subGridadjuntos_Backstyle = 1;

					// Report style alternates by index parity. With class "Grid", index 2 gives
					// 0xE5E5E5 and "GridEven", and index 3 gives 0xFFFAFA and "GridOdd".
					if ( ((int)((nGXsfl_56_idx) % (2))) == 0 )

					{

						subGridadjuntos_Backcolor = (int)(0xE5E5E5);

						if ( StringUtil.StrCmp(subGridadjuntos_Class, "") != 0 )

						{

							subGridadjuntos_Linesclass = subGridadjuntos_Class+"Even";

						}

					}

					else

					{

						subGridadjuntos_Backcolor = (int)(0xFFFAFA);

						if ( StringUtil.StrCmp(subGridadjuntos_Class, "") != 0 )

						{

							subGridadjuntos_Linesclass = subGridadjuntos_Class+"Odd";

						}

					}

				}

				// Literal tr/td markup is written only when the container is wrapped. Otherwise
				// only the column properties are added to the row object.
				if ( GridadjuntosContainer.GetWrapped() == 1 )

				{

					context.WriteHtmlText( "<tr ")  ;

					context.WriteHtmlText( " class=\""+subGridadjuntos_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_56_idx+"\">")  ;

				}

				if ( GridadjuntosContainer.GetWrapped() == 1 )

				{

					// The first cell is hidden with display:none, so the attachment number is sent
					// with the row but not shown.
					context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+"display:none;"+"\">")  ;

				}

				ROClassString = "Attribute";

				// The attachment number is sent twice. The raw value uses NToC with 6 digits and
				// no decimals, and the displayed value uses the picture ZZZZZ9, so 42 displays as
				// "42" without leading zeros. Both branches of the Enabled test give the same
				// format.
				GridadjuntosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavFiccorradj_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV33FicCorrAdj), 6, 0, ",", "")),StringUtil.LTrim( ((edtavFiccorradj_Enabled!=0) ? context.localUtil.Format( (decimal)(AV33FicCorrAdj), "ZZZZZ9") : context.localUtil.Format( (decimal)(AV33FicCorrAdj), "ZZZZZ9")))," inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+sPrefix+"',false,''","","","","",edtavFiccorradj_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,edtavFiccorradj_Enabled,(short)0,"text","1",(short)46,"px",(short)17,"px",(short)6,(short)0,(short)0,(short)56,(short)1,(short)-1,(short)0,false,"","right",false,""});

				if ( GridadjuntosContainer.GetWrapped() == 1 )

				{

					context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">")  ;

				}

				/* Subfile cell */

				ROClassString = "AttributeLink";

				// The document name is right-trimmed and rendered with the AttributeLink class,
				// using edtavFicdocadjunto_Link as its target.
				GridadjuntosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavFicdocadjunto_Internalname,StringUtil.RTrim( AV32FicDocAdjunto),"","","'"+sPrefix+"',false,''",(String)edtavFicdocadjunto_Link,"",edtavFicdocadjunto_Tooltiptext,"",edtavFicdocadjunto_Jsonclick,(short)0,"AttributeLink","",ROClassString,"","",(short)-1,edtavFicdocadjunto_Enabled,(short)0,"text","",(short)35,"em",(short)17,"px",(short)100,(short)0,(short)0,(short)56,(short)1,(short)-1,(short)-1,false,"","left",(bool)true,""});

				// Integrity hashes for the row are sent before the row is added to the container.
				send_integrity_lvl_hashes1G7( ) ;

				GridadjuntosContainer.AddRow(GridadjuntosRow);

				// On the last page, the index wraps back to 1 once it would pass the page size.
				// With 5 rows per page, index 5 becomes 1 on the last page and 6 otherwise.
				nGXsfl_56_idx = (((subGridadjuntos_Islastpage==1)&&((nGXsfl_56_idx+1)>subGridadjuntos_fnc_Recordsperpage( ))) ? 1 : nGXsfl_56_idx+1);

				// The index is kept as a four-digit zero-padded string, so 7 becomes "0007", which
				// is the form written into the gxrow attribute above.
				sGXsfl_56_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_56_idx), 4, 0), 4, "0");

				// Called again after the index has moved, so the control properties match the next
				// row.
				SubsflControlProps_567( ) ;

			}

		}

		protected void init_web_controls( )

		{

			// The combo posts "A" for ascending and "D" for descending, each shown with a Spanish
			// label.
			cmbavOrden.Name = "vORDEN";

			cmbavOrden.WebTags = "";

			cmbavOrden.addItem("A", "Ascendente", 0);

			cmbavOrden.addItem("D", "Descendente", 0);

		}

		/// <summary>
		/// Each internal name is built as sPrefix plus a fixed upper-case id. With an empty prefix
		/// the fixed id stands alone, and with a prefix every id on the page becomes specific to
		/// this component instance.
		/// </summary>
		protected void init_default_properties()

		{

			lblTextblock1_Internalname = sPrefix+"TEXTBLOCK1";

			edtavFecdesde_Internalname = sPrefix+"vFECDESDE";

			lblTextblock2_Internalname = sPrefix+"TEXTBLOCK2";

			edtavFechasta_Internalname = sPrefix+"vFECHASTA";

			lblTextblock3_Internalname = sPrefix+"TEXTBLOCK3";

			edtavFiccod1_Internalname = sPrefix+"vFICCOD1";

			imgImage1_Internalname = sPrefix+"IMAGE1";

			tblTable3_Internalname = sPrefix+"TABLE3";

			grpGroup1_Internalname = sPrefix+"GROUP1";

			cmbavOrden_Internalname = sPrefix+"vORDEN";

			tblTable6_Internalname = sPrefix+"TABLE6";

			grpGroup2_Internalname = sPrefix+"GROUP2";

			tblTable2_Internalname = sPrefix+"TABLE2";

			imgImgimprimirlegajo_Internalname = sPrefix+"IMGIMPRIMIRLEGAJO";

			imgBtnagregar_Internalname = sPrefix+"BTNAGREGAR";

			edtavFiccorrel_Internalname = sPrefix+"vFICCORREL";

			edtavHayadjunto_Internalname = sPrefix+"vHAYADJUNTO";

			edtavFicfec_Internalname = sPrefix+"vFICFEC";

			edtavFiccod_Internalname = sPrefix+"vFICCOD";

			edtavFicanot_Internalname = sPrefix+"vFICANOT";

			edtavFicnumero_Internalname = sPrefix+"vFICNUMERO";

			edtavAdjunto_Internalname = sPrefix+"vADJUNTO";

			edtavLeida_Internalname = sPrefix+"vLEIDA";

			edtavBtnmodificar_Internalname = sPrefix+"vBTNMODIFICAR";

			edtavBtneliminar_Internalname = sPrefix+"vBTNELIMINAR";

			tblTable5_Internalname = sPrefix+"TABLE5";

			edtavFiccorradj_Internalname = sPrefix+"vFICCORRADJ";

			edtavFicdocadjunto_Internalname = sPrefix+"vFICDOCADJUNTO";

			grpGroup3_Internalname = sPrefix+"GROUP3";

			tblTbladjuntos_Internalname = sPrefix+"TBLADJUNTOS";

			bttBtnalertas_Internalname = sPrefix+"BTNALERTAS";

			bttBtnpref_Internalname = sPrefix+"BTNPREF";

			tblTable1_Internalname = sPrefix+"TABLE1";

			edtavRespuesta_Internalname = sPrefix+"vRESPUESTA";

			edtavFiccorrelpant_Internalname = sPrefix+"vFICCORRELPANT";

			edtavAuddescripcionpant_Internalname = sPrefix+"vAUDDESCRIPCIONPANT";

			edtavFiccorrel1_Internalname = sPrefix+"vFICCORREL1";

			edtavHayadjunto1_Internalname = sPrefix+"vHAYADJUNTO1";

			edtavCarpetaadjuntos_Internalname = sPrefix+"vCARPETAADJUNTOS";

			edtavEmail_Internalname = sPrefix+"vEMAIL";

			tblOcultas_Internalname = sPrefix+"OCULTAS";

			Form.Internalname = sPrefix+"FORM";

			subGridlegajo_Internalname = sPrefix+"GRIDLEGAJO";

			subGridadjuntos_Internalname = sPrefix+"GRIDADJUNTOS";

		}

	}

}

/*
 * Loads, shows, edits and saves a list of per-attribute values for a record keyed by AV5CarId,
 * AV19CoCaFecVig, AV37DCArId and AV38DCDepId, held as items of the AV29SDTFunAtrValores collection
 * and shown in grid 5. The Start event E12732 reads permissions and the session date, then calls
 * S112 to fill the collection from database cursors and show the first item. On later POSTs,
 * STRUP730 first restores the collection and form fields from the posted values. Enter (E11732)
 * normalizes each item's value and then saves every item through gradcatadvalor. S142 copies
 * AV20CurrentItem into the form variables, so callers must set AV20CurrentItem first; returnInSub
 * tells callers to stop early.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Transactions;
using GeneXus.WebControls;
using GeneXus.Data;
using GeneXus.Encryption;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class dcatrvalores : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs the stand-alone formulas and the Start event first, so the keys and session date
		/// are in place before posted values are read over them.
		/// </summary>
		protected void STRUP730( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			context.wbGlbDoneStart = 0;
			/* Execute user event: Start */
			E12732 ();
			// wbGlbDoneStart is 0 while Start runs and 1 afterwards, so other code can tell
			// whether Start has finished.
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			sXEvt = cgiGet( "_EventName");
			// Field values are read back only on a POST to a component that was not just created;
			// a GET or a fresh instance goes to dynload_actions instead.
			if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				// The hidden SDT is restored before the row loop below, so posted grid cells are
				// written into items that already exist.
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"Sdtfunatrvalores"), AV29SDTFunAtrValores);
				nRC_GXsfl_5 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_5"), ",", "."));
				// The wcpO-prefixed values are posted copies of the parameters, read back so they
				// can be compared against the current parameters.
				wcpOAV5CarId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV5CarId"), ",", "."));
				wcpOAV32CoCaFecVigAux = context.localUtil.CToD( cgiGet( sPrefix+"wcpOAV32CoCaFecVigAux"), 0);
				wcpOAV37DCArId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV37DCArId"), ",", "."));
				wcpOAV38DCDepId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV38DCDepId"), ",", "."));
				wcpOAV26Modo = cgiGet( sPrefix+"wcpOAV26Modo");
				Gxui_message1_Type = cgiGet( sPrefix+"GXUI_MESSAGE1_Type");
				Gxui_message1_Position = cgiGet( sPrefix+"GXUI_MESSAGE1_Position");
				Gxui_message1_Duration = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_MESSAGE1_Duration"), ",", "."));
				nRC_GXsfl_5 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_5"), ",", "."));
				nGXsfl_5_fel_idx = 0;
				// Walks the posted grid rows, one per pass, until nRC_GXsfl_5 rows have been
				// counted.
				while ( nGXsfl_5_fel_idx < nRC_GXsfl_5 )
				{
					// Normally the index is incremented by one, but on the last page it wraps to 1
					// once it passes the page size; for example, with 10 records per page, index
					// 10 becomes 1.
					nGXsfl_5_fel_idx = (short)(((subGridreqadicionales_Islastpage==1)&&(nGXsfl_5_fel_idx+1>subGridreqadicionales_fnc_Recordsperpage( )) ? 1 : nGXsfl_5_fel_idx+1));
					// Pads the index to four digits, so row 7 becomes "0007", the suffix used in
					// that row's control names.
					sGXsfl_5_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_5_fel_idx), 4, 0), 4, "0");
					// Points the row control internal names at the current row, so the cgiGet
					// calls below read this row's cells.
					SubsflControlProps_fel_52( ) ;
					AV41GXV1 = nGXsfl_5_fel_idx;
					// A posted row is copied only when it maps to an existing item (1..Count);
					// extra posted rows are ignored.
					if ( ( AV29SDTFunAtrValores.gxTpr_Items.Count >= AV41GXV1 ) && ( AV41GXV1 > 0 ) )
					{
						AV29SDTFunAtrValores.gxTpr_Items.CurrentItem = ((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV29SDTFunAtrValores.gxTpr_Items.Item(AV41GXV1));
						((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV29SDTFunAtrValores.gxTpr_Items.CurrentItem).gxTpr_Funavalor = cgiGet( edtavCtlfunavalor_Internalname);
						// AV34btnHelp is overwritten on every matching row, so it ends up holding
						// the last row's value.
						AV34btnHelp = cgiGet( edtavBtnhelp_Internalname);
					}
				}
				// When no rows were posted, the index is still 0, so the row control names are set
				// up for row "0001".
				if ( nGXsfl_5_fel_idx == 0 )
				{
					nGXsfl_5_idx = 1;
					sGXsfl_5_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_5_idx), 4, 0), 4, "0");
					SubsflControlProps_52( ) ;
				}
				nGXsfl_5_fel_idx = 1;
				// An invalid date adds a message, moves focus to the field, sets wbErr, and stores
				// DateTime.MinValue in place of the typed text.
				if ( context.localUtil.VCDate( cgiGet( edtavCocafecvig_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Co Ca Fec Vig"}), 1, "vCOCAFECVIG");
					GX_FocusControl = edtavCocafecvig_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV19CoCaFecVig = DateTime.MinValue;
					AssignAttri(sPrefix, false, "AV19CoCaFecVig", context.localUtil.Format(AV19CoCaFecVig, "99/99/99"));
				}
				else
				{
					AV19CoCaFecVig = context.localUtil.CToD( cgiGet( edtavCocafecvig_Internalname), 2);
					AssignAttri(sPrefix, false, "AV19CoCaFecVig", context.localUtil.Format(AV19CoCaFecVig, "99/99/99"));
				}
				AV23FechaStr = cgiGet( edtavFechastr_Internalname);
				AssignAttri(sPrefix, false, "AV23FechaStr", AV23FechaStr);
				AV8FunAAyuda = cgiGet( edtavFunaayuda_Internalname);
				AssignAttri(sPrefix, false, "AV8FunAAyuda", AV8FunAAyuda);
				AV9FunAClasif = cgiGet( edtavFunaclasif_Internalname);
				AssignAttri(sPrefix, false, "AV9FunAClasif", AV9FunAClasif);
				// Decimals must lie between 0 and 99, which matches the two-digit formatting used
				// when the value is sent back; for example, "120" is rejected and replaced by 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavFunadecimales_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFunadecimales_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFUNADECIMALES");
					GX_FocusControl = edtavFunadecimales_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV10FunADecimales = 0;
					AssignAttri(sPrefix, false, "AV10FunADecimales", StringUtil.LTrimStr( (decimal)(AV10FunADecimales), 2, 0));
				}
				else
				{
					AV10FunADecimales = (short)(context.localUtil.CToN( cgiGet( edtavFunadecimales_Internalname), ",", "."));
					AssignAttri(sPrefix, false, "AV10FunADecimales", StringUtil.LTrimStr( (decimal)(AV10FunADecimales), 2, 0));
				}
				AV11FunADescripcion = cgiGet( edtavFunadescripcion_Internalname);
				AssignAttri(sPrefix, false, "AV11FunADescripcion", AV11FunADescripcion);
				// FunAId is range-checked against 0..9999 in the same way and formatted with four
				// digits.
				if ( ( context.localUtil.CToN( cgiGet( edtavFunaid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFunaid_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFUNAID");
					GX_FocusControl = edtavFunaid_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV12FunAId = 0;
					AssignAttri(sPrefix, false, "AV12FunAId", StringUtil.LTrimStr( (decimal)(AV12FunAId), 4, 0));
				}
				else
				{
					AV12FunAId = (short)(context.localUtil.CToN( cgiGet( edtavFunaid_Internalname), ",", "."));
					AssignAttri(sPrefix, false, "AV12FunAId", StringUtil.LTrimStr( (decimal)(AV12FunAId), 4, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavFunalongitud_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFunalongitud_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFUNALONGITUD");
					GX_FocusControl = edtavFunalongitud_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV13FunALongitud = 0;
					AssignAttri(sPrefix, false, "AV13FunALongitud", StringUtil.LTrimStr( (decimal)(AV13FunALongitud), 4, 0));
				}
				else
				{
					AV13FunALongitud = (short)(context.localUtil.CToN( cgiGet( edtavFunalongitud_Internalname), ",", "."));
					AssignAttri(sPrefix, false, "AV13FunALongitud", StringUtil.LTrimStr( (decimal)(AV13FunALongitud), 4, 0));
				}
				// Only an exact "S" from the checkbox counts as checked; any other value,
				// including a missing one, becomes "N".
				AV14FunAMayusculas = (StringUtil.StrCmp(cgiGet( chkavFunamayusculas_Internalname), "S")==0) ? "S" : "N";
				AssignAttri(sPrefix, false, "AV14FunAMayusculas", AV14FunAMayusculas);
				AV15FunAObligatorio = (StringUtil.StrCmp(cgiGet( chkavFunaobligatorio_Internalname), "S")==0) ? "S" : "N";
				AssignAttri(sPrefix, false, "AV15FunAObligatorio", AV15FunAObligatorio);
				// The combo's current value is set from the post, so its next render shows the
				// posted selection.
				cmbavFunatipo.Name = cmbavFunatipo_Internalname;
				cmbavFunatipo.CurrentValue = cgiGet( cmbavFunatipo_Internalname);
				AV16FunATipo = cgiGet( cmbavFunatipo_Internalname);
				AssignAttri(sPrefix, false, "AV16FunATipo", AV16FunATipo);
				AV17FunAValidacion = cgiGet( edtavFunavalidacion_Internalname);
				AssignAttri(sPrefix, false, "AV17FunAValidacion", AV17FunAValidacion);
				AV18FunAValInicializacion = cgiGet( edtavFunavalinicializacion_Internalname);
				AssignAttri(sPrefix, false, "AV18FunAValInicializacion", AV18FunAValInicializacion);
				// GXKey is rebuilt by decrypting the GX_SESSION_ID cookie with the server key.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		protected void GXStart( )
		{
			/* Execute user event: Start */
			E12732 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// The Start routine decides visibility and loads the data. It runs once per start, from
		/// STRUP730 or GXStart.
		/// </summary>
		protected void E12732( )
		{
			/* Start Routine */
			returnInSub = false;
			new get_sdtglobal(context ).execute( out  AV31sdtGlobal) ;
			// Character 116 of the global Permisos string (1-based) must be "M"; otherwise
			// bttButton1 is hidden.
			if ( StringUtil.StrCmp(StringUtil.Substring( AV31sdtGlobal.gxTpr_Permisos, 116, 1), "M") != 0 )
			{
				bttButton1_Visible = 0;
				AssignProp(sPrefix, false, bttButton1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton1_Visible), 5, 0), true);
			}
			AV23FechaStr = AV33Websession.Get("CoCaFecVig");
			AssignAttri(sPrefix, false, "AV23FechaStr", AV23FechaStr);
			// Parses the session text as two-digit fields: positions 1-2 give the day, 4-5 the
			// month and 7-8 the year. For example, "25/03/24" gives day 25, month 3 and year value
			// 24 for YMDToD.
			AV19CoCaFecVig = context.localUtil.YMDToD( (int)(NumberUtil.Val( StringUtil.Substring( AV23FechaStr, 7, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV23FechaStr, 4, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV23FechaStr, 1, 2), ".")));
			AssignAttri(sPrefix, false, "AV19CoCaFecVig", context.localUtil.Format(AV19CoCaFecVig, "99/99/99"));
			// The hidden table, the button table, value editing and the help button all start off;
			// only the "UPD" branch below turns them back on.
			tblOcultas_Visible = 0;
			AssignProp(sPrefix, false, tblOcultas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblOcultas_Visible), 5, 0), true);
			tblTblbuttons_Visible = 0;
			AssignProp(sPrefix, false, tblTblbuttons_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblbuttons_Visible), 5, 0), true);
			edtavCtlfunavalor_Enabled = 0;
			AssignProp(sPrefix, false, edtavCtlfunavalor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunavalor_Enabled), 5, 0), !bGXsfl_5_Refreshing);
			edtavBtnhelp_Visible = 0;
			AssignProp(sPrefix, false, edtavBtnhelp_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnhelp_Visible), 5, 0), !bGXsfl_5_Refreshing);
			// S112 must run before the mode check, because it fills the collection and the form
			// variables that the grid shows.
			S112 ();
			if (returnInSub) return;
			if ( StringUtil.StrCmp(AV26Modo, "UPD") == 0 )
			{
				tblTblbuttons_Visible = 1;
				AssignProp(sPrefix, false, tblTblbuttons_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblbuttons_Visible), 5, 0), true);
				edtavCtlfunavalor_Enabled = 1;
				AssignProp(sPrefix, false, edtavCtlfunavalor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunavalor_Enabled), 5, 0), !bGXsfl_5_Refreshing);
				edtavBtnhelp_Visible = 1;
				AssignProp(sPrefix, false, edtavBtnhelp_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnhelp_Visible), 5, 0), !bGXsfl_5_Refreshing);
			}
		}

		public void GXEnter( )
		{
			/* Execute user event: E11732 */
			E11732 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Runs in two passes over the collection. The first pass normalizes each value; the second
		/// saves every item, and it runs only when AV25Mal is still "N" after the first pass.
		/// </summary>
		protected void E11732( )
		{
			/* Enter Routine */
			AV41GXV1 = nGXsfl_5_idx;
			if ( ( AV41GXV1 > 0 ) && ( AV29SDTFunAtrValores.gxTpr_Items.Count >= AV41GXV1 ) )
			{
				AV29SDTFunAtrValores.gxTpr_Items.CurrentItem = ((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV29SDTFunAtrValores.gxTpr_Items.Item(AV41GXV1));
			}
			returnInSub = false;
			// AV25Mal is reset on every Enter, so a problem found on an earlier submit does not
			// block this one.
			AV25Mal = "N";
			AV56GXV16 = 1;
			while ( AV56GXV16 <= AV29SDTFunAtrValores.gxTpr_Items.Count )
			{
				AV20CurrentItem = ((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV29SDTFunAtrValores.gxTpr_Items.Item(AV56GXV16));
				// S142 loads the item's type, decimals and value into the form variables that the
				// checks below read.
				S142 ();
				if (returnInSub) return;
				if ( ( StringUtil.StrCmp(AV16FunATipo, "CH") == 0 ) || ( StringUtil.StrCmp(AV16FunATipo, "AN") == 0 ) && ( StringUtil.StrCmp(AV14FunAMayusculas, "S") == 0 ) )
				{
					AV7DCAValor = StringUtil.Upper( AV7DCAValor);
					AV20CurrentItem.gxTpr_Funavalor = AV7DCAValor;
					AssignAttri(sPrefix, false, "AV7DCAValor", AV7DCAValor);
				}
				else if ( StringUtil.StrCmp(AV16FunATipo, "FE") == 0 )
				{
					// A date value is reformatted as 99/99/99 only when it parses; text that does
					// not parse as a date (MinValue) keeps its original form.
					AV22FechaAux = context.localUtil.CToD( AV7DCAValor, 2);
					if ( AV22FechaAux != DateTime.MinValue )
					{
						AV7DCAValor = context.localUtil.Format(AV22FechaAux, "99/99/99");
						AssignAttri(sPrefix, false, "AV7DCAValor", AV7DCAValor);
					}
				}
				S122 ();
				if (returnInSub) return;
				if ( StringUtil.StrCmp(AV16FunATipo, "NU") == 0 )
				{
					// Commas are turned into dots before Val, so "12,5" reads as 12.5; pedfunavaln
					// then turns it back into text using AV10FunADecimales.
					AV6DCAValN = NumberUtil.Val( StringUtil.StringReplace( AV7DCAValor, ",", "."), ".");
					GXt_char1 = AV7DCAValor;
					new pedfunavaln(context ).execute(  AV6DCAValN,  AV10FunADecimales, out  GXt_char1) ;
					AV7DCAValor = GXt_char1;
					AssignAttri(sPrefix, false, "AV7DCAValor", AV7DCAValor);
				}
				AV56GXV16 = (int)(AV56GXV16+1);
			}
			if ( StringUtil.StrCmp(AV25Mal, "N") == 0 )
			{
				AV57GXV17 = 1;
				while ( AV57GXV17 <= AV29SDTFunAtrValores.gxTpr_Items.Count )
				{
					AV20CurrentItem = ((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV29SDTFunAtrValores.gxTpr_Items.Item(AV57GXV17));
					// S142 is rerun for each item, so S132 and gradcatadvalor see that item's id,
					// type and value rather than those of the previous item.
					S142 ();
					if (returnInSub) return;
					S132 ();
					if (returnInSub) return;
					// Makes one save call per item, keyed by the component's four keys plus the
					// item's FunAId, and passing the item's type and value text.
					new gradcatadvalor(context ).execute(  AV5CarId,  AV19CoCaFecVig,  AV37DCArId,  AV38DCDepId,  AV12FunAId,  AV16FunATipo,  AV7DCAValor) ;
					AV57GXV17 = (int)(AV57GXV17+1);
				}
				// Once every item is saved, the component returns with no parameters, disables the
				// form and sets returnInSub, so GXEnter stops.
				context.setWebReturnParms(new Object[] {});
				context.setWebReturnParmsMetadata(new Object[] {});
				context.wjLocDisableFrm = 1;
				context.nUserReturn = 1;
				returnInSub = true;
				if (true) return;
			}
			else
			{
				// When AV25Mal is not "N", the component stays open, and the current item and the
				// combo are sent back to the client.
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV20CurrentItem", AV20CurrentItem);
				cmbavFunatipo.CurrentValue = StringUtil.RTrim( AV16FunATipo);
				AssignProp(sPrefix, false, cmbavFunatipo_Internalname, "Values", cmbavFunatipo.ToJavascriptSource(), true);
			}
		}

		/// <summary>
		/// Load routine: it fills AV20CurrentItem's fields from the grid's current item by
		/// serializing that item to XML and reading it back, then refreshes the form and shows a
		/// message.
		/// </summary>
		protected void E13732( )
		{
			/* Load Routine */
			AV41GXV1 = nGXsfl_5_idx;
			if ( ( AV41GXV1 > 0 ) && ( AV29SDTFunAtrValores.gxTpr_Items.Count >= AV41GXV1 ) )
			{
				AV29SDTFunAtrValores.gxTpr_Items.CurrentItem = ((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV29SDTFunAtrValores.gxTpr_Items.Item(AV41GXV1));
			}
			returnInSub = false;
			AV36auxiliar = AV29SDTFunAtrValores.gxTpr_Items.CurrentItem.ToXml(false, true, "", "");
			AV20CurrentItem.FromXml(AV36auxiliar, (GXBaseCollection<SdtMessages_Message>)(null), "", "");
			S142 ();
			if (returnInSub) return;
			S152 ();
			if (returnInSub) return;
			// The message shows the trimmed description together with AV24FunAAyudaPant, which is
			// prepared after S142 has loaded the description.
			this.executeUsercontrolMethod(sPrefix, false, "GXUI_MESSAGE1Container", "ShowMessage", "", new Object[] {(string)(StringUtil.Trim( AV11FunADescripcion)),(string)(AV24FunAAyudaPant)});
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV20CurrentItem", AV20CurrentItem);
			cmbavFunatipo.CurrentValue = StringUtil.RTrim( AV16FunATipo);
			AssignProp(sPrefix, false, cmbavFunatipo_Internalname, "Values", cmbavFunatipo.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Grid_Load: sends one grid row per collection item, making each item current in turn, so
		/// that sendrow_52 reads that item.
		/// </summary>
		private void E14732( )
		{
			/* Grid_Load Routine */
			returnInSub = false;
			AV41GXV1 = 1;
			while ( AV41GXV1 <= AV29SDTFunAtrValores.gxTpr_Items.Count )
			{
				AV29SDTFunAtrValores.gxTpr_Items.CurrentItem = ((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV29SDTFunAtrValores.gxTpr_Items.Item(AV41GXV1));
				// Every row gets the same help image, resolved for the current theme, both as a
				// path and as a URL.
				AV34btnHelp = context.GetImagePath( "83b993f2-90ec-4441-9cc1-b4dc221bc8fb", "", context.GetTheme( ));
				AssignAttri(sPrefix, false, edtavBtnhelp_Internalname, AV34btnHelp);
				AV58Btnhelp_GXI = GXDbFile.PathToUrl( context.GetImagePath( "83b993f2-90ec-4441-9cc1-b4dc221bc8fb", "", context.GetTheme( )));
				// wbStart is set to 5 unless it is -1, and a value of -1 is left unchanged.
				if ( wbStart != -1 )
				{
					wbStart = 5;
				}
				sendrow_52( ) ;
				if ( isFullAjaxMode( ) && ! bGXsfl_5_Refreshing )
				{
					// In full Ajax mode, when the grid is not refreshing, each row is also pushed
					// with DoAjaxLoad on grid 5.
					context.DoAjaxLoad(5, GridreqadicionalesRow);
				}
				AV41GXV1 = (int)(AV41GXV1+1);
			}
		}

		/// <summary>
		/// Rebuilds the collection from scratch. Cursor 2 yields one row per attribute definition,
		/// and for each one cursor 3 looks up a stored value under the component's four keys and
		/// that FunAId.
		/// </summary>
		protected void S112( )
		{
			/* 'CARGAVALOR' Routine */
			returnInSub = false;
			AV27primero = true;
			AV29SDTFunAtrValores.gxTpr_Items.Clear();
			// gx_BV5 is set whenever the collection changes, here after clearing and again after
			// each Add.
			gx_BV5 = true;
			/* Using cursor H00734 */
			pr_default.execute(2);
			while ( (pr_default.getStatus(2) != 101) )
			{
				A1136FunAId = H00734_A1136FunAId[0];
				A1141FunATipo = H00734_A1141FunATipo[0];
				n1141FunATipo = H00734_n1141FunATipo[0];
				A1134FunADecima = H00734_A1134FunADecima[0];
				n1134FunADecima = H00734_n1134FunADecima[0];
				A1140FunATabla = H00734_A1140FunATabla[0];
				n1140FunATabla = H00734_n1140FunATabla[0];
				A1135FunADescri = H00734_A1135FunADescri[0];
				n1135FunADescri = H00734_n1135FunADescri[0];
				A1144FunAValIni = H00734_A1144FunAValIni[0];
				n1144FunAValIni = H00734_n1144FunAValIni[0];
				A1143FunAValida = H00734_A1143FunAValida[0];
				n1143FunAValida = H00734_n1143FunAValida[0];
				A1132FunAAyuda = H00734_A1132FunAAyuda[0];
				n1132FunAAyuda = H00734_n1132FunAAyuda[0];
				A1133FunAClasif = H00734_A1133FunAClasif[0];
				n1133FunAClasif = H00734_n1133FunAClasif[0];
				A1137FunALongit = H00734_A1137FunALongit[0];
				n1137FunALongit = H00734_n1137FunALongit[0];
				A1138FunAMayusc = H00734_A1138FunAMayusc[0];
				n1138FunAMayusc = H00734_n1138FunAMayusc[0];
				A1139FunAObliga = H00734_A1139FunAObliga[0];
				n1139FunAObliga = H00734_n1139FunAObliga[0];
				AV30SDTFunAtrValoresItem = new SdtSDTFunAtrValores_SDTFunAtrValoresItems(context);
				AV30SDTFunAtrValoresItem.gxTpr_Funadescripcion = A1135FunADescri;
				/* Using cursor H00735 */
				pr_default.execute(3, new Object[] {AV5CarId, AV19CoCaFecVig, AV37DCArId, AV38DCDepId, A1136FunAId});
				// AV60GXLvl86 stays 0 unless cursor 3 returns a row, and only the first row is
				// used because of the break.
				AV60GXLvl86 = 0;
				while ( (pr_default.getStatus(3) != 101) )
				{
					A1317DCDepId = H00735_A1317DCDepId[0];
					A1315DCArId = H00735_A1315DCArId[0];
					A1261CoCaFecVig = H00735_A1261CoCaFecVig[0];
					A95CarId = H00735_A95CarId[0];
					A1373DCAValN = H00735_A1373DCAValN[0];
					n1373DCAValN = H00735_n1373DCAValN[0];
					A1372DCAValF = H00735_A1372DCAValF[0];
					n1372DCAValF = H00735_n1372DCAValF[0];
					A1371DCAValor = H00735_A1371DCAValor[0];
					n1371DCAValor = H00735_n1371DCAValor[0];
					AV60GXLvl86 = 1;
					// A stored value is turned into text by type: "NU" is formatted from the
					// numeric column with the definition's decimals, "FE" from the date column as
					// 99/99/99, and any other type uses the text column.
					if ( StringUtil.StrCmp(A1141FunATipo, "NU") == 0 )
					{
						GXt_char1 = "";
						new pedfunavaln(context ).execute(  A1373DCAValN,  A1134FunADecima, out  GXt_char1) ;
						AV30SDTFunAtrValoresItem.gxTpr_Funavalor = GXt_char1;
					}
					else if ( StringUtil.StrCmp(A1141FunATipo, "FE") == 0 )
					{
						AV30SDTFunAtrValoresItem.gxTpr_Funavalor = context.localUtil.Format(A1372DCAValF, "99/99/99");
					}
					else
					{
						AV30SDTFunAtrValoresItem.gxTpr_Funavalor = A1371DCAValor;
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(3);
				// When nothing is stored, "INS" mode starts from the definition's initial value
				// and any other mode starts empty.
				if ( AV60GXLvl86 == 0 )
				{
					if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
					{
						AV30SDTFunAtrValoresItem.gxTpr_Funavalor = A1144FunAValIni;
					}
					else
					{
						AV30SDTFunAtrValoresItem.gxTpr_Funavalor = "";
					}
				}
				// Funavalorant keeps the loaded value, so later code can compare it with what the
				// user changes.
				AV30SDTFunAtrValoresItem.gxTpr_Funavalorant = AV30SDTFunAtrValoresItem.gxTpr_Funavalor;
				AV30SDTFunAtrValoresItem.gxTpr_Funavalidacion = A1143FunAValida;
				AV30SDTFunAtrValoresItem.gxTpr_Funaayuda = A1132FunAAyuda;
				AV30SDTFunAtrValoresItem.gxTpr_Funaclasif = A1133FunAClasif;
				AV30SDTFunAtrValoresItem.gxTpr_Funadecimales = A1134FunADecima;
				AV30SDTFunAtrValoresItem.gxTpr_Funaid = A1136FunAId;
				AV30SDTFunAtrValoresItem.gxTpr_Funalongitud = A1137FunALongit;
				AV30SDTFunAtrValoresItem.gxTpr_Funamayusculas = A1138FunAMayusc;
				AV30SDTFunAtrValoresItem.gxTpr_Funaobligatorio = A1139FunAObliga;
				AV30SDTFunAtrValoresItem.gxTpr_Funatipo = A1141FunATipo;
				AV30SDTFunAtrValoresItem.gxTpr_Funavalinicializacion = A1144FunAValIni;
				// Only the first definition is loaded into the form through S142 and S152;
				// AV27primero then stops this for the rest.
				if ( AV27primero )
				{
					AV20CurrentItem = AV30SDTFunAtrValoresItem;
					S142 ();
					// An early exit closes cursor 2 before returning, so the cursor is not left
					// open.
					if (returnInSub) { pr_default.close(2);returnInSub = true;
					if (true) return;}
					S152 ();
					if (returnInSub) { pr_default.close(2);returnInSub = true;
					if (true) return;}
					AV27primero = false;
				}
				AV29SDTFunAtrValores.gxTpr_Items.Add(AV30SDTFunAtrValoresItem, 0);
				gx_BV5 = true;
				pr_default.readNext(2);
			}
			pr_default.close(2);
			// An empty result leaves the collection empty and adds an informational message.
			if ( AV29SDTFunAtrValores.gxTpr_Items.Count == 0 )
			{
				GX_msglist.addItem("No ha definido ningún requisito adicional. Puede hacerlo en Descripción de cargos | Tablas.");
			}
		}

		/// <summary>
		/// Copies every field of AV20CurrentItem into its form variable and pushes each one to the
		/// client. Numeric fields are sent as two-digit (decimals) or four-digit (id, length) text.
		/// </summary>
		protected void S142( )
		{
			/* 'CARGARELEMENTO' Routine */
			returnInSub = false;
			AV11FunADescripcion = AV20CurrentItem.gxTpr_Funadescripcion;
			AssignAttri(sPrefix, false, "AV11FunADescripcion", AV11FunADescripcion);
			AV7DCAValor = AV20CurrentItem.gxTpr_Funavalor;
			AssignAttri(sPrefix, false, "AV7DCAValor", AV7DCAValor);
			AV21DCAValorAnt = AV20CurrentItem.gxTpr_Funavalorant;
			AssignAttri(sPrefix, false, "AV21DCAValorAnt", AV21DCAValorAnt);
			AV17FunAValidacion = AV20CurrentItem.gxTpr_Funavalidacion;
			AssignAttri(sPrefix, false, "AV17FunAValidacion", AV17FunAValidacion);
			AV8FunAAyuda = AV20CurrentItem.gxTpr_Funaayuda;
			AssignAttri(sPrefix, false, "AV8FunAAyuda", AV8FunAAyuda);
			AV9FunAClasif = AV20CurrentItem.gxTpr_Funaclasif;
			AssignAttri(sPrefix, false, "AV9FunAClasif", AV9FunAClasif);
			AV10FunADecimales = AV20CurrentItem.gxTpr_Funadecimales;
			AssignAttri(sPrefix, false, "AV10FunADecimales", StringUtil.LTrimStr( (decimal)(AV10FunADecimales), 2, 0));
			AV12FunAId = AV20CurrentItem.gxTpr_Funaid;
			AssignAttri(sPrefix, false, "AV12FunAId", StringUtil.LTrimStr( (decimal)(AV12FunAId), 4, 0));
			AV13FunALongitud = AV20CurrentItem.gxTpr_Funalongitud;
			AssignAttri(sPrefix, false, "AV13FunALongitud", StringUtil.LTrimStr( (decimal)(AV13FunALongitud), 4, 0));
			AV14FunAMayusculas = AV20CurrentItem.gxTpr_Funamayusculas;
			AssignAttri(sPrefix, false, "AV14FunAMayusculas", AV14FunAMayusculas);
			AV15FunAObligatorio = AV20CurrentItem.gxTpr_Funaobligatorio;
			AssignAttri(sPrefix, false, "AV15FunAObligatorio", AV15FunAObligatorio);
			AV16FunATipo = AV20CurrentItem.gxTpr_Funatipo;
			AssignAttri(sPrefix, false, "AV16FunATipo", AV16FunATipo);
			AV18FunAValInicializacion = AV20CurrentItem.gxTpr_Funavalinicializacion;
			AssignAttri(sPrefix, false, "AV18FunAValInicializacion", AV18FunAValInicializacion);
		}

	}

}

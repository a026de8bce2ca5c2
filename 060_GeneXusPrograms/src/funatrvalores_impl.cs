/*
 * Drives a web component that shows a grid of additional attribute values, held in the collection
 * AV27SDTFunAtrValores, and saves the edited values. On start, E121C2 sets visibility, editability
 * and caption from the mode, the first permission letter and AV31FunAL, and reads the Sincro and
 * Hay parameters. On a POST, STRUP1C0 restores the collection from a hidden field and copies each
 * posted row value into its item. E131C2 loads one grid row from the matching item, and RF1C2
 * rebuilds the grid. On Enter, E111C2 refuses to save when Sincro and Hay are both "S"; otherwise
 * it normalises values by type, stores each item and builds an audit text.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Controls.WebControls;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.MT;
namespace GeneXus.Programs
{
	public partial class funatrvalores : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Rebuilds the grid: resets the row counter to 1 and pushes the grid appearance properties
		/// to the container. Unless a redirect is pending or context.nUserReturn is 1 (as E111C2
		/// sets after a successful save), it then runs E141C2 and WB1C0 to emit the rows.
		/// </summary>
		protected void RF1C2( )
		{
			initialize_formulas( ) ;
			clear_multi_value_controls();
			if ( isAjaxCallMode( ) )
			{
				// In an Ajax call the container still holds rows from the previous render, so they
				// are cleared before rows are added again.
				GridfunatrvaloresContainer.ClearRows();
			}
			wbStart = 8;
			nGXsfl_8_idx = 1;
			// Row suffix used in control names: index 1 becomes "0001". SubsflControlProps_82
			// builds the per-row control names from it, so it has to follow every change of
			// nGXsfl_8_idx.
			sGXsfl_8_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_8_idx), 4, 0), 4, "0");
			SubsflControlProps_82( ) ;
			bGXsfl_8_Refreshing = true;
			GridfunatrvaloresContainer.AddObjectProperty("GridName", "Gridfunatrvalores");
			GridfunatrvaloresContainer.AddObjectProperty("CmpContext", sPrefix);
			GridfunatrvaloresContainer.AddObjectProperty("InMasterPage", "false");
			GridfunatrvaloresContainer.AddObjectProperty("Class", "WorkWith");
			GridfunatrvaloresContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			GridfunatrvaloresContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			GridfunatrvaloresContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridfunatrvalores_Backcolorstyle), 1, 0, ".", "")));
			GridfunatrvaloresContainer.AddObjectProperty("Backcolorodd", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridfunatrvalores_Backcolorodd), 9, 0, ".", "")));
			GridfunatrvaloresContainer.AddObjectProperty("Backcoloreven", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridfunatrvalores_Backcoloreven), 9, 0, ".", "")));
			// subGridfunatrvalores_fnc_Recordsperpage returns -1, so the page size set here is -1.
			GridfunatrvaloresContainer.PageSize = subGridfunatrvalores_fnc_Recordsperpage( );
			// gxdyncontrolsrefreshing is true only around this call to fix_multi_value_controls,
			// marking it as part of the refresh.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls();
			gxdyncontrolsrefreshing = false;
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_82( ) ;
				/* Execute user event: E141C2 */
				E141C2 ();
				wbEnd = 8;
				WB1C0( ) ;
			}
			bGXsfl_8_Refreshing = true;
		}

		/// <summary>
		/// Writes Sincro and Hay as hidden fields. Each is paired with a token that
		/// GetSecureSignedToken computes from the component prefix and the right-trimmed formatted
		/// value; E121C2 writes the same gxhash fields when it loads the values.
		/// </summary>
		protected void send_integrity_lvl_hashes1C2( )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"vSINCRO", StringUtil.RTrim( AV29Sincro));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSINCRO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV29Sincro, "")), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"vHAY", StringUtil.RTrim( AV25Hay));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHAY", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV25Hay, "")), context));
		}

		/// <summary>
		/// Each of the four grid paging functions returns -1 and takes no input. Callers such as
		/// RF1C2 and the row loop in STRUP1C0 receive that value.
		/// </summary>
		protected int subGridfunatrvalores_fnc_Pagecount( )
		{
			return -1;
		}

		protected int subGridfunatrvalores_fnc_Recordcount( )
		{
			return -1;
		}

		protected int subGridfunatrvalores_fnc_Recordsperpage( )
		{
			return -1;
		}

		protected int subGridfunatrvalores_fnc_Currentpage( )
		{
			return -1;
		}

		/// <summary>
		/// Disables every read-only grid column (description, validation, id, type, length,
		/// decimals, classification, help, the two checkboxes, initial value) and the help field
		/// edtavFunaayudapant, and sends each Enabled state to the client. The value column
		/// edtavCtlfunavalor is not touched here; E121C2 sets its state later.
		/// </summary>
		protected void before_start_formulas( )
		{
			context.Gx_err = 0;
			edtavCtlfunadescripcion_Enabled = 0;
			AssignProp(sPrefix, false, edtavCtlfunadescripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunadescripcion_Enabled), 5, 0), !bGXsfl_8_Refreshing);
			edtavCtlfunavalidacion_Enabled = 0;
			AssignProp(sPrefix, false, edtavCtlfunavalidacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunavalidacion_Enabled), 5, 0), !bGXsfl_8_Refreshing);
			edtavCtlfunaid_Enabled = 0;
			AssignProp(sPrefix, false, edtavCtlfunaid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunaid_Enabled), 5, 0), !bGXsfl_8_Refreshing);
			cmbavCtlfunatipo.Enabled = 0;
			AssignProp(sPrefix, false, cmbavCtlfunatipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCtlfunatipo.Enabled), 5, 0), !bGXsfl_8_Refreshing);
			edtavCtlfunalongitud_Enabled = 0;
			AssignProp(sPrefix, false, edtavCtlfunalongitud_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunalongitud_Enabled), 5, 0), !bGXsfl_8_Refreshing);
			edtavCtlfunadecimales_Enabled = 0;
			AssignProp(sPrefix, false, edtavCtlfunadecimales_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunadecimales_Enabled), 5, 0), !bGXsfl_8_Refreshing);
			edtavCtlfunaclasif_Enabled = 0;
			AssignProp(sPrefix, false, edtavCtlfunaclasif_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunaclasif_Enabled), 5, 0), !bGXsfl_8_Refreshing);
			edtavCtlfunaayuda_Enabled = 0;
			AssignProp(sPrefix, false, edtavCtlfunaayuda_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunaayuda_Enabled), 5, 0), !bGXsfl_8_Refreshing);
			chkavCtlfunamayusculas.Enabled = 0;
			AssignProp(sPrefix, false, chkavCtlfunamayusculas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlfunamayusculas.Enabled), 5, 0), !bGXsfl_8_Refreshing);
			chkavCtlfunaobligatorio.Enabled = 0;
			AssignProp(sPrefix, false, chkavCtlfunaobligatorio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlfunaobligatorio.Enabled), 5, 0), !bGXsfl_8_Refreshing);
			edtavCtlfunavalinicializacion_Enabled = 0;
			AssignProp(sPrefix, false, edtavCtlfunavalinicializacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunavalinicializacion_Enabled), 5, 0), !bGXsfl_8_Refreshing);
			edtavFunaayudapant_Enabled = 0;
			AssignProp(sPrefix, false, edtavFunaayudapant_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFunaayudapant_Enabled), 5, 0), true);
			fix_multi_value_controls();
		}

		/// <summary>
		/// Start-up sequence: disables the read-only columns and runs the start event E121C2 with
		/// context.wbGlbDoneStart at 0, then 1, and records the posted event name. On a POST for a
		/// component that was not just created, it reads back the collection, the per-row values
		/// and the scalar fields; otherwise it calls dynload_actions.
		/// </summary>
		protected void STRUP1C0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			context.wbGlbDoneStart = 0;
			/* Execute user event: E121C2 */
			E121C2 ();
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			sXEvt = cgiGet( "_EventName");
			if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				/* Read saved SDTs. */
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"Sdtfunatrvalores"), AV27SDTFunAtrValores);
				/* Read saved values. */
				nRC_GXsfl_8 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_8"), ",", "."));
				// Previous values of the mode, AV16FunId and AV31FunAL parameters come back from
				// hidden fields.
				wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
				wcpOAV16FunId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV16FunId"), ",", "."));
				wcpOAV31FunAL = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV31FunAL"), ",", "."));
				nRC_GXsfl_8 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_8"), ",", "."));
				nGXsfl_8_fel_idx = 0;
				// Walks the posted rows: nRC_GXsfl_8 holds how many rows the grid sent, and
				// nGXsfl_8_fel_idx steps through them starting at 1.
				while ( nGXsfl_8_fel_idx < nRC_GXsfl_8 )
				{
					nGXsfl_8_fel_idx = ((subGridfunatrvalores_Islastpage==1)&&(nGXsfl_8_fel_idx+1>subGridfunatrvalores_fnc_Recordsperpage( )) ? 1 : nGXsfl_8_fel_idx+1);
					sGXsfl_8_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_8_fel_idx), 4, 0), 4, "0");
					SubsflControlProps_fel_82( ) ;
					AV36GXV1 = nGXsfl_8_fel_idx;
					// Rows are matched to items by 1-based position. A row with no matching item,
					// for example row 4 when the collection has 3 items, is skipped, and its
					// posted value is not kept.
					if ( ( AV27SDTFunAtrValores.gxTpr_Items.Count >= AV36GXV1 ) && ( AV36GXV1 > 0 ) )
					{
						AV27SDTFunAtrValores.gxTpr_Items.CurrentItem = ((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV27SDTFunAtrValores.gxTpr_Items.Item(AV36GXV1));
						((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV27SDTFunAtrValores.gxTpr_Items.CurrentItem).gxTpr_Funavalor = cgiGet( edtavCtlfunavalor_Internalname);
					}
				}
				// With no posted rows the loop never runs and the index stays 0, so the row index
				// and control names are reset to row 1.
				if ( nGXsfl_8_fel_idx == 0 )
				{
					nGXsfl_8_idx = 1;
					sGXsfl_8_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_8_idx), 4, 0), 4, "0");
					SubsflControlProps_82( ) ;
				}
				nGXsfl_8_fel_idx = 1;
				/* Read variables values. */
				AV21FunAAyudaPant = cgiGet( edtavFunaayudapant_Internalname);
				AssignAttri(sPrefix, false, "AV21FunAAyudaPant", AV21FunAAyudaPant);
				// Checkbox values: only a posted "S" gives "S"; any other value, including a
				// missing field, gives "N".
				AV12FunAObligatorio = ( StringUtil.StrCmp(cgiGet( chkavFunaobligatorio_Internalname), "S") == 0 ) ? "S" : "N";
				AssignAttri(sPrefix, false, "AV12FunAObligatorio", AV12FunAObligatorio);
				AV11FunAMayusculas = ( StringUtil.StrCmp(cgiGet( chkavFunamayusculas_Internalname), "S") == 0 ) ? "S" : "N";
				AssignAttri(sPrefix, false, "AV11FunAMayusculas", AV11FunAMayusculas);
				// Each numeric field is range-checked before conversion. A length outside 0 to
				// 9999, such as 10000 or -1, queues the bad-number message, moves focus to the
				// field, sets wbErr and stores 0 instead of the input.
				if ( ( context.localUtil.CToN( cgiGet( edtavFunalongitud_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFunalongitud_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFUNALONGITUD");
					GX_FocusControl = edtavFunalongitud_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV10FunALongitud = 0;
					AssignAttri(sPrefix, false, "AV10FunALongitud", StringUtil.LTrimStr( (decimal)(AV10FunALongitud), 4, 0));
				}
				else
				{
					AV10FunALongitud = (short)(context.localUtil.CToN( cgiGet( edtavFunalongitud_Internalname), ",", "."));
					AssignAttri(sPrefix, false, "AV10FunALongitud", StringUtil.LTrimStr( (decimal)(AV10FunALongitud), 4, 0));
				}
				AV6FunAClasif = cgiGet( edtavFunaclasif_Internalname);
				AssignAttri(sPrefix, false, "AV6FunAClasif", AV6FunAClasif);
				if ( ( context.localUtil.CToN( cgiGet( edtavFunaid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFunaid_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFUNAID");
					GX_FocusControl = edtavFunaid_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV9FunAId = 0;
					AssignAttri(sPrefix, false, "AV9FunAId", StringUtil.LTrimStr( (decimal)(AV9FunAId), 4, 0));
				}
				else
				{
					AV9FunAId = (short)(context.localUtil.CToN( cgiGet( edtavFunaid_Internalname), ",", "."));
					AssignAttri(sPrefix, false, "AV9FunAId", StringUtil.LTrimStr( (decimal)(AV9FunAId), 4, 0));
				}
				// Decimals allow 0 to 99, so 100 is rejected and stored as 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavFunadecimales_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFunadecimales_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFUNADECIMALES");
					GX_FocusControl = edtavFunadecimales_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV7FunADecimales = 0;
					AssignAttri(sPrefix, false, "AV7FunADecimales", StringUtil.LTrimStr( (decimal)(AV7FunADecimales), 2, 0));
				}
				else
				{
					AV7FunADecimales = (short)(context.localUtil.CToN( cgiGet( edtavFunadecimales_Internalname), ",", "."));
					AssignAttri(sPrefix, false, "AV7FunADecimales", StringUtil.LTrimStr( (decimal)(AV7FunADecimales), 2, 0));
				}
				AV15FunAValInicializacion = cgiGet( edtavFunavalinicializacion_Internalname);
				AssignAttri(sPrefix, false, "AV15FunAValInicializacion", AV15FunAValInicializacion);
				AV20FunAAyuda = cgiGet( edtavFunaayuda_Internalname);
				AssignAttri(sPrefix, false, "AV20FunAAyuda", AV20FunAAyuda);
				AV23FunAValor = cgiGet( edtavFunavalor_Internalname);
				AssignAttri(sPrefix, false, "AV23FunAValor", AV23FunAValor);
				// The numeric value allows 0 up to 999999999999.99999 and is sent back with 18
				// digits and 5 decimals.
				if ( ( context.localUtil.CToN( cgiGet( edtavFunavaln_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFunavaln_Internalname), ",", ".") > 999999999999.99999M ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFUNAVALN");
					GX_FocusControl = edtavFunavaln_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV22FunAValN = 0;
					AssignAttri(sPrefix, false, "AV22FunAValN", StringUtil.LTrimStr( AV22FunAValN, 18, 5));
				}
				else
				{
					AV22FunAValN = context.localUtil.CToN( cgiGet( edtavFunavaln_Internalname), ",", ".");
					AssignAttri(sPrefix, false, "AV22FunAValN", StringUtil.LTrimStr( AV22FunAValN, 18, 5));
				}
				AV14FunAValidacion = cgiGet( edtavFunavalidacion_Internalname);
				AssignAttri(sPrefix, false, "AV14FunAValidacion", AV14FunAValidacion);
				// The combo gets its name and the posted value so it keeps the selection, and
				// AV13FunATipo receives the same posted string.
				cmbavFunatipo.Name = cmbavFunatipo_Internalname;
				cmbavFunatipo.CurrentValue = cgiGet( cmbavFunatipo_Internalname);
				AV13FunATipo = cgiGet( cmbavFunatipo_Internalname);
				AssignAttri(sPrefix, false, "AV13FunATipo", AV13FunATipo);
				AV8FunADescripcion = cgiGet( edtavFunadescripcion_Internalname);
				AssignAttri(sPrefix, false, "AV8FunADescripcion", AV8FunADescripcion);
				/* Read saved values. */
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			else
			{
				// On a first render or a non-POST request nothing is read back, and
				// dynload_actions runs instead.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Entry point for the start event. It stops when E121C2, through S112, has set
		/// returnInSub.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: E121C2 */
			E121C2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start event: hides tblOcultas, loads AV17sdtGlobal through get_sdtglobal and runs S112.
		/// It then sets the layout by mode and permission and loads the Sincro and Hay parameters.
		/// </summary>
		protected void E121C2( )
		{
			/* Start Routine */
			returnInSub = false;
			tblOcultas_Visible = 0;
			AssignProp(sPrefix, false, tblOcultas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblOcultas_Visible), 5, 0), true);
			new GeneXus.Programs.get_sdtglobal(context ).execute( out  AV17sdtGlobal) ;
			S112 ();
			if (returnInSub) return;
			// Display mode ("DSP") hides the buttons table and the help table, makes the value
			// column read-only and hides the validation column.
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				tblTblbotones_Visible = 0;
				AssignProp(sPrefix, false, tblTblbotones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblbotones_Visible), 5, 0), true);
				edtavCtlfunavalor_Enabled = 0;
				AssignProp(sPrefix, false, edtavCtlfunavalor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunavalor_Enabled), 5, 0), !bGXsfl_8_Refreshing);
				tblTblayuda_Visible = 0;
				AssignProp(sPrefix, false, tblTblayuda_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblayuda_Visible), 5, 0), true);
				edtavCtlfunavalidacion_Visible = 0;
				AssignProp(sPrefix, false, edtavCtlfunavalidacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlfunavalidacion_Visible), 5, 0), !bGXsfl_8_Refreshing);
			}
			else
			{
				tblTblbotones_Visible = 1;
				AssignProp(sPrefix, false, tblTblbotones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblbotones_Visible), 5, 0), true);
				edtavCtlfunavalor_Enabled = 1;
				AssignProp(sPrefix, false, edtavCtlfunavalor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunavalor_Enabled), 5, 0), !bGXsfl_8_Refreshing);
				// Outside display mode, editing also needs the first letter of Permisos to be "M".
				// With any other letter, for example "C", the buttons are hidden and the value
				// column is disabled, as in display mode, but the help table stays visible.
				if ( StringUtil.StrCmp(StringUtil.Substring( AV17sdtGlobal.gxTpr_Permisos, 1, 1), "M") != 0 )
				{
					tblTblbotones_Visible = 0;
					AssignProp(sPrefix, false, tblTblbotones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblbotones_Visible), 5, 0), true);
					edtavCtlfunavalor_Enabled = 0;
					AssignProp(sPrefix, false, edtavCtlfunavalor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunavalor_Enabled), 5, 0), !bGXsfl_8_Refreshing);
				}
				// AV31FunAL of 0 selects the first caption; any nonzero value selects the second.
				if ( AV31FunAL == 0 )
				{
					Form.Caption = "Atributos adicionales del funcionario";
					AssignProp(sPrefix, false, "FORM", "Caption", Form.Caption, true);
				}
				else
				{
					Form.Caption = "Atributos adicionales de cargo";
					AssignProp(sPrefix, false, "FORM", "Caption", Form.Caption, true);
				}
				tblTblayuda_Height = 100;
				AssignProp(sPrefix, false, tblTblayuda_Internalname, "Height", StringUtil.LTrimStr( (decimal)(tblTblayuda_Height), 9, 0), true);
			}
			GXt_char1 = "SincroAuto";
			GXt_char2 = "AtAdic";
			GXt_int3 = 0;
			// pparlc is given the two text arguments and 0 and returns its result in AV29Sincro.
			// The hash field is rewritten right away so it matches the new value sent to the
			// client.
			new pparlc(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV29Sincro) ;
			AssignAttri(sPrefix, false, "AV29Sincro", AV29Sincro);
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSINCRO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV29Sincro, "")), context));
			GXt_char4 = "SincroAuto";
			GXt_char5 = "Hay";
			GXt_int6 = 0;
			// Hay is read the same way. E111C2 blocks saving when both values are "S".
			new pparlc(context ).execute( ref  GXt_char4, ref  GXt_char5, ref  GXt_int6, ref  AV25Hay) ;
			AssignAttri(sPrefix, false, "AV25Hay", AV25Hay);
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHAY", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV25Hay, "")), context));
		}

		/// <summary>
		/// Load event for one grid row: selects the collection item whose 1-based position equals
		/// the row index nGXsfl_8_idx and copies it through XML into AV18CurrentItem. It then runs
		/// S122 and S132 and sends AV18CurrentItem and the type combo's values to the client.
		/// </summary>
		protected void E131C2( )
		{
			/* Load Routine */
			AV36GXV1 = nGXsfl_8_idx;
			// When the row index is 0 or past the end, CurrentItem is left unchanged, so the XML
			// copy below uses whichever item was current before.
			if ( (AV27SDTFunAtrValores.gxTpr_Items.Count >= AV36GXV1) && (AV36GXV1 > 0) )
			{
				AV27SDTFunAtrValores.gxTpr_Items.CurrentItem = ((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV27SDTFunAtrValores.gxTpr_Items.Item(AV36GXV1));
			}
			returnInSub = false;
			AV32auxiliar = AV27SDTFunAtrValores.gxTpr_Items.CurrentItem.ToXml(false, true, "", "");
			AV18CurrentItem.FromXml(AV32auxiliar, null, "", "");
			S122 ();
			if (returnInSub) return;
			S132 ();
			if (returnInSub) return;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV18CurrentItem", AV18CurrentItem);
			// The type combo is set from AV13FunATipo as it stands after S122 and S132.
			cmbavFunatipo.CurrentValue = StringUtil.RTrim( AV13FunATipo);
			AssignProp(sPrefix, false, cmbavFunatipo_Internalname, "Values", cmbavFunatipo.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Public entry for the Enter action. It runs E111C2 and stops if that set returnInSub.
		/// </summary>
		public void GXEnter( )
		{
			/* Execute user event: E111C2 */
			E111C2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Enter event. After the sync guard come two passes over the whole collection: the first
		/// normalises each value by its type, and the second stores each item with pgrafavalores
		/// and builds the audit text. S152 then runs and the component returns to its caller. When
		/// the guard trips, neither pass runs and the grid is refreshed instead.
		/// </summary>
		protected void E111C2( )
		{
			/* Enter Routine */
			AV36GXV1 = nGXsfl_8_idx;
			if ( (AV27SDTFunAtrValores.gxTpr_Items.Count >= AV36GXV1) && (AV36GXV1 > 0) )
			{
				AV27SDTFunAtrValores.gxTpr_Items.CurrentItem = ((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV27SDTFunAtrValores.gxTpr_Items.Item(AV36GXV1));
			}
			returnInSub = false;
			AV26Mal = "N";
			// Saving is blocked only when both parameters are exactly "S". For example, Sincro "S"
			// with Hay "N" still saves.
			if ( (StringUtil.StrCmp(AV29Sincro, "S")==0) && (StringUtil.StrCmp(AV25Hay, "S")==0) )
			{
				GX_msglist.addItem("Esta tabla se copia autom\xE1ticamente");
				AV26Mal = "S";
			}
			if ( StringUtil.StrCmp(AV26Mal, "N") == 0 )
			{
				AV49GXV14 = 1;
				while ( AV49GXV14 <= AV27SDTFunAtrValores.gxTpr_Items.Count )
				{
					// AV18CurrentItem is assigned the result of Item(...) directly, whereas E131C2
					// copies through XML. S122 runs for it before the type checks read
					// AV13FunATipo and AV23FunAValor.
					AV18CurrentItem = ((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV27SDTFunAtrValores.gxTpr_Items.Item(AV49GXV14));
					S122 ();
					if (returnInSub) return;
					// Type "CH", or type "AN" with the upper-case flag at "S", stores the value
					// upper-cased, so "abc" becomes "ABC". Other types keep their case.
					if ( ( StringUtil.StrCmp(AV13FunATipo, "CH") == 0 ) || ( ( StringUtil.StrCmp(AV13FunATipo, "AN") == 0 ) && ( StringUtil.StrCmp(AV11FunAMayusculas, "S") == 0 ) ) )
					{
						AV18CurrentItem.gxTpr_Funavalor = StringUtil.Upper( AV23FunAValor);
						AV23FunAValor = StringUtil.Upper( AV23FunAValor);
						AssignAttri(sPrefix, false, "AV23FunAValor", AV23FunAValor);
					}
					else if ( StringUtil.StrCmp(AV13FunATipo, "FE") == 0 )
					{
						// A date value is parsed and rewritten in the 99/99/99 picture. When
						// parsing gives DateTime.MinValue, the value is left as entered.
						AV19FechaAux = context.localUtil.CToD( AV23FunAValor, 2);
						if ( ! (DateTime.MinValue==AV19FechaAux) )
						{
							AV18CurrentItem.gxTpr_Funavalor = context.localUtil.Format(AV19FechaAux, "99/99/99");
							AV23FunAValor = context.localUtil.Format(AV19FechaAux, "99/99/99");
							AssignAttri(sPrefix, false, "AV23FunAValor", AV23FunAValor);
						}
					}
					S142 ();
					if (returnInSub) return;
					// Numeric values accept a comma as the decimal mark: "3,5" becomes "3.5" and
					// Val gives 3.5. pedfunavaln then turns that number and AV7FunADecimales into
					// the text stored as the item's value.
					if ( StringUtil.StrCmp(AV13FunATipo, "NU") == 0 )
					{
						AV22FunAValN = NumberUtil.Val( StringUtil.StringReplace( AV23FunAValor, ",", "."), ".");
						AssignAttri(sPrefix, false, "AV22FunAValN", StringUtil.LTrimStr( AV22FunAValN, 18, 5));
						GXt_char5 = "";
						new pedfunavaln(context ).execute(  AV22FunAValN,  AV7FunADecimales, out  GXt_char5) ;
						AV18CurrentItem.gxTpr_Funavalor = GXt_char5;
					}
					AV49GXV14 = (int)(AV49GXV14+1);
				}
			}
			if ( StringUtil.StrCmp(AV26Mal, "N") == 0 )
			{
				// psincmodificacion runs once, before any item is stored.
				new psincmodificacion(context ).execute( ) ;
				AV5AudDescripcion = "";
				AssignAttri(sPrefix, false, "AV5AudDescripcion", AV5AudDescripcion);
				AV50GXV15 = 1;
				while ( AV50GXV15 <= AV27SDTFunAtrValores.gxTpr_Items.Count )
				{
					AV18CurrentItem = ((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV27SDTFunAtrValores.gxTpr_Items.Item(AV50GXV15));
					S122 ();
					if (returnInSub) return;
					// Every item is stored, changed or not. Only the audit text depends on the
					// comparison with AV24FunAValorAnt.
					new pgrafavalores(context ).execute(  AV16FunId,  AV31FunAL,  AV9FunAId,  AV13FunATipo,  AV23FunAValor) ;
					if ( StringUtil.StrCmp(AV23FunAValor, AV24FunAValorAnt) != 0 )
					{
						// Entries are joined with ", ". Two changed items give "DescA = 1, DescB =
						// 2", with each description and value trimmed.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5AudDescripcion)) )
						{
							AV5AudDescripcion = AV5AudDescripcion + ", ";
							AssignAttri(sPrefix, false, "AV5AudDescripcion", AV5AudDescripcion);
						}
						AV5AudDescripcion = AV5AudDescripcion + StringUtil.Trim( AV8FunADescripcion) + " = " + StringUtil.Trim( AV23FunAValor);
						AssignAttri(sPrefix, false, "AV5AudDescripcion", AV5AudDescripcion);
					}
					AV50GXV15 = (int)(AV50GXV15+1);
				}
				// S152 runs after all items are stored and the audit text is complete.
				S152 ();
				if (returnInSub) return;
				// Empty return parameters are set and nUserReturn becomes 1, which marks the
				// component to return to its caller. RF1C2 skips loading rows while nUserReturn is
				// 1.
				context.setWebReturnParms(new Object[] {});
				context.setWebReturnParmsMetadata(new Object[] {});
				context.wjLocDisableFrm = 1;
				context.nUserReturn = 1;
				returnInSub = true;
				if (true) return;
			}
			else
			{
				// Blocked save: the current item and the whole collection are sent back to the
				// client, and the grid is refreshed.
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV18CurrentItem", AV18CurrentItem);
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV27SDTFunAtrValores", AV27SDTFunAtrValores);
				// The row index is saved before the refresh and restored after it, so the control
				// names rebuilt by SubsflControlProps_82 point at the same row as before.
				nGXsfl_8_bak_idx = nGXsfl_8_idx;
				gxgrGridfunatrvalores_refresh( AV12FunAObligatorio, AV11FunAMayusculas, AV29Sincro, AV25Hay, sPrefix) ;
				nGXsfl_8_idx = nGXsfl_8_bak_idx;
				sGXsfl_8_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_8_idx), 4, 0), 4, "0");
				SubsflControlProps_82( ) ;
				cmbavFunatipo.CurrentValue = StringUtil.RTrim( AV13FunATipo);
				AssignProp(sPrefix, false, cmbavFunatipo_Internalname, "Values", cmbavFunatipo.ToJavascriptSource(), true);
				return  ;
			}
		}
	}
}

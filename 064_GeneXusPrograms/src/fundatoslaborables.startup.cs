/*
 * Runs the start-up stage of a web component that shows and posts a worker's data.
 * before_start_formulas turns off editing for a set of header fields, grid-cell fields and a
 * dynamic combo, and sends each new state to the client. STRUP2Q0 runs those formulas and then the
 * E122Q2 start event. On a POST to a component that is not newly created, it reads every posted
 * field into the AV variables, checking numeric ranges and dates, and reads the current row of
 * grid 42. It then rebuilds a hash over the disabled id fields and rejects the request with 403 if
 * the posted hash does not match; otherwise dynload_actions runs. Errors are collected in
 * GX_msglist and flagged through wbErr.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class fundatoslaborables : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Every control set here is disabled with Enabled = 0, and AssignProp sends that state to
		/// the client as the trimmed text "0". Header fields pass true as the last argument.
		/// Grid-cell fields pass the negation of their grid's refreshing flag, bGXsfl_42_Refreshing
		/// or bGXsfl_69_Refreshing, so that argument depends on whether that grid is being
		/// refreshed.
		/// </summary>
		protected void before_start_formulas( )
		{
			// Clears the context error code before any formula or event runs, so an earlier error
			// does not carry into this request.
			context.Gx_err = 0;
			edtavHortraid_Enabled = 0;
			AssignProp(sPrefix, false, edtavHortraid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHortraid_Enabled), 5, 0), true);
			edtavHortradesc_Enabled = 0;
			AssignProp(sPrefix, false, edtavHortradesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHortradesc_Enabled), 5, 0), true);
			edtavLocid_Enabled = 0;
			AssignProp(sPrefix, false, edtavLocid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavLocid_Enabled), 5, 0), true);
			edtavLocdesc_Enabled = 0;
			AssignProp(sPrefix, false, edtavLocdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavLocdesc_Enabled), 5, 0), true);
			edtavCobid_Enabled = 0;
			AssignProp(sPrefix, false, edtavCobid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCobid_Enabled), 5, 0), true);
			edtavCobdesc_Enabled = 0;
			AssignProp(sPrefix, false, edtavCobdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCobdesc_Enabled), 5, 0), true);
			edtavGhid_Enabled = 0;
			AssignProp(sPrefix, false, edtavGhid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGhid_Enabled), 5, 0), true);
			edtavGhdesc_Enabled = 0;
			AssignProp(sPrefix, false, edtavGhdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGhdesc_Enabled), 5, 0), true);
			edtavFunal_Enabled = 0;
			// The controls from here to dynavAreaidrel are cells of grid 42 and are tied to that
			// grid's refreshing flag.
			AssignProp(sPrefix, false, edtavFunal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFunal_Enabled), 5, 0), !bGXsfl_42_Refreshing);
			edtavFuncardesc1_Enabled = 0;
			AssignProp(sPrefix, false, edtavFuncardesc1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFuncardesc1_Enabled), 5, 0), !bGXsfl_42_Refreshing);
			edtavAdmobrmenjor_Enabled = 0;
			AssignProp(sPrefix, false, edtavAdmobrmenjor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavAdmobrmenjor_Enabled), 5, 0), !bGXsfl_42_Refreshing);
			edtavTradesc_Enabled = 0;
			AssignProp(sPrefix, false, edtavTradesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTradesc_Enabled), 5, 0), !bGXsfl_42_Refreshing);
			edtavAreaidreldesc_Enabled = 0;
			AssignProp(sPrefix, false, edtavAreaidreldesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavAreaidreldesc_Enabled), 5, 0), !bGXsfl_42_Refreshing);
			edtavDeptoreldesc_Enabled = 0;
			AssignProp(sPrefix, false, edtavDeptoreldesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDeptoreldesc_Enabled), 5, 0), !bGXsfl_42_Refreshing);
			edtavFunfecingreso_Enabled = 0;
			AssignProp(sPrefix, false, edtavFunfecingreso_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFunfecingreso_Enabled), 5, 0), !bGXsfl_42_Refreshing);
			edtavFuncontvto_Enabled = 0;
			AssignProp(sPrefix, false, edtavFuncontvto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFuncontvto_Enabled), 5, 0), !bGXsfl_42_Refreshing);
			edtavFunfecbaja_Enabled = 0;
			AssignProp(sPrefix, false, edtavFunfecbaja_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFunfecbaja_Enabled), 5, 0), !bGXsfl_42_Refreshing);
			edtavFuncaubaja_Enabled = 0;
			AssignProp(sPrefix, false, edtavFuncaubaja_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFuncaubaja_Enabled), 5, 0), !bGXsfl_42_Refreshing);
			edtavDeptoidrel_Enabled = 0;
			AssignProp(sPrefix, false, edtavDeptoidrel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDeptoidrel_Enabled), 5, 0), !bGXsfl_42_Refreshing);
			dynavAreaidrel.Enabled = 0;
			AssignProp(sPrefix, false, dynavAreaidrel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynavAreaidrel.Enabled), 5, 0), !bGXsfl_42_Refreshing);
			// The last three controls are cells of grid 69 and use bGXsfl_69_Refreshing instead.
			edtavFunalatadic_Enabled = 0;
			AssignProp(sPrefix, false, edtavFunalatadic_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFunalatadic_Enabled), 5, 0), !bGXsfl_69_Refreshing);
			edtavFunadescripcion_Enabled = 0;
			AssignProp(sPrefix, false, edtavFunadescripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFunadescripcion_Enabled), 5, 0), !bGXsfl_69_Refreshing);
			edtavFunavalor_Enabled = 0;
			AssignProp(sPrefix, false, edtavFunavalor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFunavalor_Enabled), 5, 0), !bGXsfl_69_Refreshing);
			// Runs only after every Enabled flag above has been set.
			fix_multi_value_controls();
		}

		/// <summary>
		/// The order is fixed: formulas first, then the start event, then reading the posted
		/// values. The event and the reads therefore see the controls already disabled.
		/// </summary>
		protected void STRUP2Q0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// wbGlbDoneStart is 0 while E122Q2 runs and 1 afterwards. nDoneStart also records that
			// the start event has run.
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			E122Q2 ();
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			/* Read variables values. */
			sXEvt = cgiGet( "_EventName");
			// Posted values are read only for a POST to a component that was not just created. A
			// GET or a fresh component goes to dynload_actions instead.
			if ( ( ! GetJustCreated( ) ) && StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// Row counts of both grids are parsed from hidden fields with CToN, using the
				// separators passed to it.
				nRC_GXsfl_42 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_42"), ",", "."));
				nRC_GXsfl_69 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_69"), ",", "."));
				wcpOA81FunId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA81FunId"), ",", "."));
				// Paging state of GRIDCARGOS: the first record on the page and its end-of-data
				// flag.
				GRIDCARGOS_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( sPrefix+"GRIDCARGOS_nFirstRecordOnPage"), ",", "."));
				GRIDCARGOS_nEOF = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GRIDCARGOS_nEOF"), ",", "."));
				// Accepts HorTraId only in 0..999, parsing the posted text twice for the two
				// bounds. For example, "1000" fails: the GXM_badnum message is added for
				// vHORTRAID, focus moves to the field, wbErr is set and the value becomes 0. "25"
				// passes and is stored as 25.
				if ( ( context.localUtil.CToN( cgiGet( edtavHortraid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHortraid_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHORTRAID");
					GX_FocusControl = edtavHortraid_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV41HorTraId = 0;
					AssignAttri(sPrefix, false, "AV41HorTraId", StringUtil.LTrimStr( (decimal)(AV41HorTraId), 3, 0));
				}
				else
				{
					// The cast to short cannot overflow here, because the value has already been
					// limited to 0..999.
					AV41HorTraId = (short)(context.localUtil.CToN( cgiGet( edtavHortraid_Internalname), ",", "."));
					AssignAttri(sPrefix, false, "AV41HorTraId", StringUtil.LTrimStr( (decimal)(AV41HorTraId), 3, 0));
				}
				AV42HorTraDesc = cgiGet( edtavHortradesc_Internalname);
				AssignAttri(sPrefix, false, "AV42HorTraDesc", AV42HorTraDesc);
				if ( ( context.localUtil.CToN( cgiGet( edtavLocid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavLocid_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vLOCID");
					GX_FocusControl = edtavLocid_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV39LocId = 0;
					AssignAttri(sPrefix, false, "AV39LocId", StringUtil.LTrimStr( (decimal)(AV39LocId), 3, 0));
				}
				else
				{
					AV39LocId = (short)(context.localUtil.CToN( cgiGet( edtavLocid_Internalname), ",", "."));
					AssignAttri(sPrefix, false, "AV39LocId", StringUtil.LTrimStr( (decimal)(AV39LocId), 3, 0));
				}
				AV38LocDesc = cgiGet( edtavLocdesc_Internalname);
				AssignAttri(sPrefix, false, "AV38LocDesc", AV38LocDesc);
				if ( ( context.localUtil.CToN( cgiGet( edtavCobid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCobid_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCOBID");
					GX_FocusControl = edtavCobid_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV46CobId = 0;
					AssignAttri(sPrefix, false, "AV46CobId", StringUtil.LTrimStr( (decimal)(AV46CobId), 3, 0));
				}
				else
				{
					AV46CobId = (short)(context.localUtil.CToN( cgiGet( edtavCobid_Internalname), ",", "."));
					AssignAttri(sPrefix, false, "AV46CobId", StringUtil.LTrimStr( (decimal)(AV46CobId), 3, 0));
				}
				AV45CobDesc = cgiGet( edtavCobdesc_Internalname);
				AssignAttri(sPrefix, false, "AV45CobDesc", AV45CobDesc);
				// GHId is upper-cased when read here. The hash step below reads it again without
				// calling Upper.
				AV44GHId = StringUtil.Upper( cgiGet( edtavGhid_Internalname));
				AssignAttri(sPrefix, false, "AV44GHId", AV44GHId);
				AV43GHDesc = cgiGet( edtavGhdesc_Internalname);
				AssignAttri(sPrefix, false, "AV43GHDesc", AV43GHDesc);
				// These text fields are copied as posted, with no check. Only the numeric and date
				// fields are validated.
				AV31respuesta = cgiGet( edtavRespuesta_Internalname);
				AssignAttri(sPrefix, false, "AV31respuesta", AV31respuesta);
				// FunAlSelec and FunALP use the same 0..999 rule as the ids above, falling back to
				// 0 and setting wbErr on failure.
				if ( ( context.localUtil.CToN( cgiGet( edtavFunalselec_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFunalselec_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFUNALSELEC");
					GX_FocusControl = edtavFunalselec_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV56FunAlSelec = 0;
					AssignAttri(sPrefix, false, "AV56FunAlSelec", StringUtil.LTrimStr( (decimal)(AV56FunAlSelec), 3, 0));
				}
				else
				{
					AV56FunAlSelec = (short)(context.localUtil.CToN( cgiGet( edtavFunalselec_Internalname), ",", "."));
					AssignAttri(sPrefix, false, "AV56FunAlSelec", StringUtil.LTrimStr( (decimal)(AV56FunAlSelec), 3, 0));
				}
				AV32Sincro = cgiGet( edtavSincro_Internalname);
				AssignAttri(sPrefix, false, "AV32Sincro", AV32Sincro);
				AV29Hay = cgiGet( edtavHay_Internalname);
				AssignAttri(sPrefix, false, "AV29Hay", AV29Hay);
				if ( ( context.localUtil.CToN( cgiGet( edtavFunalp_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFunalp_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFUNALP");
					GX_FocusControl = edtavFunalp_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV28FunALP = 0;
					AssignAttri(sPrefix, false, "AV28FunALP", StringUtil.LTrimStr( (decimal)(AV28FunALP), 3, 0));
				}
				else
				{
					AV28FunALP = (short)(context.localUtil.CToN( cgiGet( edtavFunalp_Internalname), ",", "."));
					AssignAttri(sPrefix, false, "AV28FunALP", StringUtil.LTrimStr( (decimal)(AV28FunALP), 3, 0));
				}
				AV49ArchUpload = cgiGet( edtavArchupload_Internalname);
				AssignAttri(sPrefix, false, "AV49ArchUpload", AV49ArchUpload);
				AV54select = cgiGet( edtavSelect_Internalname);
				AssignAttri(sPrefix, false, "AV54select", AV54select);
				/* Read saved values. */
				nGXsfl_42_idx = (int)(context.localUtil.CToN( cgiGet( subGridcargos_Internalname+"_ROW"), ",", "."));
				sGXsfl_42_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_42_idx), 4, 0), 4, "0");
				SubsflControlProps_422( ) ;
				// Row fields are read only when a row index above 0 was posted. With 0 the AV row
				// variables keep their previous values.
				if ( nGXsfl_42_idx > 0 )
				{
					if ( ( context.localUtil.CToN( cgiGet( edtavFunal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFunal_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFUNAL");
						GX_FocusControl = edtavFunal_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						AV5FunAL = 0;
						AssignAttri(sPrefix, false, edtavFunal_Internalname, StringUtil.LTrimStr( (decimal)(AV5FunAL), 3, 0));
						// A signed token for FunAL in this row is written to a hidden field in
						// both branches. On error it signs the fallback value 0, formatted with
						// "ZZ9".
						GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFUNAL_"+sGXsfl_42_idx, GetSecureSignedToken( sPrefix+sGXsfl_42_idx, context.localUtil.Format( (decimal)(AV5FunAL), "ZZ9"), context));
					}
					else
					{
						AV5FunAL = (short)(context.localUtil.CToN( cgiGet( edtavFunal_Internalname), ",", "."));
						AssignAttri(sPrefix, false, edtavFunal_Internalname, StringUtil.LTrimStr( (decimal)(AV5FunAL), 3, 0));
						GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFUNAL_"+sGXsfl_42_idx, GetSecureSignedToken( sPrefix+sGXsfl_42_idx, context.localUtil.Format( (decimal)(AV5FunAL), "ZZ9"), context));
					}
					AV14FunCarDesc1 = cgiGet( edtavFuncardesc1_Internalname);
					AssignAttri(sPrefix, false, edtavFuncardesc1_Internalname, AV14FunCarDesc1);
					AV23AdmObrMenJor = cgiGet( edtavAdmobrmenjor_Internalname);
					AssignAttri(sPrefix, false, edtavAdmobrmenjor_Internalname, AV23AdmObrMenJor);
					AV33TraDesc = cgiGet( edtavTradesc_Internalname);
					AssignAttri(sPrefix, false, edtavTradesc_Internalname, AV33TraDesc);
					AV62AreaIdRelDesc = cgiGet( edtavAreaidreldesc_Internalname);
					AssignAttri(sPrefix, false, edtavAreaidreldesc_Internalname, AV62AreaIdRelDesc);
					AV63DeptoRelDesc = cgiGet( edtavDeptoreldesc_Internalname);
					AssignAttri(sPrefix, false, edtavDeptoreldesc_Internalname, AV63DeptoRelDesc);
					// VCDate returning 0 marks the text as an invalid date. The variable is then
					// set to DateTime.MinValue, the message names the field, and wbErr is set.
					if ( context.localUtil.VCDate( cgiGet( edtavFunfecingreso_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fun Fecingreso"}), 1, "vFUNFECINGRESO");
						GX_FocusControl = edtavFunfecingreso_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						AV16FunFecingreso = DateTime.MinValue;
						// Hire and leave dates are shown with a two-digit year ("99/99/99"). The
						// contract expiry date uses "99/99/9999".
						AssignAttri(sPrefix, false, edtavFunfecingreso_Internalname, context.localUtil.Format(AV16FunFecingreso, "99/99/99"));
					}
					else
					{
						AV16FunFecingreso = context.localUtil.CToD( cgiGet( edtavFunfecingreso_Internalname), 2);
						AssignAttri(sPrefix, false, edtavFunfecingreso_Internalname, context.localUtil.Format(AV16FunFecingreso, "99/99/99"));
					}
					if ( context.localUtil.VCDate( cgiGet( edtavFuncontvto_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fun Cont Vto"}), 1, "vFUNCONTVTO");
						GX_FocusControl = edtavFuncontvto_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						AV20FunContVto = DateTime.MinValue;
						AssignAttri(sPrefix, false, edtavFuncontvto_Internalname, context.localUtil.Format(AV20FunContVto, "99/99/9999"));
					}
					else
					{
						AV20FunContVto = context.localUtil.CToD( cgiGet( edtavFuncontvto_Internalname), 2);
						AssignAttri(sPrefix, false, edtavFuncontvto_Internalname, context.localUtil.Format(AV20FunContVto, "99/99/9999"));
					}
					if ( context.localUtil.VCDate( cgiGet( edtavFunfecbaja_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fun Fec Baja"}), 1, "vFUNFECBAJA");
						GX_FocusControl = edtavFunfecbaja_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						AV15FunFecBaja = DateTime.MinValue;
						AssignAttri(sPrefix, false, edtavFunfecbaja_Internalname, context.localUtil.Format(AV15FunFecBaja, "99/99/99"));
					}
					else
					{
						AV15FunFecBaja = context.localUtil.CToD( cgiGet( edtavFunfecbaja_Internalname), 2);
						AssignAttri(sPrefix, false, edtavFunfecbaja_Internalname, context.localUtil.Format(AV15FunFecBaja, "99/99/99"));
					}
					// The leave-cause code has the same 0..999 rule as the other numeric ids.
					if ( ( context.localUtil.CToN( cgiGet( edtavFuncaubaja_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFuncaubaja_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFUNCAUBAJA");
						GX_FocusControl = edtavFuncaubaja_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						AV19FunCauBaja = 0;
						AssignAttri(sPrefix, false, edtavFuncaubaja_Internalname, StringUtil.LTrimStr( (decimal)(AV19FunCauBaja), 3, 0));
					}
					else
					{
						AV19FunCauBaja = (short)(context.localUtil.CToN( cgiGet( edtavFuncaubaja_Internalname), ",", "."));
						AssignAttri(sPrefix, false, edtavFuncaubaja_Internalname, StringUtil.LTrimStr( (decimal)(AV19FunCauBaja), 3, 0));
					}
					// Button values are copied with no AssignAttri call, so these variables are
					// not sent back to the client from here.
					AV27BtnModificar = cgiGet( edtavBtnmodificar_Internalname);
					AV25BtnCopiar = cgiGet( edtavBtncopiar_Internalname);
					AV26BtnEliminar = cgiGet( edtavBtneliminar_Internalname);
					AV50BtnDocumentos = cgiGet( edtavBtndocumentos_Internalname);
					// DeptoIdRel allows 0..9999, which is one digit more than the other ids and
					// still fits in a short. The fallback is 0, shown with four digits.
					if ( ( context.localUtil.CToN( cgiGet( edtavDeptoidrel_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavDeptoidrel_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vDEPTOIDREL");
						GX_FocusControl = edtavDeptoidrel_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						AV60DeptoIdRel = 0;
						AssignAttri(sPrefix, false, edtavDeptoidrel_Internalname, StringUtil.LTrimStr( (decimal)(AV60DeptoIdRel), 4, 0));
					}
					else
					{
						AV60DeptoIdRel = (short)(context.localUtil.CToN( cgiGet( edtavDeptoidrel_Internalname), ",", "."));
						AssignAttri(sPrefix, false, edtavDeptoidrel_Internalname, StringUtil.LTrimStr( (decimal)(AV60DeptoIdRel), 4, 0));
					}
					// The combo gets its name and posted current value. Its number is then parsed
					// with NumberUtil.Val using "." as separator, with no range check, unlike the
					// edit fields.
					dynavAreaidrel.Name = dynavAreaidrel_Internalname;
					dynavAreaidrel.CurrentValue = cgiGet( dynavAreaidrel_Internalname);
					AV61AreaIdRel = (short)(NumberUtil.Val( cgiGet( dynavAreaidrel_Internalname), "."));
					AssignAttri(sPrefix, false, dynavAreaidrel_Internalname, StringUtil.LTrimStr( (decimal)(AV61AreaIdRel), 4, 0));
				}
				/* Read hidden variables. */
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// The hash input starts with a salt built from the prefix and the component name,
				// so the same values under another prefix give a different string.
				forbiddenHiddens = new GXProperties();
				forbiddenHiddens.Add("hshsalt", sPrefix+"hsh"+"FunDatosLaborables");
				// Each disabled id is read again and overwrites the value set during validation.
				// For example, a posted "1200" was first reset to 0 with wbErr set, but here it
				// becomes 1200 again. Its "ZZ9" text then enters the hash input.
				AV41HorTraId = (short)(context.localUtil.CToN( cgiGet( edtavHortraid_Internalname), ",", "."));
				AssignAttri(sPrefix, false, "AV41HorTraId", StringUtil.LTrimStr( (decimal)(AV41HorTraId), 3, 0));
				forbiddenHiddens.Add("HorTraId", context.localUtil.Format( (decimal)(AV41HorTraId), "ZZ9"));
				AV39LocId = (short)(context.localUtil.CToN( cgiGet( edtavLocid_Internalname), ",", "."));
				AssignAttri(sPrefix, false, "AV39LocId", StringUtil.LTrimStr( (decimal)(AV39LocId), 3, 0));
				forbiddenHiddens.Add("LocId", context.localUtil.Format( (decimal)(AV39LocId), "ZZ9"));
				AV46CobId = (short)(context.localUtil.CToN( cgiGet( edtavCobid_Internalname), ",", "."));
				AssignAttri(sPrefix, false, "AV46CobId", StringUtil.LTrimStr( (decimal)(AV46CobId), 3, 0));
				forbiddenHiddens.Add("CobId", context.localUtil.Format( (decimal)(AV46CobId), "ZZ9"));
				AV44GHId = cgiGet( edtavGhid_Internalname);
				AssignAttri(sPrefix, false, "AV44GHId", AV44GHId);
				// GHId is added to the hash input after Format with "@!" and RTrim. The raw posted
				// text, not upper-cased here, is what gets stored in AV44GHId.
				forbiddenHiddens.Add("GHId", StringUtil.RTrim( context.localUtil.Format( AV44GHId, "@!")));
				hsh = cgiGet( sPrefix+"hsh");
				// The posted hsh must match the rebuilt string under GXKey. Any change to the
				// disabled ids, the salt or the key makes the check fail.
				if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
				{
					// On failure the rebuilt values are logged as JSON, the response becomes 403
					// with a small HTML body, and GxWebError is set to 1. The method then returns
					// before anything else is processed.
					GXUtil.WriteLogError("fundatoslaborables:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
					GxWebError = 1;
					context.HttpContext.Response.StatusDescription = 403.ToString();
					context.HttpContext.Response.StatusCode = 403;
					context.WriteHtmlText( "<title>403 Forbidden</title>") ;
					context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
					context.WriteHtmlText( "<p /><hr />") ;
					GXUtil.WriteLog("send_http_error_code " + 403.ToString());
					return  ;
				}
			}
			else
			{
				// Runs on a GET or when the component was just created, in place of reading posted
				// values.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs only the E122Q2 start event, without the formulas or posted-value reading done in
		/// STRUP2Q0. It returns at once if the event set returnInSub.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: e122Q2 */
			E122Q2 ();
			if (returnInSub) return;
		}
	}
}

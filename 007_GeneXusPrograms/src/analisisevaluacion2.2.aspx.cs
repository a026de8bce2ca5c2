/*
 * Runs a web panel that builds the list of funcionarios for an evaluation analysis. The list lives
 * in AV26SDTAnalisisEvaluacion and is shown in grid 39. STRUP5S0 runs the start event E185S2, then
 * on a POST reads the grid paging state and edit fields back into variables, range-checking the
 * numeric ones. The refresh routine E195S2 changes the list in one of three ways: it adds the
 * single person returned by the popup E115S2 opens, adds a batch that E195S2 finds under the
 * session key "SDTSelFuncionarios" (E125S2 opens the popup for that), or clears the list when
 * AV25retElimTodo is "S". E205S2 removes the grid row the event fired on, and each event sends the
 * collection back in the ajax response.
 */
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	public partial class analisisevaluacion2 : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Runs the start formulas and start event, then rebuilds state from the posted form;
		/// non-POST requests go to dynload_actions instead.
		/// </summary>
		protected void STRUP5S0()
		{
			before_start_formulas( ) ;
			// wbGlbDoneStart is 0 while E185S2 runs and 1 once it has finished.
			context.wbGlbDoneStart = 0;
			E185S2 ();
			context.wbGlbDoneStart = 1;
			if (StringUtil.StrCmp(this.context.GetRequestMethod(), "POST") == 0)
			{
				// Restores the collection from its hidden form field so row positions posted below
				// can be resolved against it.
				this.ajax_req_read_hidden_sdt(this.cgiGet("Sdtanalisisevaluacion"), AV26SDTAnalisisEvaluacion);
				this.ajax_req_read_hidden_sdt(this.cgiGet("vSDTANALISISEVALUACION"), AV26SDTAnalisisEvaluacion);
				// Posted numbers are parsed with CToN, passing ',' and '.' as the separator
				// characters; the grid row counts and paging positions come back this way.
				this.nRC_GXsfl_39 = (int)context.localUtil.CToN(this.cgiGet("nRC_GXsfl_39"), ",", ".");
				this.nRC_GXsfl_63 = (int)context.localUtil.CToN(this.cgiGet("nRC_GXsfl_63"), ",", ".");
				this.GRIDFUNCIONARIOS_nFirstRecordOnPage = (long)(context.localUtil.CToN(this.cgiGet("GRIDFUNCIONARIOS_nFirstRecordOnPage"), ",", "."));
				this.GRID2_nFirstRecordOnPage = (long)(context.localUtil.CToN(this.cgiGet("GRID2_nFirstRecordOnPage"), ",", "."));
				this.GRIDFUNCIONARIOS_nEOF = (short)context.localUtil.CToN(this.cgiGet("GRIDFUNCIONARIOS_nEOF"), ",", ".");
				this.GRID2_nEOF = (short)context.localUtil.CToN(this.cgiGet("GRID2_nEOF"), ",", ".");
				this.nRC_GXsfl_39 = (int)context.localUtil.CToN(this.cgiGet("nRC_GXsfl_39"), ",", ".");
				// Walks each posted row of grid 39 so the row's collection item can become
				// CurrentItem before its fields are read.
				nGXsfl_39_fel_idx = 0;
				while (nGXsfl_39_fel_idx < nRC_GXsfl_39)
				{
					// The row index normally steps by one, but on the last page it wraps to 1 once
					// it would pass the records per page. With 10 per page and the index at 10,
					// the next value is 1.
					nGXsfl_39_fel_idx = ((subGridfuncionarios_Islastpage==1)&&(nGXsfl_39_fel_idx+1>subGridfuncionarios_fnc_Recordsperpage( )) ? 1 : nGXsfl_39_fel_idx+1);
					sGXsfl_39_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_fel_idx), 4, 0), 4, "0");
					SubsflControlProps_fel_392( ) ;
					// Maps the grid row to a 1-based collection position. Row 3 with a first
					// record on page of 20 gives item 23.
					AV44GXV1 = (int)(nGXsfl_39_fel_idx+GRIDFUNCIONARIOS_nFirstRecordOnPage);
					// Only positions between 1 and Count select an item; rows past the end of the
					// collection are skipped.
					if ( ( AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.Count >= AV44GXV1 ) && ( AV44GXV1 > 0 ) )
					{
						AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.CurrentItem = ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(AV44GXV1));
						AV6BtnEliminar = cgiGet( edtavBtneliminar_Internalname);
					}
				}
				// When no rows were posted, the row control names are still set up for row 1.
				if ( nGXsfl_39_fel_idx == 0 )
				{
					nGXsfl_39_idx = 1;
					sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
					SubsflControlProps_392( ) ;
				}
				nGXsfl_39_fel_idx = 1;
				// The count field must parse to 0..9999. Otherwise it raises GXM_badnum on
				// vCNTFUNCIONARIOS, moves focus there, sets wbErr and stores 0.
				if ( ! ( ( context.localUtil.CToN( cgiGet( edtavCntfuncionarios_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtavCntfuncionarios_Internalname), ",", ".") <= Convert.ToDecimal( 9999 )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCNTFUNCIONARIOS");
					GX_FocusControl = edtavCntfuncionarios_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV12CntFuncionarios = 0;
					AssignAttri("", false, "AV12CntFuncionarios", StringUtil.LTrimStr( (decimal)(AV12CntFuncionarios), 4, 0));
				}
				else
				{
					AV12CntFuncionarios = (short)(context.localUtil.CToN( cgiGet( edtavCntfuncionarios_Internalname), ",", "."));
					AssignAttri("", false, "AV12CntFuncionarios", StringUtil.LTrimStr( (decimal)(AV12CntFuncionarios), 4, 0));
				}
				// Same 0..9999 check for the cargo id, which must fit the short AV20FunCarId.
				if ( ! ( ( context.localUtil.CToN( cgiGet( edtavFuncarid_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtavFuncarid_Internalname), ",", ".") <= Convert.ToDecimal( 9999 )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFUNCARID");
					GX_FocusControl = edtavFuncarid_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV20FunCarId = 0;
					AssignAttri("", false, "AV20FunCarId", StringUtil.LTrimStr( (decimal)(AV20FunCarId), 4, 0));
				}
				else
				{
					AV20FunCarId = (short)(context.localUtil.CToN( cgiGet( edtavFuncarid_Internalname), ",", "."));
					AssignAttri("", false, "AV20FunCarId", StringUtil.LTrimStr( (decimal)(AV20FunCarId), 4, 0));
				}
				// The name field is plain text and is taken without a range check.
				AV19FunApeNom = cgiGet( edtavFunapenom_Internalname);
				AssignAttri("", false, "AV19FunApeNom", AV19FunApeNom);
				// The funcionario id allows up to nine digits (0..999999999), which fits the int
				// AV23FunId; bad input stores 0.
				if ( ! ( ( context.localUtil.CToN( cgiGet( edtavFunid_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtavFunid_Internalname), ",", ".") <= Convert.ToDecimal( 999999999 )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFUNID");
					GX_FocusControl = edtavFunid_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV23FunId = 0;
					AssignAttri("", false, "AV23FunId", StringUtil.LTrimStr( (decimal)(AV23FunId), 9, 0));
				}
				else
				{
					AV23FunId = (int)(context.localUtil.CToN( cgiGet( edtavFunid_Internalname), ",", "."));
					AssignAttri("", false, "AV23FunId", StringUtil.LTrimStr( (decimal)(AV23FunId), 9, 0));
				}
				// AV25retElimTodo carries the "S" flag that makes E195S2 clear the whole list.
				AV25retElimTodo = cgiGet( edtavRetelimtodo_Internalname);
				AssignAttri("", false, "AV25retElimTodo", AV25retElimTodo);
				// GXKey is the GX_SESSION_ID cookie decrypted with the server key.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		protected void GXStart()
		{
			/* Execute user event */
			E185S2 ();
		}

		/// <summary>
		/// Marks the evaluados button as selected and the other two as disabled, and hides
		/// tblOcultas. When the session has no "AnalisisEval-Metodo" value, it sends the user back
		/// to analisisevaluacion1.aspx.
		/// </summary>
		protected void E185S2( )
		{
			/* Start Routine */
			returnInSub = false;

			bttBtnevaluaciones_Class = "ActionButtonDisabled";
			AssignProp("", false, bttBtnevaluaciones_Internalname, "Class", bttBtnevaluaciones_Class, true);

			bttBtnevaluaciones_Backcolor = GXUtil.RGB( (int)(158), (int)(214), (int)(255));
			AssignProp("", false, bttBtnevaluaciones_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtnevaluaciones_Backcolor), 9, 0), true);
			bttBtnevaluados_Class = "ActionButtonSelected";
			AssignProp("", false, bttBtnevaluados_Internalname, "Class", bttBtnevaluados_Class, true);

			bttBtnevaluados_Backcolor = GXUtil.RGB( (int)(224), (int)(255), (int)(255));
			AssignProp("", false, bttBtnevaluados_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtnevaluados_Backcolor), 9, 0), true);
			bttBtndatos_Class = "ActionButtonDisabled";
			AssignProp("", false, bttBtndatos_Internalname, "Class", bttBtndatos_Class, true);

			bttBtndatos_Backcolor = GXUtil.RGB( (int)(158), (int)(214), (int)(255));
			AssignProp("", false, bttBtndatos_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttBtndatos_Backcolor), 9, 0), true);
			tblOcultas_Visible = 0;
			AssignProp("", false, tblOcultas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblOcultas_Visible), 5, 0), true);
			if ( StringUtil.StrCmp(AV9WebSession.Get("AnalisisEval-Metodo"), "") == 0 )
			{
				CallWebObject(formatLink("analisisevaluacion1.aspx") );
				// Disables the form once the redirect has been issued.
				context.wjLocDisableFrm = 1;
			}
		}

		/// <summary>
		/// Applies whatever arrived since the last round trip to the funcionario list. It then runs
		/// S142, refreshes the count and sends both SDTs to the client.
		/// </summary>
		protected void E195S2( )
		{
			/* Refresh Routine */
			if ( gx_refresh_fired )
			{
				return  ;
			}
			gx_refresh_fired = true;
			returnInSub = false;
			// Sets the delete-row image. Bitmap falls back to AV51Btneliminar_GXI when
			// AV6BtnEliminar is blank.
			AV6BtnEliminar = context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( ));
			AssignProp("", false, edtavBtneliminar_Internalname, "Bitmap", (string.IsNullOrEmpty(StringUtil.RTrim( AV6BtnEliminar)) ? AV51Btneliminar_GXI : context.convertURL( context.PathToRelativeUrl( AV6BtnEliminar))), !bGXsfl_39_Refreshing);

			AssignProp("", false, edtavBtneliminar_Internalname, "SrcSet", context.GetImageSrcSet( AV6BtnEliminar), true);
			AV51Btneliminar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( )));
			AssignProp("", false, edtavBtneliminar_Internalname, "Bitmap", (string.IsNullOrEmpty(StringUtil.RTrim( AV6BtnEliminar)) ? AV51Btneliminar_GXI : context.convertURL( context.PathToRelativeUrl( AV6BtnEliminar))), !bGXsfl_39_Refreshing);

			AssignProp("", false, edtavBtneliminar_Internalname, "SrcSet", context.GetImageSrcSet( AV6BtnEliminar), true);
			// A nonzero AV23FunId is how a person returned by the single-selection popup (E115S2's
			// return parameters) shows up here.
			if ( 0 != AV23FunId )
			{
				// Copies the ids into the control variables and emits signed hash fields for them.
				// The hashes use nine-digit (ZZZZZZZZ9) and four-digit (ZZZ9) formats.
				AV24FunIdControl = AV23FunId;
				AssignAttri("", false, "AV24FunIdControl", StringUtil.LTrimStr( (decimal)(AV24FunIdControl), 9, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_vFUNIDCONTROL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV24FunIdControl), "ZZZZZZZZ9"), context));
				AV21FunCarIdControl = AV20FunCarId;
				AssignAttri("", false, "AV21FunCarIdControl", StringUtil.LTrimStr( (decimal)(AV21FunCarIdControl), 4, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_vFUNCARIDCONTROL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV21FunCarIdControl), "ZZZ9"), context));
				S112 ();
				if ( returnInSub )
				{
					return  ;
				}
				// The person is added only when AV18existeFuncionario, as left after S112, is "N";
				// any other value just clears AV23FunId.
				if ( StringUtil.StrCmp(AV18existeFuncionario, "N") == 0 )
				{
					AV22FuncionarioItem = new SdtSDTAnalisisEvaluacion_FuncionariosItem(context);
					AV22FuncionarioItem.gxTpr_Funid = (int)(AV23FunId);
					GXt_char1 = "";
					// The name and cargo description are looked up by procedure, using the id and
					// cargo id as inputs.
					new pgetfunapenom(context ).execute(  AV23FunId, out  GXt_char1) ;
					AV22FuncionarioItem.gxTpr_Funapenom = GXt_char1;
					AV22FuncionarioItem.gxTpr_Funcarid = (short)(AV20FunCarId);
					GXt_char1 = "";
					new pgetcardesc1(context ).execute(  AV20FunCarId, out  GXt_char1) ;
					AV22FuncionarioItem.gxTpr_Funcardesc1 = GXt_char1;
					AV22FuncionarioItem.gxTpr_Orden = StringUtil.Trim( AV22FuncionarioItem.gxTpr_Funapenom)+StringUtil.Trim( AV22FuncionarioItem.gxTpr_Funcardesc1);
					S122 ();
					if ( returnInSub )
					{
						return  ;
					}
					// FunCCId100 is taken from AV38FunCCId100 as it stands after S122 returns.
					AV22FuncionarioItem.gxTpr_Funccid100 = AV38FunCCId100;
					AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.Add(AV22FuncionarioItem, 0);
					gx_BV39 = true;
					// Resetting both ids to 0 stops the next refresh from taking the nonzero-id
					// branch and adding the same person again.
					AV23FunId = 0;
					AssignAttri("", false, "AV23FunId", StringUtil.LTrimStr( (decimal)(AV23FunId), 9, 0));
					AV20FunCarId = 0;
					AssignAttri("", false, "AV20FunCarId", StringUtil.LTrimStr( (decimal)(AV20FunCarId), 4, 0));
					AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.Sort("Orden");
					gx_BV39 = true;
					S132 ();
					if ( returnInSub )
					{
						return  ;
					}
				}
				else
				{
					AV23FunId = 0;
					AssignAttri("", false, "AV23FunId", StringUtil.LTrimStr( (decimal)(AV23FunId), 9, 0));
				}
			}
			else
			{
				// With no single id, a non-blank "SDTSelFuncionarios" session value is read as a
				// batch of selected people.
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV9WebSession.Get("SDTSelFuncionarios"))) ) )
				{
					// The session value is XML whose collection element is named
					// "SDTFuncionarios".
					AV32SDTSelFuncionarios.FromXml(AV9WebSession.Get("SDTSelFuncionarios"), null, "SDTFuncionarios", "");
					// Collection items are 1-based, so the loop runs from 1 to Count inclusive.
					AV52GXV8 = 1;
					while ( AV52GXV8 <= AV32SDTSelFuncionarios.Count )
					{
						AV33SDTSelFuncionariosItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV32SDTSelFuncionarios.Item(AV52GXV8));
						AV22FuncionarioItem = new SdtSDTAnalisisEvaluacion_FuncionariosItem(context);
						AV22FuncionarioItem.gxTpr_Funid = (int)(AV33SDTSelFuncionariosItem.gxTpr_Funid);
						AV22FuncionarioItem.gxTpr_Funapenom = AV33SDTSelFuncionariosItem.gxTpr_Funapenom;
						AV22FuncionarioItem.gxTpr_Funcarid = (short)(AV33SDTSelFuncionariosItem.gxTpr_Funcarid);
						AV22FuncionarioItem.gxTpr_Funcardesc1 = AV33SDTSelFuncionariosItem.gxTpr_Funcardesc1;
						AV22FuncionarioItem.gxTpr_Orden = StringUtil.Trim( AV22FuncionarioItem.gxTpr_Funapenom)+StringUtil.Trim( AV22FuncionarioItem.gxTpr_Funcardesc1);
						// AV23FunId and AV20FunCarId are set to each item's ids before S122, so
						// the values in scope when S122 runs belong to that item. Unlike the
						// single path, no existence check is made here.
						AV23FunId = (int)(AV33SDTSelFuncionariosItem.gxTpr_Funid);
						AssignAttri("", false, "AV23FunId", StringUtil.LTrimStr( (decimal)(AV23FunId), 9, 0));
						AV20FunCarId = (short)(AV33SDTSelFuncionariosItem.gxTpr_Funcarid);
						AssignAttri("", false, "AV20FunCarId", StringUtil.LTrimStr( (decimal)(AV20FunCarId), 4, 0));
						S122 ();
						if ( returnInSub )
						{
							return  ;
						}
						AV22FuncionarioItem.gxTpr_Funccid100 = AV38FunCCId100;
						AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.Add(AV22FuncionarioItem, 0);
						gx_BV39 = true;
						AV52GXV8 = (int)(AV52GXV8+1);
					}
					// The list is sorted by Orden once after the whole batch is added.
					AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.Sort("Orden");
					gx_BV39 = true;
					S132 ();
					if ( returnInSub )
					{
						return  ;
					}
					// Removing the key stops later refreshes from adding the same batch again.
					AV9WebSession.Remove("SDTSelFuncionarios");
				}
				else
				{
					// "S" in AV25retElimTodo empties the list; the flag is then reset to "" so the
					// clear happens once.
					if ( StringUtil.StrCmp(AV25retElimTodo, "S") == 0 )
					{
						AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.Clear();
						gx_BV39 = true;
						S132 ();
						if ( returnInSub )
						{
							return  ;
						}
						AV25retElimTodo = "";
						AssignAttri("", false, "AV25retElimTodo", AV25retElimTodo);
					}
				}
			}
			S142 ();
			if ( returnInSub )
			{
				return  ;
			}
			// The displayed count is the collection size, cast to short.
			AV12CntFuncionarios = (short)(AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.Count);
			AssignAttri("", false, "AV12CntFuncionarios", StringUtil.LTrimStr( (decimal)(AV12CntFuncionarios), 4, 0));
			// Sends both SDTs in the ajax response so the client's hidden copies match the
			// server's.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22FuncionarioItem", AV22FuncionarioItem);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26SDTAnalisisEvaluacion", AV26SDTAnalisisEvaluacion);
		}

		/// <summary>
		/// Opens the single-selection popup. Its return parameters, AV23FunId and AV20FunCarId, are
		/// what E195S2 checks at the start of its next run.
		/// </summary>
		protected void E115S2( )
		{
			/* 'AGREGAR FUNCIONARIO' Routine */
			AV44GXV1 = (int)(nGXsfl_39_idx+GRIDFUNCIONARIOS_nFirstRecordOnPage);
			if ( ( AV44GXV1 > 0 ) && ( AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.Count >= AV44GXV1 ) )
			{
				AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.CurrentItem = ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(AV44GXV1));
			}
			returnInSub = false;
			S152 ();
			if ( returnInSub )
			{
				return  ;
			}
			// Creates the GX_SESSION_ID cookie when it is missing, so GXKey can be derived for the
			// encrypted link.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// The link parameters are the literal 2, "S", the current id and the cargo id, each
			// URL-encoded. A six-character checksum is appended and the whole string is encrypted
			// with GXKey.
			GXEncryptionTmp = "selfuncionario.aspx"+UrlEncode(StringUtil.LTrimStr(2,1,0))+","+UrlEncode(StringUtil.RTrim("S"))+","+UrlEncode(StringUtil.LTrimStr(AV23FunId,9,0))+","+UrlEncode(StringUtil.LTrimStr(AV20FunCarId,4,0));
			AV10window.Url = formatLink("selfuncionario.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
			AV10window.SetReturnParms(new Object[] {"AV23FunId","AV20FunCarId"});
			// The popup is 400 by 500.
			AV10window.Width = 400;
			AV10window.Height = 500;
			context.NewWindow(AV10window);
			context.DoAjaxRefresh();
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22FuncionarioItem", AV22FuncionarioItem);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26SDTAnalisisEvaluacion", AV26SDTAnalisisEvaluacion);
			// Saves the current row index and restores it after the grid refresh, so the row index
			// this event was working on is back in place afterwards.
			nGXsfl_39_bak_idx = nGXsfl_39_idx;
			gxgrGridfuncionarios_refresh( subGridfuncionarios_Rows, subGrid2_Rows, AV23FunId, AV20FunCarId, AV18existeFuncionario, AV38FunCCId100, AV26SDTAnalisisEvaluacion, AV25retElimTodo, AV24FunIdControl, AV21FunCarIdControl, A81FunId, A125FunCarId, A493FunCCId100) ;
			nGXsfl_39_idx = nGXsfl_39_bak_idx;
			sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
			SubsflControlProps_392( ) ;
		}

		/// <summary>
		/// Opens the multi-selection popup with only the literal 2 as parameter and no return
		/// parameters. E195S2 picks up a batch only from the session key "SDTSelFuncionarios".
		/// </summary>
		protected void E125S2( )
		{
			/* 'AGREGAR VARIOS FUNCIONARIOS' Routine */
			AV44GXV1 = (int)(nGXsfl_39_idx+GRIDFUNCIONARIOS_nFirstRecordOnPage);
			if ( ( AV44GXV1 > 0 ) && ( AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.Count >= AV44GXV1 ) )
			{
				AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.CurrentItem = ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(AV44GXV1));
			}
			returnInSub = false;
			S152 ();
			if ( returnInSub )
			{
				return  ;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			GXEncryptionTmp = "selfuncionarios.aspx"+UrlEncode(StringUtil.LTrimStr(2,1,0));
			AV10window.Url = formatLink("selfuncionarios.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
			AV10window.SetReturnParms(new Object[] {});
			// The popup is 800 by 600.
			AV10window.Width = 800;
			AV10window.Height = 600;
			context.NewWindow(AV10window);
			context.DoAjaxRefresh();
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22FuncionarioItem", AV22FuncionarioItem);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26SDTAnalisisEvaluacion", AV26SDTAnalisisEvaluacion);
			nGXsfl_39_bak_idx = nGXsfl_39_idx;
			gxgrGridfuncionarios_refresh( subGridfuncionarios_Rows, subGrid2_Rows, AV23FunId, AV20FunCarId, AV18existeFuncionario, AV38FunCCId100, AV26SDTAnalisisEvaluacion, AV25retElimTodo, AV24FunIdControl, AV21FunCarIdControl, A81FunId, A125FunCarId, A493FunCCId100) ;
			nGXsfl_39_idx = nGXsfl_39_bak_idx;
			sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
			SubsflControlProps_392( ) ;
		}

		/// <summary>
		/// Deletes the funcionario on the grid row whose delete button fired. The row is mapped to
		/// a collection position the same way as in the other grid events.
		/// </summary>
		protected void E205S2( )
		{
			/* 'ELIMINAR FUNCIONARIO' Routine */
			AV44GXV1 = (int)(nGXsfl_39_idx+GRIDFUNCIONARIOS_nFirstRecordOnPage);
			if ( ( AV44GXV1 > 0 ) && ( AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.Count >= AV44GXV1 ) )
			{
				AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.CurrentItem = ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(AV44GXV1));
			}
			returnInSub = false;
			// Removes CurrentItem by looking up its position with IndexOf, then marks grid 39 as
			// changed.
			AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.RemoveItem(AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.IndexOf(AV26SDTAnalisisEvaluacion.gxTpr_Funcionarios.CurrentItem));
			gx_BV39 = true;
			S132 ();
			if ( returnInSub )
			{
				return  ;
			}
			// Refreshes the grid after the removal, keeping the row index as saved and restored
			// around the call.
			context.DoAjaxRefresh();
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26SDTAnalisisEvaluacion", AV26SDTAnalisisEvaluacion);
			nGXsfl_39_bak_idx = nGXsfl_39_idx;
			gxgrGridfuncionarios_refresh( subGridfuncionarios_Rows, subGrid2_Rows, AV23FunId, AV20FunCarId, AV18existeFuncionario, AV38FunCCId100, AV26SDTAnalisisEvaluacion, AV25retElimTodo, AV24FunIdControl, AV21FunCarIdControl, A81FunId, A125FunCarId, A493FunCCId100) ;
			nGXsfl_39_idx = nGXsfl_39_bak_idx;
			sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
			SubsflControlProps_392( ) ;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22FuncionarioItem", AV22FuncionarioItem);
		}
		/// <summary>
		/// Current 1-based row of grid 39; sGXsfl_39_idx is the same number zero-padded to four
		/// characters, so 7 becomes "0007".
		/// </summary>
		private int nGXsfl_39_idx=1;
		/// <summary>
		/// Row index used only while reading posted grid rows in STRUP5S0.
		/// </summary>
		private int nGXsfl_39_fel_idx=1;
		private int nGXsfl_39_bak_idx=1;
		private string sGXsfl_39_idx="0001";
		private string sGXsfl_39_fel_idx="0001";
		/// <summary>
		/// Passed negated as the last AssignProp argument when the delete image is set.
		/// </summary>
		private bool bGXsfl_39_Refreshing=false;
		private IGxSession AV9WebSession ;
		/// <summary>
		/// Batch of selected people read from the session by E195S2.
		/// </summary>
		private GXBaseCollection<SdtSDTFuncionarios_SDTFuncionariosItem> AV32SDTSelFuncionarios ;
		private string edtavBtneliminar_Internalname ;
		private string edtavCntfuncionarios_Internalname ;
		private string edtavFuncarid_Internalname ;
		private string AV19FunApeNom ;
		private string edtavFunapenom_Internalname ;
		private string edtavFunid_Internalname ;
		private string edtavRetelimtodo_Internalname ;
		private string bttBtnevaluaciones_Class ;
		private string bttBtnevaluaciones_Internalname ;
		private string bttBtnevaluados_Class ;
		private string bttBtnevaluados_Internalname ;
		private string bttBtndatos_Class ;
		private string bttBtndatos_Internalname ;
		private string tblOcultas_Internalname ;
		private short GRIDFUNCIONARIOS_nEOF ;
		private short GRID2_nEOF ;
		private short AV20FunCarId ;
		private short AV21FunCarIdControl ;
		private short A125FunCarId ;
		private short gxcookieaux ;
		private short AV12CntFuncionarios ;
		private int nRC_GXsfl_39 ;
		private int nRC_GXsfl_63 ;
		private int subGridfuncionarios_Rows ;
		private int subGrid2_Rows ;
		private int AV23FunId ;
		private int AV24FunIdControl ;
		private int A81FunId ;
		/// <summary>
		/// Scratch 1-based collection position computed from a grid row plus the page's first
		/// record.
		/// </summary>
		private int AV44GXV1 ;
		private int subGridfuncionarios_Islastpage ;
		private int bttBtnevaluaciones_Backcolor ;
		private int bttBtnevaluados_Backcolor ;
		private int bttBtndatos_Backcolor ;
		private int tblOcultas_Visible ;
		/// <summary>
		/// Loop counter over the session batch in E195S2.
		/// </summary>
		private int AV52GXV8 ;
		private long GRIDFUNCIONARIOS_nFirstRecordOnPage ;
		private long GRID2_nFirstRecordOnPage ;
		/// <summary>
		/// Compared with "N" to decide whether a single returned person is added.
		/// </summary>
		private string AV18existeFuncionario ;
		private string AV38FunCCId100 ;
		/// <summary>
		/// Holds "S" to request clearing the list, "" otherwise.
		/// </summary>
		private string AV25retElimTodo ;
		private string A493FunCCId100 ;
		/// <summary>
		/// Key derived from the session cookie and used to encrypt popup links.
		/// </summary>
		private string GXKey ;
		private string GX_FocusControl ;
		private string GXEncryptionTmp ;
		private string GXt_char1 ;
		private bool wbErr ;
		/// <summary>
		/// Set by subroutines to make the calling event stop early.
		/// </summary>
		private bool returnInSub ;
		private bool gx_refresh_fired ;
		/// <summary>
		/// Set whenever the funcionario collection is changed.
		/// </summary>
		private bool gx_BV39 ;
		private string AV51Btneliminar_GXI ;
		private string AV6BtnEliminar ;
		private GXWindow AV10window ;
		/// <summary>
		/// The funcionario list shared by all the events and round-tripped through hidden fields.
		/// </summary>
		private SdtSDTAnalisisEvaluacion AV26SDTAnalisisEvaluacion ;
		private SdtSDTAnalisisEvaluacion_FuncionariosItem AV22FuncionarioItem ;
		private SdtSDTFuncionarios_SDTFuncionariosItem AV33SDTSelFuncionariosItem ;
	}

}

/*
 * Builds and refreshes a page that embeds many web components, all keyed by A81FunId. E111B2 is
 * the start routine; STRUP1B0 runs it, and GXStart also calls it. It loads AV13SdtGlobal, handles
 * a one-time reload flag kept in the web session, makes sure a GX_SESSION_ID cookie exists, and
 * builds an encrypted print link from that cookie's key. On POST, STRUP1B0 then reads the posted
 * fields, rejecting numbers outside 0–9. RF1B2 creates, prepares and starts each child component
 * in a fixed order, runs E251B2 at most once if cursor H001B2 finds a row for A81FunId, and then
 * calls WB1B0. send_integrity_lvl_hashes1B2 writes FUNID and AV13SdtGlobal to the page, each
 * paired with a signed token.
 */
using System;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http;

namespace GeneXus.Programs {
	public partial class ficfuncional : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Refresh pass. Formulas are initialized and multi-value controls cleared before the user
		/// event E121B2 runs. The component blocks then run in page order, and
		/// fix_multi_value_controls is applied only after all of them.
		/// </summary>
		protected void RF1B2( )
		{
			initialize_formulas( ) ;
			clear_multi_value_controls( ) ;
			/* Execute user event: E121B2 */
			E121B2 ();
			// The redirect/nUserReturn guard is repeated before every block rather than checked
			// once. If an earlier block leads to a redirect or sets nUserReturn to 1, all
			// remaining blocks and the cursor query are skipped.
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				if ( StringUtil.StrCmp(WebComp_Webcfundatpers_Component, "") == 0 )
				{
					WebComp_Webcfundatpers = getWebComponent(GetType(), "GeneXus.Programs", "fundatpers", new Object[] {context} );
					WebComp_Webcfundatpers.ComponentInit();
					WebComp_Webcfundatpers.Name = "FunDatPers";
					WebComp_Webcfundatpers_Component = "FunDatPers";
				}
				WebComp_Webcfundatpers.setjustcreated();
				// The first argument, "W0039", matches the Ajax wrapper id "gxHTMLWrpW0039" used
				// below. Only this block and the Webzaldevan2 block pass the extra "DSP" argument
				// and bind two values; the other blocks prepare with three arguments and bind one.
				WebComp_Webcfundatpers.componentprepare(new Object[] {(String)"W0039",(String)"",(String)"DSP",(int)A81FunId});
				WebComp_Webcfundatpers.componentbind(new Object[] {(String)"",(String)""});
				// && binds tighter than ||, so this reads isFullAjaxMode() || (isAjaxCallMode() &&
				// bDynCreated_Webcfundatpers). In full-Ajax mode the component is always redrawn;
				// in an Ajax call it is redrawn only if it was created dynamically.
				if ( isFullAjaxMode( ) || isAjaxCallMode( ) && bDynCreated_Webcfundatpers )
				{
					// componentdraw output is wrapped between ajax_rspStartCmp and ajax_rspEndCmp
					// so the response ties it to the matching wrapper id.
					context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0039");
					WebComp_Webcfundatpers.componentdraw();
					context.httpAjaxContext.ajax_rspEndCmp();
				}
				WebComp_Webcfundatpers.componentstart();
			}
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				// These three components are never created or prepared in this method. They are
				// only started when their name field is already non-empty, so an empty name skips
				// them silently. The test here is Len != 0, while the created components test
				// StrCmp against "".
				if ( StringUtil.Len( WebComp_Webcfunatrvalores_Component) != 0 )
				{
					WebComp_Webcfunatrvalores.componentstart();
				}
			}
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				if ( StringUtil.Len( WebComp_Webcdocumentos_Component) != 0 )
				{
					WebComp_Webcdocumentos.componentstart();
				}
			}
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				if ( StringUtil.Len( WebComp_Webcfamiliares_Component) != 0 )
				{
					WebComp_Webcfamiliares.componentstart();
				}
			}
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				// Same create-once, prepare, bind, draw, start sequence as the first block, with
				// wrapper W0065 and the three-argument prepare form.
				if ( StringUtil.StrCmp(WebComp_Webeduformal_Component, "") == 0 )
				{
					WebComp_Webeduformal = getWebComponent(GetType(), "GeneXus.Programs", "funeduformal", new Object[] {context} );
					WebComp_Webeduformal.ComponentInit();
					WebComp_Webeduformal.Name = "FunEduFormal";
					WebComp_Webeduformal_Component = "FunEduFormal";
				}
				WebComp_Webeduformal.setjustcreated();
				WebComp_Webeduformal.componentprepare(new Object[] {(String)"W0065",(String)"",(int)A81FunId});
				WebComp_Webeduformal.componentbind(new Object[] {(String)""});
				if ( isFullAjaxMode( ) || isAjaxCallMode( ) && bDynCreated_Webeduformal )
				{
					context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0065");
					WebComp_Webeduformal.componentdraw();
					context.httpAjaxContext.ajax_rspEndCmp();
				}
				WebComp_Webeduformal.componentstart();
			}
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				if ( StringUtil.StrCmp(WebComp_Webedunoformal_Component, "") == 0 )
				{
					WebComp_Webedunoformal = getWebComponent(GetType(), "GeneXus.Programs", "funedunoformal", new Object[] {context} );
					WebComp_Webedunoformal.ComponentInit();
					WebComp_Webedunoformal.Name = "FunEduNoFormal";
					WebComp_Webedunoformal_Component = "FunEduNoFormal";
				}
				WebComp_Webedunoformal.setjustcreated();
				WebComp_Webedunoformal.componentprepare(new Object[] {(String)"W0070",(String)"",(int)A81FunId});
				WebComp_Webedunoformal.componentbind(new Object[] {(String)""});
				if ( isFullAjaxMode( ) || isAjaxCallMode( ) && bDynCreated_Webedunoformal )
				{
					context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0070");
					WebComp_Webedunoformal.componentdraw();
					context.httpAjaxContext.ajax_rspEndCmp();
				}
				WebComp_Webedunoformal.componentstart();
			}
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				if ( StringUtil.StrCmp(WebComp_Webeduplancapa_Component, "") == 0 )
				{
					WebComp_Webeduplancapa = getWebComponent(GetType(), "GeneXus.Programs", "plancapacitacion.funeduplancapa", new Object[] {context} );
					WebComp_Webeduplancapa.ComponentInit();
					WebComp_Webeduplancapa.Name = "PlanCapacitacion.FunEduPlanCapa";
					WebComp_Webeduplancapa_Component = "PlanCapacitacion.FunEduPlanCapa";
				}
				WebComp_Webeduplancapa.setjustcreated();
				WebComp_Webeduplancapa.componentprepare(new Object[] {(String)"W0077",(String)"",(int)A81FunId});
				WebComp_Webeduplancapa.componentbind(new Object[] {(String)""});
				if ( isFullAjaxMode( ) || isAjaxCallMode( ) && bDynCreated_Webeduplancapa )
				{
					context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0077");
					WebComp_Webeduplancapa.componentdraw();
					context.httpAjaxContext.ajax_rspEndCmp();
				}
				WebComp_Webeduplancapa.componentstart();
			}
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				if ( StringUtil.StrCmp(WebComp_Webeduidiomas_Component, "") == 0 )
				{
					WebComp_Webeduidiomas = getWebComponent(GetType(), "GeneXus.Programs", "funeduidiomas", new Object[] {context} );
					WebComp_Webeduidiomas.ComponentInit();
					WebComp_Webeduidiomas.Name = "FunEduIdiomas";
					WebComp_Webeduidiomas_Component = "FunEduIdiomas";
				}
				WebComp_Webeduidiomas.setjustcreated();
				WebComp_Webeduidiomas.componentprepare(new Object[] {(String)"W0082",(String)"",(int)A81FunId});
				WebComp_Webeduidiomas.componentbind(new Object[] {(String)""});
				if ( isFullAjaxMode( ) || isAjaxCallMode( ) && bDynCreated_Webeduidiomas )
				{
					context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0082");
					WebComp_Webeduidiomas.componentdraw();
					context.httpAjaxContext.ajax_rspEndCmp();
				}
				WebComp_Webeduidiomas.componentstart();
			}
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				if ( StringUtil.StrCmp(WebComp_Webadj_Component, "") == 0 )
				{
					WebComp_Webadj = getWebComponent(GetType(), "GeneXus.Programs", "funeduadjuntos", new Object[] {context} );
					WebComp_Webadj.ComponentInit();
					WebComp_Webadj.Name = "FunEduAdjuntos";
					WebComp_Webadj_Component = "FunEduAdjuntos";
				}
				WebComp_Webadj.setjustcreated();
				WebComp_Webadj.componentprepare(new Object[] {(String)"W0087",(String)"",(int)A81FunId});
				WebComp_Webadj.componentbind(new Object[] {(String)""});
				if ( isFullAjaxMode( ) || isAjaxCallMode( ) && bDynCreated_Webadj )
				{
					context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0087");
					WebComp_Webadj.componentdraw();
					context.httpAjaxContext.ajax_rspEndCmp();
				}
				WebComp_Webadj.componentstart();
			}
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				if ( StringUtil.StrCmp(WebComp_Webclegajo_Component, "") == 0 )
				{
					WebComp_Webclegajo = getWebComponent(GetType(), "GeneXus.Programs", "funlegajo", new Object[] {context} );
					WebComp_Webclegajo.ComponentInit();
					WebComp_Webclegajo.Name = "FunLegajo";
					WebComp_Webclegajo_Component = "FunLegajo";
				}
				WebComp_Webclegajo.setjustcreated();
				WebComp_Webclegajo.componentprepare(new Object[] {(String)"W0091",(String)"",(int)A81FunId});
				WebComp_Webclegajo.componentbind(new Object[] {(String)""});
				if ( isFullAjaxMode( ) || isAjaxCallMode( ) && bDynCreated_Webclegajo )
				{
					context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0091");
					WebComp_Webclegajo.componentdraw();
					context.httpAjaxContext.ajax_rspEndCmp();
				}
				WebComp_Webclegajo.componentstart();
			}
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				if ( StringUtil.StrCmp(WebComp_Webcfundatlab_Component, "") == 0 )
				{
					WebComp_Webcfundatlab = getWebComponent(GetType(), "GeneXus.Programs", "fundatoslaborables", new Object[] {context} );
					WebComp_Webcfundatlab.ComponentInit();
					WebComp_Webcfundatlab.Name = "FunDatosLaborables";
					WebComp_Webcfundatlab_Component = "FunDatosLaborables";
				}
				WebComp_Webcfundatlab.setjustcreated();
				WebComp_Webcfundatlab.componentprepare(new Object[] {(String)"W0095",(String)"",(int)A81FunId});
				WebComp_Webcfundatlab.componentbind(new Object[] {(String)""});
				if ( isFullAjaxMode( ) || isAjaxCallMode( ) && bDynCreated_Webcfundatlab )
				{
					context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0095");
					WebComp_Webcfundatlab.componentdraw();
					context.httpAjaxContext.ajax_rspEndCmp();
				}
				WebComp_Webcfundatlab.componentstart();
			}
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				if ( StringUtil.StrCmp(WebComp_Webcfunform3100_Component, "") == 0 )
				{
					WebComp_Webcfunform3100 = getWebComponent(GetType(), "GeneXus.Programs", "funform3100", new Object[] {context} );
					WebComp_Webcfunform3100.ComponentInit();
					WebComp_Webcfunform3100.Name = "FunForm3100";
					WebComp_Webcfunform3100_Component = "FunForm3100";
				}
				WebComp_Webcfunform3100.setjustcreated();
				WebComp_Webcfunform3100.componentprepare(new Object[] {(String)"W0099",(String)"",(int)A81FunId});
				WebComp_Webcfunform3100.componentbind(new Object[] {(String)""});
				if ( isFullAjaxMode( ) || isAjaxCallMode( ) && bDynCreated_Webcfunform3100 )
				{
					context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0099");
					WebComp_Webcfunform3100.componentdraw();
					context.httpAjaxContext.ajax_rspEndCmp();
				}
				WebComp_Webcfunform3100.componentstart();
			}
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				if ( StringUtil.StrCmp(WebComp_Webfunmedafil_Component, "") == 0 )
				{
					WebComp_Webfunmedafil = getWebComponent(GetType(), "GeneXus.Programs", "funmedafiliacion", new Object[] {context} );
					WebComp_Webfunmedafil.ComponentInit();
					WebComp_Webfunmedafil.Name = "FunMedAfiliacion";
					WebComp_Webfunmedafil_Component = "FunMedAfiliacion";
				}
				WebComp_Webfunmedafil.setjustcreated();
				WebComp_Webfunmedafil.componentprepare(new Object[] {(String)"W0103",(String)"",(int)A81FunId});
				WebComp_Webfunmedafil.componentbind(new Object[] {(String)""});
				if ( isFullAjaxMode( ) || isAjaxCallMode( ) && bDynCreated_Webfunmedafil )
				{
					context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0103");
					WebComp_Webfunmedafil.componentdraw();
					context.httpAjaxContext.ajax_rspEndCmp();
				}
				WebComp_Webfunmedafil.componentstart();
			}
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				if ( StringUtil.StrCmp(WebComp_Webzaldevan2_Component, "") == 0 )
				{
					WebComp_Webzaldevan2 = getWebComponent(GetType(), "GeneXus.Programs", "zaldevan", new Object[] {context} );
					WebComp_Webzaldevan2.ComponentInit();
					WebComp_Webzaldevan2.Name = "ZaldeVan";
					WebComp_Webzaldevan2_Component = "ZaldeVan";
				}
				WebComp_Webzaldevan2.setjustcreated();
				// Like the first block, this one uses the four-argument prepare with "DSP" and a
				// two-value bind.
				WebComp_Webzaldevan2.componentprepare(new Object[] {(String)"W0111",(String)"",(String)"DSP",(int)A81FunId});
				WebComp_Webzaldevan2.componentbind(new Object[] {(String)"",(String)""});
				if ( isFullAjaxMode( ) || isAjaxCallMode( ) && bDynCreated_Webzaldevan2 )
				{
					context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0111");
					WebComp_Webzaldevan2.componentdraw();
					context.httpAjaxContext.ajax_rspEndCmp();
				}
				WebComp_Webzaldevan2.componentstart();
			}
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				if ( StringUtil.StrCmp(WebComp_Webfunmedant_Component, "") == 0 )
				{
					WebComp_Webfunmedant = getWebComponent(GetType(), "GeneXus.Programs", "funmedantecedentes", new Object[] {context} );
					WebComp_Webfunmedant.ComponentInit();
					WebComp_Webfunmedant.Name = "FunMedAntecedentes";
					WebComp_Webfunmedant_Component = "FunMedAntecedentes";
				}
				WebComp_Webfunmedant.setjustcreated();
				WebComp_Webfunmedant.componentprepare(new Object[] {(String)"W0118",(String)"",(int)A81FunId});
				WebComp_Webfunmedant.componentbind(new Object[] {(String)""});
				if ( isFullAjaxMode( ) || isAjaxCallMode( ) && bDynCreated_Webfunmedant )
				{
					context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0118");
					WebComp_Webfunmedant.componentdraw();
					context.httpAjaxContext.ajax_rspEndCmp();
				}
				WebComp_Webfunmedant.componentstart();
			}
			// gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs during this
			// refresh, and is reset immediately afterwards.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				/* Using cursor H001B2 */
				pr_default.execute(0, new Object[] {A81FunId});
				// Status 101 marks that no row is available. The loop body breaks after the first
				// row, so E251B2 runs at most once, and only when at least one row matched.
				while ( (pr_default.getStatus(0) != 101) )
				{
					/* Execute user event: E251B2 */
					E251B2 ();
					/* Exit For each command. Leave now. */
					break;
				}
				// The cursor is closed whether or not a row was found, before WB1B0 runs.
				pr_default.close(0);
				WB1B0( ) ;
			}
		}

		/// <summary>
		/// Writes FUNID both as a plain hidden value and as a signed token over the same number, so
		/// the server can compare the two when the page is posted back. AV13SdtGlobal gets the same
		/// pairing.
		/// </summary>
		protected void send_integrity_lvl_hashes1B2( )
		{
			// NToC renders A81FunId with length 9 and 0 decimals, and LTrim drops the leading
			// padding; for example, 42 becomes "42". The token on the next line signs the value
			// formatted with the "ZZZZZZZZ9" picture.
			GxWebStd.gx_hidden_field( context, "FUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A81FunId), 9, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_FUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A81FunId), "ZZZZZZZZ9"), context));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTGLOBAL", AV13SdtGlobal);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTGLOBAL", AV13SdtGlobal);
			}
			GxWebStd.gx_hidden_field( context, "gxhash_vSDTGLOBAL", GetSecureSignedToken( "", AV13SdtGlobal, context));
		}

		protected void before_start_formulas( )
		{
			// Clears the error code before the start event runs, so earlier errors do not carry
			// into this request.
			context.Gx_err = 0;
			fix_multi_value_controls( ) ;
		}

		/// <summary>
		/// Start phase. wbGlbDoneStart stays 0 while E111B2 runs and is set to 1 afterwards.
		/// </summary>
		protected void STRUP1B0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			/* Read saved SDTs. */
			/* Read variables values. */
			context.wbGlbDoneStart = 0;
			/* Execute user event: E111B2 */
			E111B2 ();
			context.wbGlbDoneStart = 1;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// A posted value is accepted only when 0 <= n <= 9, because AV18Retorno is shown
				// as a single digit. For example, "12" fails: a GXM_badnum message is attached to
				// vRETORNO, focus moves to the field, wbErr is set and AV18Retorno becomes 0.
				if ( ! ( (Convert.ToDecimal(0) > context.localUtil.CToN( cgiGet( edtavRetorno_Internalname), ",", ".")) ) && ! ( (Convert.ToDecimal(9) < context.localUtil.CToN( cgiGet( edtavRetorno_Internalname), ",", ".")) ) )
				{
					// The decimal is cast to short, which truncates toward zero; a posted "2.5"
					// passes the range check and is stored as 2.
					AV18Retorno = (short)(context.localUtil.CToN( cgiGet( edtavRetorno_Internalname), ",", "."));
					AssignAttri("", false, "AV18Retorno", StringUtil.Str( (decimal)(AV18Retorno), 1, 0));
				}
				else
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRETORNO");
					GX_FocusControl = edtavRetorno_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV18Retorno = 0;
					AssignAttri("", false, "AV18Retorno", StringUtil.Str( (decimal)(AV18Retorno), 1, 0));
				}
				AV16rutafotos = cgiGet( edtavRutafotos_Internalname);
				AssignAttri("", false, "AV16rutafotos", AV16rutafotos);
				// AV8tabActual follows the same 0–9 rule, with the same error handling and reset
				// to 0 on failure.
				if ( ! ( (Convert.ToDecimal(0) > context.localUtil.CToN( cgiGet( edtavTabactual_Internalname), ",", ".")) ) && ! ( (Convert.ToDecimal(9) < context.localUtil.CToN( cgiGet( edtavTabactual_Internalname), ",", ".")) ) )
				{
					AV8tabActual = (short)(context.localUtil.CToN( cgiGet( edtavTabactual_Internalname), ",", "."));
					AssignAttri("", false, "AV8tabActual", StringUtil.Str( (decimal)(AV8tabActual), 1, 0));
				}
				else
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTABACTUAL");
					GX_FocusControl = edtavTabactual_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV8tabActual = 0;
					AssignAttri("", false, "AV8tabActual", StringUtil.Str( (decimal)(AV8tabActual), 1, 0));
				}
				// These text fields are copied as posted, with no range or format check.
				AV19ArchUpload = cgiGet( edtavArchupload_Internalname);
				AssignAttri("", false, "AV19ArchUpload", AV19ArchUpload);
				AV20select = cgiGet( edtavSelect_Internalname);
				AssignAttri("", false, "AV20select", AV20select);
				AV31ErrorDocumentos = cgiGet( edtavErrordocumentos_Internalname);
				AssignAttri("", false, "AV31ErrorDocumentos", AV31ErrorDocumentos);
				// Re-derives GXKey from the session cookie on POST, so this path uses the same key
				// that E111B2 used to encrypt the print link.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			else
			{
				// Non-POST requests skip reading the form fields and run dynload_actions instead.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the start event E111B2 outside the STRUP1B0 sequence.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: E111B2 */
			E111B2 ();
			if (returnInSub) return;
		}

		protected void E111B2( )
		{
			/* Start Routine */
			returnInSub = false;
			// Loads AV13SdtGlobal before anything else; send_integrity_lvl_hashes1B2 later writes
			// and signs this value.
			new get_sdtglobal(context ).execute( out  AV13SdtGlobal) ;
			// The tblOcultas table is hidden on every start, and the lblJs caption is cleared so
			// no script from a previous render remains.
			tblOcultas_Visible = 0;
			AssignProp("", false, tblOcultas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblOcultas_Visible), 5, 0), true);
			lblJs_Caption = "";
			AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
			// When the session holds "S" under FicFuncionalReload, the label caption becomes a
			// script that reloads the page. The key is then removed, so the reload happens only
			// once per flag.
			if ( StringUtil.StrCmp(AV7WebSession.Get("FicFuncionalReload"), "S") == 0 )
			{
				lblJs_Caption = "<script>window.location.reload(true)</script>";
				AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
				AV7WebSession.Remove("FicFuncionalReload");
			}
			imgImgimprimir_Linktarget = "_Blank";
			AssignProp("", false, imgImgimprimir_Internalname, "Linktarget", imgImgimprimir_Linktarget, true);
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// Builds the comma-separated parameter string: A81FunId, three empty strings, then two
			// zeros, each URL-encoded. The id is appended directly after the page name with no
			// separator; for A81FunId 42 the result is "prefimpficfuncional.aspx42,,,,0,0".
			GXEncryptionTmp = "prefimpficfuncional.aspx"+UrlEncode(StringUtil.LTrimStr(A81FunId,9,0)) + "," + UrlEncode(StringUtil.RTrim(""));
			GXEncryptionTmp = GXEncryptionTmp + "," + UrlEncode(StringUtil.RTrim(""));
			GXEncryptionTmp = GXEncryptionTmp + "," + UrlEncode(StringUtil.RTrim(""));
			GXEncryptionTmp = GXEncryptionTmp + "," + UrlEncode(StringUtil.LTrimStr(0,1,0));
			GXEncryptionTmp = GXEncryptionTmp + "," + UrlEncode(StringUtil.LTrimStr(0,1,0));
			// A 6-character checksum of the parameter string is appended, and the whole string is
			// encrypted with GXKey into the query string. The "_Blank" target set earlier makes
			// the link open in a new window.
			imgImgimprimir_Link = formatLink("prefimpficfuncional.aspx") +"?" +UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp, 6), GXKey);
			AssignProp("", false, imgImgimprimir_Internalname, "Link", imgImgimprimir_Link, true);
		}
	}
}

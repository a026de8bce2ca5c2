/*
 * Refreshes and pages an attachment grid (Gridadjuntos) and reads posted form values when the page
 * starts. Paging methods move GRIDADJUNTOS_nFirstRecordOnPage, write it to a hidden field and, in
 * full Ajax mode, call gxgrGridadjuntos_refresh. That method runs the Refresh user event and then
 * RF1I2, which reads cursor rows up to one page and records an end-of-data flag. The next POST
 * restores that offset and flag in STRUP1I0, so paging state passes through hidden fields between
 * requests. Editable values are sent beside signed tokens of their formatted text.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
public partial class funlegajomodif : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
	/// <summary>
	/// Rebuilds the grid for a paging request. It resets form state, runs the Refresh event,
	/// renders the current page through RF1I2 and then sends the footer hashes. The body reads the
	/// class fields rather than its parameters.
	/// </summary>
	protected void gxgrGridadjuntos_refresh( int subGridadjuntos_Rows ,
															   string AV16FicCod ,
															   string AV20FicDesc ,
															   short AV44BorraFechas ,
															   string AV27respuesta ,
															   int AV25FunId ,
															   int AV19FicCorrelPant ,
															   int AV17FicCorrAdjPant ,
															   string AV14carpetaAdjuntos ,
															   string AV11AudDescripcionPant ,
															   string AV10ArchUpload ,
															   string AV29select ,
															   int A81FunId ,
															   int A476FicCorrel ,
															   int AV18FicCorrel ,
															   string A84FunApeNom ,
															   string A478FicAnot ,
															   string A229FicDesc ,
															   DateTime A477FicFec ,
															   decimal A480FicNumero ,
															   DateTime A1241FicFecLeid ,
															   string A1242FicHorLeid ,
															   short A1240FicReConf ,
															   string Gx_mode ,
															   string AV45NombreArchivo ,
															   string AV9Archivo ,
															   DateTime AV22FicFec ,
															   string AV15FicAnot ,
															   decimal AV23FicNumero ,
															   int AV5FicCorrAdj ,
															   string AV6FicDocAdjunto ,
															   DateTime AV33FicFecOld ,
															   string AV34FicCodOld ,
															   string AV35FicAnotOld ,
															   decimal AV36FicNumeroOld ,
															   int A482FicCorrAdj ,
															   string A483FicDocAdju ,
															   int AV26pFicCorrel )
	{
		initialize_formulas( ) ;
		GxWebStd.set_html_headers( context, 0, "", "");
		/* Execute user event: Refresh */
		E171I2 ();
		// The row loop in RF1I2 stops once GRIDADJUNTOS_nCurrentRecord reaches the first record on
		// the page plus the page size, so the count starts from zero on each refresh.
		GRIDADJUNTOS_nCurrentRecord = 0;
		RF1I2( ) ;
		// GXKey comes from decrypting the GX_SESSION_ID cookie with the server key. It is set
		// before the footer hashes are sent and set again afterwards from the same inputs.
		GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ) );
		send_integrity_footer_hashes( ) ;
		GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ) );
	}

	/// <summary>
	/// Each value is written twice: once as plain text and once as a signed token of its formatted
	/// text with an empty row key. Keep the format pictures in step with the ones used when the
	/// value is posted back.
	/// </summary>
	protected void send_integrity_hashes( )
	{
		GxWebStd.gx_hidden_field( context, "gxhash_vFICCORRADJ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV5FicCorrAdj), "ZZZZZ9"), context));
		GxWebStd.gx_hidden_field( context, "vFICCORRADJ", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5FicCorrAdj), 6, 0, ".", "")));
		GxWebStd.gx_hidden_field( context, "gxhash_vFICDOCADJUNTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV6FicDocAdjunto, "")), context));
		GxWebStd.gx_hidden_field( context, "vFICDOCADJUNTO", StringUtil.RTrim( AV6FicDocAdjunto));
	}

	/// <summary>
	/// Only Ajax requests reload the dynamic actions and rerun the before-start formulas. Full page
	/// posts leave the controls unchanged here.
	/// </summary>
	protected void clear_multi_value_controls( )
	{
		if ( context.isAjaxRequest( ) )
		{
			dynload_actions( ) ;
			before_start_formulas( ) ;
		}
	}

	protected void fix_multi_value_controls( )
	{
	}

	/// <summary>
	/// Sends the form-level hashes first, then renders the grid. Footer hashes are added only in
	/// full Ajax mode.
	/// </summary>
	public void Refresh( )
	{
		send_integrity_hashes( ) ;
		RF1I2( ) ;
		if ( isFullAjaxMode( ) )
		{
			send_integrity_footer_hashes( ) ;
		}
	}

	/// <summary>
	/// Clears the error code and disables all six editors, pushing Enabled=0 to the client for
	/// each. The first four pass true as the last AssignProp argument. The attachment number and
	/// document editors pass the negation of bGXsfl_71_Refreshing instead.
	/// </summary>
	protected void initialize_formulas( )
	{
		context.Gx_err = 0;
		edtavFiccorrel_Enabled = 0;
		AssignProp("", false, edtavFiccorrel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFiccorrel_Enabled), 5, 0), true);
		edtavFunapenom_Enabled = 0;
		AssignProp("", false, edtavFunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFunapenom_Enabled), 5, 0), true);
		edtavFicdesc_Enabled = 0;
		AssignProp("", false, edtavFicdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFicdesc_Enabled), 5, 0), true);
		edtavLeida_Enabled = 0;
		AssignProp("", false, edtavLeida_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavLeida_Enabled), 5, 0), true);
		edtavFiccorradj_Enabled = 0;
		AssignProp("", false, edtavFiccorradj_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFiccorradj_Enabled), 5, 0), !bGXsfl_71_Refreshing);
		edtavFicdocadjunto_Enabled = 0;
		AssignProp("", false, edtavFicdocadjunto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFicdocadjunto_Enabled), 5, 0), !bGXsfl_71_Refreshing);
	}

	/// <summary>
	/// Renders one page of grid rows from the default data provider's cursor 0. Per-row work is
	/// done in E181I2, and the final markup in WB1I0.
	/// </summary>
	protected void RF1I2( )
	{
		initialize_formulas( ) ;
		clear_multi_value_controls();
		if ( isAjaxCallMode( ) )
		{
			// In Ajax call mode, old rows are cleared so the rows read below replace them instead
			// of being appended.
			GridadjuntosContainer.ClearRows();
		}
		wbStart = 71;
		/* Execute user event: Refresh */
		E171I2 ();
		nGXsfl_71_idx = 1;
		// The row index becomes a four-digit zero-padded suffix, for example 1 becomes "0001". The
		// per-row hidden fields and tokens use this suffix in their names.
		sGXsfl_71_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_71_idx), 4, 0), 4, "0");
		SubsflControlProps_712( ) ;
		bGXsfl_71_Refreshing = true;
		GridadjuntosContainer.AddObjectProperty("GridName", "Gridadjuntos");
		GridadjuntosContainer.AddObjectProperty("CmpContext", "");
		GridadjuntosContainer.AddObjectProperty("InMasterPage", "false");
		GridadjuntosContainer.AddObjectProperty("Class", "Grid");
		GridadjuntosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
		GridadjuntosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
		GridadjuntosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridadjuntos_Backcolorstyle), 1, 0, ".", "")));
		// The page size is the fixed 8 returned by subGridadjuntos_fnc_Recordsperpage.
		GridadjuntosContainer.PageSize = subGridadjuntos_fnc_Recordsperpage( );
		gxdyncontrolsrefreshing = true;
		fix_multi_value_controls( ) ;
		gxdyncontrolsrefreshing = false;
		// The condition is always true, so only the redirect check below decides whether rows are
		// read.
		if ( ( 1 == 0 ) || ( 1 == 1 ) )
		{
			// No rows are read when the response is going to redirect or when nUserReturn is 1.
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_712( ) ;
				/* Using cursor H001I2 */
				pr_default.execute(0);
				nGXsfl_71_idx = 1;
				sGXsfl_71_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_71_idx), 4, 0), 4, "0");
				SubsflControlProps_712( ) ;
				// The end flag is reset to 0 and sent before reading. It is then overwritten after
				// the loop with the real result.
				GRIDADJUNTOS_nEOF = 0;
				GxWebStd.gx_hidden_field( context, "GRIDADJUNTOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDADJUNTOS_nEOF), 1, 0, ".", "")));
				// Reading stops when the cursor status is 101, which is the status treated as end
				// of data below, or when the page window is full. For example, with
				// nFirstRecordOnPage = 16, rows continue while GRIDADJUNTOS_nCurrentRecord is
				// below 24.
				while ( (pr_default.getStatus(0) != 101) && ( GRIDADJUNTOS_nCurrentRecord < GRIDADJUNTOS_nFirstRecordOnPage + subGridadjuntos_fnc_Recordsperpage( ) ) )
				{
					// The FicCod value and its null flag are both copied from the cursor buffer
					// before the per-row event runs.
					A228FicCod = H001I2_A228FicCod[0];
					n228FicCod = H001I2_n228FicCod[0];
					E181I2 ();
					pr_default.readNext(0);
				}
				// The flag is 1 only when the cursor ran out. If the loop stopped because the page
				// was full, it stays 0, and that is what lets subgridadjuntos_nextpage advance the
				// offset.
				GRIDADJUNTOS_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
				GxWebStd.gx_hidden_field( context, "GRIDADJUNTOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDADJUNTOS_nEOF), 1, 0, ".", "")));
				// The cursor is closed before WB1I0 writes the grid markup.
				pr_default.close(0);
				wbEnd = 71;
				WB1I0( ) ;
			}
		}
		bGXsfl_71_Refreshing = true;
	}

	/// <summary>
	/// Sends row-level and saved old values with their tokens. The two per-row tokens use
	/// sGXsfl_71_idx as both name suffix and token key, so each row's token differs from the
	/// others. The date token signs the DateTime value directly. FicCodOld is signed using the "@!"
	/// picture. FicNumeroOld is written with a comma as the decimal separator argument, unlike the
	/// other numeric hidden fields.
	/// </summary>
	protected void send_integrity_lvl_hashes1I2( )
	{
		GxWebStd.gx_hidden_field( context, "vCARPETAADJUNTOS", StringUtil.RTrim( AV14carpetaAdjuntos));
		GxWebStd.gx_hidden_field( context, "gxhash_vCARPETAADJUNTOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV14carpetaAdjuntos, "")), context));
		GxWebStd.gx_hidden_field( context, "vNOMBREARCHIVO", StringUtil.RTrim( AV45NombreArchivo));
		GxWebStd.gx_hidden_field( context, "gxhash_vNOMBREARCHIVO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV45NombreArchivo, "")), context));
		GxWebStd.gx_hidden_field( context, "vARCHIVO", StringUtil.RTrim( AV9Archivo));
		GxWebStd.gx_hidden_field( context, "gxhash_vARCHIVO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9Archivo, "")), context));
		GxWebStd.gx_hidden_field( context, "gxhash_vFICCORRADJ"+"_"+sGXsfl_71_idx, GetSecureSignedToken( sGXsfl_71_idx, context.localUtil.Format( (decimal)(AV5FicCorrAdj), "ZZZZZ9"), context));
		GxWebStd.gx_hidden_field( context, "gxhash_vFICDOCADJUNTO"+"_"+sGXsfl_71_idx, GetSecureSignedToken( sGXsfl_71_idx, StringUtil.RTrim( context.localUtil.Format( AV6FicDocAdjunto, "")), context));
		GxWebStd.gx_hidden_field( context, "vFICFECOLD", context.localUtil.DToC( AV33FicFecOld, 0, "/"));
		GxWebStd.gx_hidden_field( context, "gxhash_vFICFECOLD", GetSecureSignedToken( "", AV33FicFecOld, context));
		GxWebStd.gx_hidden_field( context, "vFICCODOLD", StringUtil.RTrim( AV34FicCodOld));
		GxWebStd.gx_hidden_field( context, "gxhash_vFICCODOLD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV34FicCodOld, "@!")), context));
		GxWebStd.gx_hidden_field( context, "vFICANOTOLD", StringUtil.RTrim( AV35FicAnotOld));
		GxWebStd.gx_hidden_field( context, "gxhash_vFICANOTOLD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV35FicAnotOld, "")), context));
		GxWebStd.gx_hidden_field( context, "vFICNUMEROOLD", StringUtil.LTrim( StringUtil.NToC( AV36FicNumeroOld, 8, 2, ",", "")));
		GxWebStd.gx_hidden_field( context, "gxhash_vFICNUMEROOLD", GetSecureSignedToken( "", context.localUtil.Format( AV36FicNumeroOld, "ZZZZ9.99"), context));
	}

	/// <summary>
	/// No page total is computed; -1 is always returned.
	/// </summary>
	protected int subGridadjuntos_fnc_Pagecount( )
	{
		return -1;
	}

	/// <summary>
	/// This is the first record on the page plus one, not a count of rows. For example, an offset
	/// of 16 gives 17.
	/// </summary>
	protected int subGridadjuntos_fnc_Recordcount( )
	{
		return (int)(GRIDADJUNTOS_nFirstRecordOnPage+1);
	}

	/// <summary>
	/// A fixed page size of 8 drives the row loop bound, every paging step and the page number.
	/// </summary>
	protected int subGridadjuntos_fnc_Recordsperpage( )
	{
		return 8;
	}

	/// <summary>
	/// The page number is the truncated offset divided by 8, plus one. An offset of 16 gives 3, and
	/// an offset of 20 gives int(2.5) + 1 = 3.
	/// </summary>
	protected int subGridadjuntos_fnc_Currentpage( )
	{
		return (int)(NumberUtil.Int( (long)((decimal)(GRIDADJUNTOS_nFirstRecordOnPage)/ (decimal)(subGridadjuntos_fnc_Recordsperpage( ))))+1);
	}

	/// <summary>
	/// Resets the offset to 0 and publishes it. The grid is re-rendered only in full Ajax mode, and
	/// the method always returns 0.
	/// </summary>
	protected short subgridadjuntos_firstpage( )
	{
		GRIDADJUNTOS_nFirstRecordOnPage = 0;
		GxWebStd.gx_hidden_field( context, "GRIDADJUNTOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDADJUNTOS_nFirstRecordOnPage), 15, 0, ".", "")));
		if ( isFullAjaxMode( ) )
		{
			gxgrGridadjuntos_refresh( subGridadjuntos_Rows, AV16FicCod, AV20FicDesc, AV44BorraFechas, AV27respuesta, AV25FunId, AV19FicCorrelPant, AV17FicCorrAdjPant, AV14carpetaAdjuntos, AV11AudDescripcionPant, AV10ArchUpload, AV29select, A81FunId, A476FicCorrel, AV18FicCorrel, A84FunApeNom, A478FicAnot, A229FicDesc, A477FicFec, A480FicNumero, A1241FicFecLeid, A1242FicHorLeid, A1240FicReConf, Gx_mode, AV45NombreArchivo, AV9Archivo, AV22FicFec, AV15FicAnot, AV23FicNumero, AV5FicCorrAdj, AV6FicDocAdjunto, AV33FicFecOld, AV34FicCodOld, AV35FicAnotOld, AV36FicNumeroOld, A482FicCorrAdj, A483FicDocAdju, AV26pFicCorrel) ;
		}
		send_integrity_footer_hashes( ) ;
		return (short)(0) ;
	}

	/// <summary>
	/// Advances by one page only if the last render did not reach the end, for example 0 becomes 8.
	/// It returns 2 when GRIDADJUNTOS_nEOF is set after any refresh and 0 otherwise.
	/// </summary>
	protected short subgridadjuntos_nextpage( )
	{
		if ( ( GRIDADJUNTOS_nEOF == 0 ) )
		{
			GRIDADJUNTOS_nFirstRecordOnPage = (long)(GRIDADJUNTOS_nFirstRecordOnPage+subGridadjuntos_fnc_Recordsperpage( ));
		}
		GxWebStd.gx_hidden_field( context, "GRIDADJUNTOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDADJUNTOS_nFirstRecordOnPage), 15, 0, ".", "")));
		GridadjuntosContainer.AddObjectProperty("GRIDADJUNTOS_nFirstRecordOnPage", GRIDADJUNTOS_nFirstRecordOnPage);
		if ( isFullAjaxMode( ) )
		{
			gxgrGridadjuntos_refresh( subGridadjuntos_Rows, AV16FicCod, AV20FicDesc, AV44BorraFechas, AV27respuesta, AV25FunId, AV19FicCorrelPant, AV17FicCorrAdjPant, AV14carpetaAdjuntos, AV11AudDescripcionPant, AV10ArchUpload, AV29select, A81FunId, A476FicCorrel, AV18FicCorrel, A84FunApeNom, A478FicAnot, A229FicDesc, A477FicFec, A480FicNumero, A1241FicFecLeid, A1242FicHorLeid, A1240FicReConf, Gx_mode, AV45NombreArchivo, AV9Archivo, AV22FicFec, AV15FicAnot, AV23FicNumero, AV5FicCorrAdj, AV6FicDocAdjunto, AV33FicFecOld, AV34FicCodOld, AV35FicAnotOld, AV36FicNumeroOld, A482FicCorrAdj, A483FicDocAdju, AV26pFicCorrel) ;
		}
		send_integrity_footer_hashes( ) ;
		return (short)(((GRIDADJUNTOS_nEOF==0) ? 0 : 2)) ;
	}

	/// <summary>
	/// Steps back one page when at least 8 records precede it, for example 8 becomes 0. An offset
	/// below 8 returns 2 at once, with no hidden-field update or refresh.
	/// </summary>
	protected short subgridadjuntos_previouspage( )
	{
		if ( ( GRIDADJUNTOS_nFirstRecordOnPage >= subGridadjuntos_fnc_Recordsperpage( ) ) )
		{
			GRIDADJUNTOS_nFirstRecordOnPage = (long)(GRIDADJUNTOS_nFirstRecordOnPage-subGridadjuntos_fnc_Recordsperpage( ));
		}
		else
		{
			return 2 ;
		}
		GxWebStd.gx_hidden_field( context, "GRIDADJUNTOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDADJUNTOS_nFirstRecordOnPage), 15, 0, ".", "")));
		if ( isFullAjaxMode( ) )
		{
			gxgrGridadjuntos_refresh( subGridadjuntos_Rows, AV16FicCod, AV20FicDesc, AV44BorraFechas, AV27respuesta, AV25FunId, AV19FicCorrelPant, AV17FicCorrAdjPant, AV14carpetaAdjuntos, AV11AudDescripcionPant, AV10ArchUpload, AV29select, A81FunId, A476FicCorrel, AV18FicCorrel, A84FunApeNom, A478FicAnot, A229FicDesc, A477FicFec, A480FicNumero, A1241FicFecLeid, A1242FicHorLeid, A1240FicReConf, Gx_mode, AV45NombreArchivo, AV9Archivo, AV22FicFec, AV15FicAnot, AV23FicNumero, AV5FicCorrAdj, AV6FicDocAdjunto, AV33FicFecOld, AV34FicCodOld, AV35FicAnotOld, AV36FicNumeroOld, A482FicCorrAdj, A483FicDocAdju, AV26pFicCorrel) ;
		}
		send_integrity_footer_hashes( ) ;
		return (short)(0) ;
	}

	/// <summary>
	/// Only sets subGridadjuntos_Islastpage to 1. The offset is not changed here before the
	/// optional refresh.
	/// </summary>
	protected short subgridadjuntos_lastpage( )
	{
		subGridadjuntos_Islastpage = 1;
		if ( isFullAjaxMode( ) )
		{
			gxgrGridadjuntos_refresh( subGridadjuntos_Rows, AV16FicCod, AV20FicDesc, AV44BorraFechas, AV27respuesta, AV25FunId, AV19FicCorrelPant, AV17FicCorrAdjPant, AV14carpetaAdjuntos, AV11AudDescripcionPant, AV10ArchUpload, AV29select, A81FunId, A476FicCorrel, AV18FicCorrel, A84FunApeNom, A478FicAnot, A229FicDesc, A477FicFec, A480FicNumero, A1241FicFecLeid, A1242FicHorLeid, A1240FicReConf, Gx_mode, AV45NombreArchivo, AV9Archivo, AV22FicFec, AV15FicAnot, AV23FicNumero, AV5FicCorrAdj, AV6FicDocAdjunto, AV33FicFecOld, AV34FicCodOld, AV35FicAnotOld, AV36FicNumeroOld, A482FicCorrAdj, A483FicDocAdju, AV26pFicCorrel) ;
		}
		send_integrity_footer_hashes( ) ;
		return (short)(0) ;
	}

	/// <summary>
	/// Page n maps to offset 8*(n-1), so page 3 becomes 16. Zero or negative page numbers fall back
	/// to offset 0. There is no upper bound, and the method always returns 0.
	/// </summary>
	protected int subgridadjuntos_gotopage( int nPageNo )
	{
		if ( nPageNo > 0 )
		{
			GRIDADJUNTOS_nFirstRecordOnPage = (long)(subGridadjuntos_fnc_Recordsperpage( )*(nPageNo-1));
		}
		else
		{
			GRIDADJUNTOS_nFirstRecordOnPage = 0;
		}
		GxWebStd.gx_hidden_field( context, "GRIDADJUNTOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDADJUNTOS_nFirstRecordOnPage), 15, 0, ".", "")));
		if ( isFullAjaxMode( ) )
		{
			gxgrGridadjuntos_refresh( subGridadjuntos_Rows, AV16FicCod, AV20FicDesc, AV44BorraFechas, AV27respuesta, AV25FunId, AV19FicCorrelPant, AV17FicCorrAdjPant, AV14carpetaAdjuntos, AV11AudDescripcionPant, AV10ArchUpload, AV29select, A81FunId, A476FicCorrel, AV18FicCorrel, A84FunApeNom, A478FicAnot, A229FicDesc, A477FicFec, A480FicNumero, A1241FicFecLeid, A1242FicHorLeid, A1240FicReConf, Gx_mode, AV45NombreArchivo, AV9Archivo, AV22FicFec, AV15FicAnot, AV23FicNumero, AV5FicCorrAdj, AV6FicDocAdjunto, AV33FicFecOld, AV34FicCodOld, AV35FicAnotOld, AV36FicNumeroOld, A482FicCorrAdj, A483FicDocAdju, AV26pFicCorrel) ;
		}
		send_integrity_footer_hashes( ) ;
		return (int)(0) ;
	}

	/// <summary>
	/// Runs the same disabling steps as initialize_formulas, then calls fix_multi_value_controls,
	/// which is empty here.
	/// </summary>
	protected void before_start_formulas( )
	{
		/* GeneXus formulas */
		context.Gx_err = 0;
		edtavFiccorrel_Enabled = 0;
		AssignProp("", false, edtavFiccorrel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFiccorrel_Enabled), 5, 0), true);
		edtavFunapenom_Enabled = 0;
		AssignProp("", false, edtavFunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFunapenom_Enabled), 5, 0), true);
		edtavFicdesc_Enabled = 0;
		AssignProp("", false, edtavFicdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFicdesc_Enabled), 5, 0), true);
		edtavLeida_Enabled = 0;
		AssignProp("", false, edtavLeida_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavLeida_Enabled), 5, 0), true);
		edtavFiccorradj_Enabled = 0;
		AssignProp("", false, edtavFiccorradj_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFiccorradj_Enabled), 5, 0), !bGXsfl_71_Refreshing);
		edtavFicdocadjunto_Enabled = 0;
		AssignProp("", false, edtavFicdocadjunto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFicdocadjunto_Enabled), 5, 0), !bGXsfl_71_Refreshing);
		fix_multi_value_controls( ) ;
	}

	/// <summary>
	/// Runs the start sequence: before-start formulas, then the Start event, then, on POST,
	/// restores grid paging state and reads every screen variable.
	/// </summary>
	protected void STRUP1I0( )
	{
		/* Before Start, stand alone formulas. */
		before_start_formulas( ) ;
		// wbGlbDoneStart is 0 while the Start event runs and becomes 1 once it finishes.
		context.wbGlbDoneStart = 0;
		/* Execute Start event if defined. */
		/* Execute user event: Start */
		E161I2 ();
		context.wbGlbDoneStart = 1;
		/* Read Variables from screen. */
		if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
		{
			// These values restore the row count, page offset and end flag that earlier responses
			// wrote to hidden fields. The next and previous page steps work from them.
			nRC_GXsfl_71 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_71"), ",", "."));
			GRIDADJUNTOS_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRIDADJUNTOS_nFirstRecordOnPage"), ",", "."));
			GRIDADJUNTOS_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRIDADJUNTOS_nEOF"), ",", "."));
			/* Read variables values. */
			if ( ( context.localUtil.CToN( cgiGet( edtavFiccorrel_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFiccorrel_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFICCORREL");
				GX_FocusControl = edtavFiccorrel_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				AV18FicCorrel = 0;
				AssignAttri("", false, "AV18FicCorrel", StringUtil.LTrimStr( (decimal)(AV18FicCorrel), 6, 0));
			}
			else
			{
				AV18FicCorrel = (int)(context.localUtil.CToN( cgiGet( edtavFiccorrel_Internalname), ",", "."));
				AssignAttri("", false, "AV18FicCorrel", StringUtil.LTrimStr( (decimal)(AV18FicCorrel), 6, 0));
			}
			AV24FunApeNom = cgiGet( edtavFunapenom_Internalname);
			AssignAttri("", false, "AV24FunApeNom", AV24FunApeNom);
			// VCDate returns 0 for an unparseable date. In that case the variable becomes
			// DateTime.MinValue and a date failure message is added.
			if ( context.localUtil.VCDate( cgiGet( edtavFicfec_Internalname), 2) == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fic Fec"}), 1, "vFICFEC");
				GX_FocusControl = edtavFicfec_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				AV22FicFec = DateTime.MinValue;
				AssignAttri("", false, "AV22FicFec", context.localUtil.Format(AV22FicFec, "99/99/99"));
			}
			else
			{
				AV22FicFec = context.localUtil.CToD( cgiGet( edtavFicfec_Internalname), 2);
				AssignAttri("", false, "AV22FicFec", context.localUtil.Format(AV22FicFec, "99/99/99"));
			}
			// The code is stored in upper case, matching the "@!" picture used when signing
			// FicCodOld.
			AV16FicCod = StringUtil.Upper( cgiGet( edtavFiccod_Internalname));
			AssignAttri("", false, "AV16FicCod", AV16FicCod);
			AV20FicDesc = cgiGet( edtavFicdesc_Internalname);
			AssignAttri("", false, "AV20FicDesc", AV20FicDesc);
			AV38Leida = cgiGet( edtavLeida_Internalname);
			AssignAttri("", false, "AV38Leida", AV38Leida);
			AV15FicAnot = cgiGet( edtavFicanot_Internalname);
			AssignAttri("", false, "AV15FicAnot", AV15FicAnot);
			// FicNumero must lie between -9999.99 and 99999.99. Outside that range it is reported
			// and set to 0, the same as the correlative fields.
			if ( ( context.localUtil.CToN( cgiGet( edtavFicnumero_Internalname), ",", ".") < -9999.99m ) || ( context.localUtil.CToN( cgiGet( edtavFicnumero_Internalname), ",", ".") > 99999.99m ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFICNUMERO");
				GX_FocusControl = edtavFicnumero_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				AV23FicNumero = 0;
				AssignAttri("", false, "AV23FicNumero", StringUtil.LTrimStr( AV23FicNumero, 8, 2));
			}
			else
			{
				AV23FicNumero = context.localUtil.CToN( cgiGet( edtavFicnumero_Internalname), ",", ".");
				AssignAttri("", false, "AV23FicNumero", StringUtil.LTrimStr( AV23FicNumero, 8, 2));
			}
			AV11AudDescripcionPant = cgiGet( edtavAuddescripcionpant_Internalname);
			AssignAttri("", false, "AV11AudDescripcionPant", AV11AudDescripcionPant);
			AV27respuesta = cgiGet( edtavRespuesta_Internalname);
			AssignAttri("", false, "AV27respuesta", AV27respuesta);
			if ( ( context.localUtil.CToN( cgiGet( edtavFiccorradjpant_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFiccorradjpant_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFICCORRADJPANT");
				GX_FocusControl = edtavFiccorradjpant_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				AV17FicCorrAdjPant = 0;
				AssignAttri("", false, "AV17FicCorrAdjPant", StringUtil.LTrimStr( (decimal)(AV17FicCorrAdjPant), 6, 0));
			}
			else
			{
				AV17FicCorrAdjPant = (int)(context.localUtil.CToN( cgiGet( edtavFiccorradjpant_Internalname), ",", "."));
				AssignAttri("", false, "AV17FicCorrAdjPant", StringUtil.LTrimStr( (decimal)(AV17FicCorrAdjPant), 6, 0));
			}
			if ( ( context.localUtil.CToN( cgiGet( edtavFiccorrelpant_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFiccorrelpant_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFICCORRELPANT");
				GX_FocusControl = edtavFiccorrelpant_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				AV19FicCorrelPant = 0;
				AssignAttri("", false, "AV19FicCorrelPant", StringUtil.LTrimStr( (decimal)(AV19FicCorrelPant), 6, 0));
			}
			else
			{
				AV19FicCorrelPant = (int)(context.localUtil.CToN( cgiGet( edtavFiccorrelpant_Internalname), ",", "."));
				AssignAttri("", false, "AV19FicCorrelPant", StringUtil.LTrimStr( (decimal)(AV19FicCorrelPant), 6, 0));
			}
			AV10ArchUpload = cgiGet( edtavArchupload_Internalname);
			AssignAttri("", false, "AV10ArchUpload", AV10ArchUpload);
			AV29select = cgiGet( edtavSelect_Internalname);
			AssignAttri("", false, "AV29select", AV29select);
			AV28RutaArchivo = cgiGet( edtavRutaarchivo_Internalname);
			AssignAttri("", false, "AV28RutaArchivo", AV28RutaArchivo);
			// GXKey is derived again from the session cookie after all posted values are read.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ) );
		}
		else
		{
			// Requests that are not POST skip reading variables and only reload dynamic actions.
			dynload_actions( ) ;
		}
	}

	/// <summary>
	/// Runs only the Start user event, without the before-start formulas or reading posted values
	/// that STRUP1I0 performs.
	/// </summary>
	protected void GXStart( )
	{
		/* Execute user event: Start */
		E161I2 ();
		if (returnInSub) return;
	}

}
}

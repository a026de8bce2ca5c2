/*
 * Tells the web runtime, for each client event of this panel, which handler runs and which
 * variables travel to and from the browser, and releases resources when a request ends.
 * InitializeDynEvents registers each event as two setEventMetadata calls under one key: the first
 * call names the handler and the input list, and the second adds the output list. The two grids
 * carry their own paging counters, GRDFUNCIONARIOS_* and GRID1_*. The collection bound to grid 37
 * is listed together with that grid's current-row index and row count. cleanup flushes output,
 * calls CloseOpenCursors and closes connections only for the main object.
 */
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class selfuncionario : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Each event key is registered twice in a row. The first string opens an object with the
		/// handler and iparms and leaves it open after the closing bracket. The second starts with
		/// a comma, adds oparms and closes the brace. The two fragments form one balanced object
		/// only when read in this order, so a pair must not be split, reordered or given different
		/// keys.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// Refresh gets the paging counters of both grids and the row counts set on both grid
			// controls, so it can reload either grid. It also gets the combo and the filter-like
			// variables FunActEgr, comenzando and CarId. The collection SdtFuncionariosPosibles is
			// sent with nGXsfl_37_idx and nRC_GXsfl_37, the current row and row count of grid 37,
			// which nRC ties to GRID1.
			setEventMetadata("REFRESH","{handler:\'Refresh\',iparms:[{av:\'GRDFUNCIONARIOS_nFirstRecordOnPage\'},{av:\'GRDFUNCIONARIOS_nEOF\'},{av:\'A125FunCarId\',fld:\'FUNCARID\',pic:\'ZZZ9\'},{av:\'A126FunCarDesc\',fld:\'FUNCARDESC\',pic:\'\'},{av:\'AV16FunCarId\',fld:\'vFUNCARID\',pic:\'ZZZ9\',hsh:true},{av:\'GRID1_nFirstRecordOnPage\'},{av:\'GRID1_nEOF\'},{av:\'subGrdfuncionarios_Rows\',ctrl:\'GRDFUNCIONARIOS\',prop:\'Rows\'},{av:\'subGrid1_Rows\',ctrl:\'GRID1\',prop:\'Rows\'},{av:\'cmbavFunactegr\'},{av:\'AV8FunActEgr\',fld:\'vFUNACTEGR\',pic:\'@!\'},{av:\'AV7comenzando\',fld:\'vCOMENZANDO\',pic:\'\'},{av:\'AV12CarId\',fld:\'vCARID\',pic:\'ZZZ9\'},{av:\'AV19SdtFuncionariosPosibles\',fld:\'vSDTFUNCIONARIOSPOSIBLES\',grid:37,pic:\'\',hsh:true},{av:\'nGXsfl_37_idx\', ctrl: \'GRID\', prop:\'GridCurrRow\', grid:37},{av:\'nRC_GXsfl_37\',ctrl:\'GRID1\',prop:\'GridRC\',grid:37},{av:\'AV21usaSdtFuncionariosPosibles\',fld:\'vUSASDTFUNCIONARIOSPOSIBLES\',pic:\'\',hsh:true},{av:\'AV22va\',fld:\'vVA\',pic:\'\',hsh:true},{av:\'AV9Funcion\',fld:\'vFUNCION\',pic:\'9\',hsh:true}]");
			// Among the paging counters, Refresh returns only GRID1_nFirstRecordOnPage, so it can
			// move GRID1's first shown record but leaves GRDFUNCIONARIOS's position as the client
			// sent it. BtnSeleccion, terminando and CarDesc1 are outputs only and do not appear in
			// Refresh's inputs.
			setEventMetadata("REFRESH",",oparms:[{av:\'AV6BtnSeleccion\',fld:\'vBTNSELECCION\',pic:\'\'},{av:\'AV10terminando\',fld:\'vTERMINANDO\',pic:\'\'},{av:\'AV13CarDesc1\',fld:\'vCARDESC1\',pic:\'\'},{av:\'AV19SdtFuncionariosPosibles\',fld:\'vSDTFUNCIONARIOSPOSIBLES\',grid:37,pic:\'\',hsh:true},{av:\'nGXsfl_37_idx\', ctrl: \'GRID\', prop:\'GridCurrRow\', grid:37},{av:\'GRID1_nFirstRecordOnPage\'},{av:\'nRC_GXsfl_37\',ctrl:\'GRID1\',prop:\'GridRC\',grid:37}]}");
			// Row load of GRDFUNCIONARIOS runs E150T2 once per row. Besides the page-level CarId
			// and the flags va and usaSdtFuncionariosPosibles, it receives the row's own
			// attributes FunCarId, FunCarDesc and FunId. It also gets the grid 37 collection with
			// its row index and count, so rows of one grid can be checked against the other.
			setEventMetadata("GRDFUNCIONARIOS.LOAD","{handler:\'E150T2\',iparms:[{av:\'AV12CarId\',fld:\'vCARID\',pic:\'ZZZ9\'},{av:\'A125FunCarId\',fld:\'FUNCARID\',pic:\'ZZZ9\'},{av:\'A126FunCarDesc\',fld:\'FUNCARDESC\',pic:\'\'},{av:\'AV22va\',fld:\'vVA\',pic:\'\',hsh:true},{av:\'AV21usaSdtFuncionariosPosibles\',fld:\'vUSASDTFUNCIONARIOSPOSIBLES\',pic:\'\',hsh:true},{av:\'AV19SdtFuncionariosPosibles\',fld:\'vSDTFUNCIONARIOSPOSIBLES\',grid:37,pic:\'\',hsh:true},{av:\'nGXsfl_37_idx\', ctrl: \'GRID\', prop:\'GridCurrRow\', grid:37},{av:\'GRID1_nFirstRecordOnPage\'},{av:\'nRC_GXsfl_37\',ctrl:\'GRID1\',prop:\'GridRC\',grid:37},{av:\'A81FunId\',fld:\'FUNID\',pic:\'ZZZZZZZZ9\',hsh:true},{av:\'AV16FunCarId\',fld:\'vFUNCARID\',pic:\'ZZZ9\',hsh:true}]");
			// va appears in both this input and output list, so a value the load handler sets is
			// sent back and becomes the input of the next event that lists it. FunCarId is also
			// returned, and FunCarDesc1 is returned without being an input.
			setEventMetadata("GRDFUNCIONARIOS.LOAD",",oparms:[{av:\'AV16FunCarId\',fld:\'vFUNCARID\',pic:\'ZZZ9\',hsh:true},{av:\'AV14FunCarDesc1\',fld:\'vFUNCARDESC1\',pic:\'\'},{av:\'AV22va\',fld:\'vVA\',pic:\'\',hsh:true}]}");
			// Enter reads only the FunId and FunCarId of the current row. It returns pFunId and
			// pFunCarId, the two values that identify the chosen row. No grid or paging state is
			// exchanged, so pressing Enter does not itself reload either grid.
			setEventMetadata("ENTER","{handler:\'E160T2\',iparms:[{av:\'A81FunId\',fld:\'FUNID\',pic:\'ZZZZZZZZ9\',hsh:true},{av:\'AV16FunCarId\',fld:\'vFUNCARID\',pic:\'ZZZ9\',hsh:true}]");
			setEventMetadata("ENTER",",oparms:[{av:\'AV5pFunId\',fld:\'vPFUNID\',pic:\'ZZZZZZZZ9\'},{av:\'AV17pFunCarId\',fld:\'vPFUNCARID\',pic:\'ZZZ9\'}]}");
			// The user event 'SELCARGO' gets the widest input set of all events: both grids'
			// counters and row counts, including GRID1_nEOF, which is listed last. Its output list
			// is identical to Refresh's, so after it runs the client updates the same fields and
			// GRID1 position.
			setEventMetadata("\'SELCARGO\'","{handler:\'E110T2\',iparms:[{av:\'GRDFUNCIONARIOS_nFirstRecordOnPage\'},{av:\'GRDFUNCIONARIOS_nEOF\'},{av:\'subGrdfuncionarios_Rows\',ctrl:\'GRDFUNCIONARIOS\',prop:\'Rows\'},{av:\'subGrid1_Rows\',ctrl:\'GRID1\',prop:\'Rows\'},{av:\'AV7comenzando\',fld:\'vCOMENZANDO\',pic:\'\'},{av:\'cmbavFunactegr\'},{av:\'AV8FunActEgr\',fld:\'vFUNACTEGR\',pic:\'@!\'},{av:\'AV12CarId\',fld:\'vCARID\',pic:\'ZZZ9\'},{av:\'AV21usaSdtFuncionariosPosibles\',fld:\'vUSASDTFUNCIONARIOSPOSIBLES\',pic:\'\',hsh:true},{av:\'A125FunCarId\',fld:\'FUNCARID\',pic:\'ZZZ9\'},{av:\'A126FunCarDesc\',fld:\'FUNCARDESC\',pic:\'\'},{av:\'AV22va\',fld:\'vVA\',pic:\'\',hsh:true},{av:\'AV19SdtFuncionariosPosibles\',fld:\'vSDTFUNCIONARIOSPOSIBLES\',grid:37,pic:\'\',hsh:true},{av:\'nGXsfl_37_idx\', ctrl: \'GRID\', prop:\'GridCurrRow\', grid:37},{av:\'GRID1_nFirstRecordOnPage\'},{av:\'nRC_GXsfl_37\',ctrl:\'GRID1\',prop:\'GridRC\',grid:37},{av:\'AV16FunCarId\',fld:\'vFUNCARID\',pic:\'ZZZ9\',hsh:true},{av:\'AV9Funcion\',fld:\'vFUNCION\',pic:\'9\',hsh:true},{av:\'GRID1_nEOF\'}]");
			setEventMetadata("\'SELCARGO\'",",oparms:[{av:\'AV6BtnSeleccion\',fld:\'vBTNSELECCION\',pic:\'\'},{av:\'AV10terminando\',fld:\'vTERMINANDO\',pic:\'\'},{av:\'AV13CarDesc1\',fld:\'vCARDESC1\',pic:\'\'},{av:\'AV19SdtFuncionariosPosibles\',fld:\'vSDTFUNCIONARIOSPOSIBLES\',grid:37,pic:\'\',hsh:true},{av:\'nGXsfl_37_idx\', ctrl: \'GRID\', prop:\'GridCurrRow\', grid:37},{av:\'GRID1_nFirstRecordOnPage\'},{av:\'nRC_GXsfl_37\',ctrl:\'GRID1\',prop:\'GridRC\',grid:37}]}");
			// The four GRDFUNCIONARIOS paging events carry identical input and output lists and
			// differ only in handler name. Each starts from GRDFUNCIONARIOS_nFirstRecordOnPage and
			// GRDFUNCIONARIOS_nEOF plus the row attributes FunCarId and FunCarDesc. A change to
			// the variables of one paging event has to be repeated in the other three to keep them
			// the same.
			setEventMetadata("GRDFUNCIONARIOS_FIRSTPAGE","{handler:\'subgrdfuncionarios_firstpage\',iparms:[{av:\'GRDFUNCIONARIOS_nFirstRecordOnPage\'},{av:\'GRDFUNCIONARIOS_nEOF\'},{av:\'subGrdfuncionarios_Rows\',ctrl:\'GRDFUNCIONARIOS\',prop:\'Rows\'},{av:\'subGrid1_Rows\',ctrl:\'GRID1\',prop:\'Rows\'},{av:\'cmbavFunactegr\'},{av:\'AV8FunActEgr\',fld:\'vFUNACTEGR\',pic:\'@!\'},{av:\'A125FunCarId\',fld:\'FUNCARID\',pic:\'ZZZ9\'},{av:\'A126FunCarDesc\',fld:\'FUNCARDESC\',pic:\'\'},{av:\'AV22va\',fld:\'vVA\',pic:\'\',hsh:true},{av:\'AV19SdtFuncionariosPosibles\',fld:\'vSDTFUNCIONARIOSPOSIBLES\',grid:37,pic:\'\',hsh:true},{av:\'nGXsfl_37_idx\', ctrl: \'GRID\', prop:\'GridCurrRow\', grid:37},{av:\'GRID1_nFirstRecordOnPage\'},{av:\'nRC_GXsfl_37\',ctrl:\'GRID1\',prop:\'GridRC\',grid:37},{av:\'AV16FunCarId\',fld:\'vFUNCARID\',pic:\'ZZZ9\',hsh:true},{av:\'AV9Funcion\',fld:\'vFUNCION\',pic:\'9\',hsh:true},{av:\'AV7comenzando\',fld:\'vCOMENZANDO\',pic:\'\'},{av:\'AV12CarId\',fld:\'vCARID\',pic:\'ZZZ9\'},{av:\'AV21usaSdtFuncionariosPosibles\',fld:\'vUSASDTFUNCIONARIOSPOSIBLES\',pic:\'\',hsh:true}]");
			// The outputs match Refresh's. GRDFUNCIONARIOS's own first-record counter is not among
			// them, even though these events page that grid.
			setEventMetadata("GRDFUNCIONARIOS_FIRSTPAGE",",oparms:[{av:\'AV6BtnSeleccion\',fld:\'vBTNSELECCION\',pic:\'\'},{av:\'AV10terminando\',fld:\'vTERMINANDO\',pic:\'\'},{av:\'AV13CarDesc1\',fld:\'vCARDESC1\',pic:\'\'},{av:\'AV19SdtFuncionariosPosibles\',fld:\'vSDTFUNCIONARIOSPOSIBLES\',grid:37,pic:\'\',hsh:true},{av:\'nGXsfl_37_idx\', ctrl: \'GRID\', prop:\'GridCurrRow\', grid:37},{av:\'GRID1_nFirstRecordOnPage\'},{av:\'nRC_GXsfl_37\',ctrl:\'GRID1\',prop:\'GridRC\',grid:37}]}");
			// Previous-page counterpart of the first-page registration above, routed to
			// subgrdfuncionarios_previouspage with the same variable set.
			setEventMetadata("GRDFUNCIONARIOS_PREVPAGE","{handler:\'subgrdfuncionarios_previouspage\',iparms:[{av:\'GRDFUNCIONARIOS_nFirstRecordOnPage\'},{av:\'GRDFUNCIONARIOS_nEOF\'},{av:\'subGrdfuncionarios_Rows\',ctrl:\'GRDFUNCIONARIOS\',prop:\'Rows\'},{av:\'subGrid1_Rows\',ctrl:\'GRID1\',prop:\'Rows\'},{av:\'cmbavFunactegr\'},{av:\'AV8FunActEgr\',fld:\'vFUNACTEGR\',pic:\'@!\'},{av:\'A125FunCarId\',fld:\'FUNCARID\',pic:\'ZZZ9\'},{av:\'A126FunCarDesc\',fld:\'FUNCARDESC\',pic:\'\'},{av:\'AV22va\',fld:\'vVA\',pic:\'\',hsh:true},{av:\'AV19SdtFuncionariosPosibles\',fld:\'vSDTFUNCIONARIOSPOSIBLES\',grid:37,pic:\'\',hsh:true},{av:\'nGXsfl_37_idx\', ctrl: \'GRID\', prop:\'GridCurrRow\', grid:37},{av:\'GRID1_nFirstRecordOnPage\'},{av:\'nRC_GXsfl_37\',ctrl:\'GRID1\',prop:\'GridRC\',grid:37},{av:\'AV16FunCarId\',fld:\'vFUNCARID\',pic:\'ZZZ9\',hsh:true},{av:\'AV9Funcion\',fld:\'vFUNCION\',pic:\'9\',hsh:true},{av:\'AV7comenzando\',fld:\'vCOMENZANDO\',pic:\'\'},{av:\'AV12CarId\',fld:\'vCARID\',pic:\'ZZZ9\'},{av:\'AV21usaSdtFuncionariosPosibles\',fld:\'vUSASDTFUNCIONARIOSPOSIBLES\',pic:\'\',hsh:true}]");
			setEventMetadata("GRDFUNCIONARIOS_PREVPAGE",",oparms:[{av:\'AV6BtnSeleccion\',fld:\'vBTNSELECCION\',pic:\'\'},{av:\'AV10terminando\',fld:\'vTERMINANDO\',pic:\'\'},{av:\'AV13CarDesc1\',fld:\'vCARDESC1\',pic:\'\'},{av:\'AV19SdtFuncionariosPosibles\',fld:\'vSDTFUNCIONARIOSPOSIBLES\',grid:37,pic:\'\',hsh:true},{av:\'nGXsfl_37_idx\', ctrl: \'GRID\', prop:\'GridCurrRow\', grid:37},{av:\'GRID1_nFirstRecordOnPage\'},{av:\'nRC_GXsfl_37\',ctrl:\'GRID1\',prop:\'GridRC\',grid:37}]}");
			// Next-page counterpart, routed to subgrdfuncionarios_nextpage. GRDFUNCIONARIOS_nEOF
			// is among its inputs, so the handler receives the grid's end-of-data state from the
			// client.
			setEventMetadata("GRDFUNCIONARIOS_NEXTPAGE","{handler:\'subgrdfuncionarios_nextpage\',iparms:[{av:\'GRDFUNCIONARIOS_nFirstRecordOnPage\'},{av:\'GRDFUNCIONARIOS_nEOF\'},{av:\'subGrdfuncionarios_Rows\',ctrl:\'GRDFUNCIONARIOS\',prop:\'Rows\'},{av:\'subGrid1_Rows\',ctrl:\'GRID1\',prop:\'Rows\'},{av:\'cmbavFunactegr\'},{av:\'AV8FunActEgr\',fld:\'vFUNACTEGR\',pic:\'@!\'},{av:\'A125FunCarId\',fld:\'FUNCARID\',pic:\'ZZZ9\'},{av:\'A126FunCarDesc\',fld:\'FUNCARDESC\',pic:\'\'},{av:\'AV22va\',fld:\'vVA\',pic:\'\',hsh:true},{av:\'AV19SdtFuncionariosPosibles\',fld:\'vSDTFUNCIONARIOSPOSIBLES\',grid:37,pic:\'\',hsh:true},{av:\'nGXsfl_37_idx\', ctrl: \'GRID\', prop:\'GridCurrRow\', grid:37},{av:\'GRID1_nFirstRecordOnPage\'},{av:\'nRC_GXsfl_37\',ctrl:\'GRID1\',prop:\'GridRC\',grid:37},{av:\'AV16FunCarId\',fld:\'vFUNCARID\',pic:\'ZZZ9\',hsh:true},{av:\'AV9Funcion\',fld:\'vFUNCION\',pic:\'9\',hsh:true},{av:\'AV7comenzando\',fld:\'vCOMENZANDO\',pic:\'\'},{av:\'AV12CarId\',fld:\'vCARID\',pic:\'ZZZ9\'},{av:\'AV21usaSdtFuncionariosPosibles\',fld:\'vUSASDTFUNCIONARIOSPOSIBLES\',pic:\'\',hsh:true}]");
			setEventMetadata("GRDFUNCIONARIOS_NEXTPAGE",",oparms:[{av:\'AV6BtnSeleccion\',fld:\'vBTNSELECCION\',pic:\'\'},{av:\'AV10terminando\',fld:\'vTERMINANDO\',pic:\'\'},{av:\'AV13CarDesc1\',fld:\'vCARDESC1\',pic:\'\'},{av:\'AV19SdtFuncionariosPosibles\',fld:\'vSDTFUNCIONARIOSPOSIBLES\',grid:37,pic:\'\',hsh:true},{av:\'nGXsfl_37_idx\', ctrl: \'GRID\', prop:\'GridCurrRow\', grid:37},{av:\'GRID1_nFirstRecordOnPage\'},{av:\'nRC_GXsfl_37\',ctrl:\'GRID1\',prop:\'GridRC\',grid:37}]}");
			// Last-page counterpart, routed to subgrdfuncionarios_lastpage with the same input and
			// output lists as the three events above.
			setEventMetadata("GRDFUNCIONARIOS_LASTPAGE","{handler:\'subgrdfuncionarios_lastpage\',iparms:[{av:\'GRDFUNCIONARIOS_nFirstRecordOnPage\'},{av:\'GRDFUNCIONARIOS_nEOF\'},{av:\'subGrdfuncionarios_Rows\',ctrl:\'GRDFUNCIONARIOS\',prop:\'Rows\'},{av:\'subGrid1_Rows\',ctrl:\'GRID1\',prop:\'Rows\'},{av:\'cmbavFunactegr\'},{av:\'AV8FunActEgr\',fld:\'vFUNACTEGR\',pic:\'@!\'},{av:\'A125FunCarId\',fld:\'FUNCARID\',pic:\'ZZZ9\'},{av:\'A126FunCarDesc\',fld:\'FUNCARDESC\',pic:\'\'},{av:\'AV22va\',fld:\'vVA\',pic:\'\',hsh:true},{av:\'AV19SdtFuncionariosPosibles\',fld:\'vSDTFUNCIONARIOSPOSIBLES\',grid:37,pic:\'\',hsh:true},{av:\'nGXsfl_37_idx\', ctrl: \'GRID\', prop:\'GridCurrRow\', grid:37},{av:\'GRID1_nFirstRecordOnPage\'},{av:\'nRC_GXsfl_37\',ctrl:\'GRID1\',prop:\'GridRC\',grid:37},{av:\'AV16FunCarId\',fld:\'vFUNCARID\',pic:\'ZZZ9\',hsh:true},{av:\'AV9Funcion\',fld:\'vFUNCION\',pic:\'9\',hsh:true},{av:\'AV7comenzando\',fld:\'vCOMENZANDO\',pic:\'\'},{av:\'AV12CarId\',fld:\'vCARID\',pic:\'ZZZ9\'},{av:\'AV21usaSdtFuncionariosPosibles\',fld:\'vUSASDTFUNCIONARIOSPOSIBLES\',pic:\'\',hsh:true}]");
			setEventMetadata("GRDFUNCIONARIOS_LASTPAGE",",oparms:[{av:\'AV6BtnSeleccion\',fld:\'vBTNSELECCION\',pic:\'\'},{av:\'AV10terminando\',fld:\'vTERMINANDO\',pic:\'\'},{av:\'AV13CarDesc1\',fld:\'vCARDESC1\',pic:\'\'},{av:\'AV19SdtFuncionariosPosibles\',fld:\'vSDTFUNCIONARIOSPOSIBLES\',grid:37,pic:\'\',hsh:true},{av:\'nGXsfl_37_idx\', ctrl: \'GRID\', prop:\'GridCurrRow\', grid:37},{av:\'GRID1_nFirstRecordOnPage\'},{av:\'nRC_GXsfl_37\',ctrl:\'GRID1\',prop:\'GridRC\',grid:37}]}");
			// GRID1 paging sends GRID1_nFirstRecordOnPage and GRID1_nEOF instead of the
			// GRDFUNCIONARIOS counters. Unlike the GRDFUNCIONARIOS paging events, it omits the row
			// attributes FunCarId and FunCarDesc and the variable FunCarId. The four GRID1 events
			// share one input list and one output list.
			setEventMetadata("GRID1_FIRSTPAGE","{handler:\'subgrid1_firstpage\',iparms:[{av:\'GRID1_nFirstRecordOnPage\'},{av:\'GRID1_nEOF\'},{av:\'subGrdfuncionarios_Rows\',ctrl:\'GRDFUNCIONARIOS\',prop:\'Rows\'},{av:\'subGrid1_Rows\',ctrl:\'GRID1\',prop:\'Rows\'},{av:\'cmbavFunactegr\'},{av:\'AV8FunActEgr\',fld:\'vFUNACTEGR\',pic:\'@!\'},{av:\'AV22va\',fld:\'vVA\',pic:\'\',hsh:true},{av:\'AV9Funcion\',fld:\'vFUNCION\',pic:\'9\',hsh:true},{av:\'AV7comenzando\',fld:\'vCOMENZANDO\',pic:\'\'},{av:\'AV12CarId\',fld:\'vCARID\',pic:\'ZZZ9\'},{av:\'AV21usaSdtFuncionariosPosibles\',fld:\'vUSASDTFUNCIONARIOSPOSIBLES\',pic:\'\',hsh:true},{av:\'AV19SdtFuncionariosPosibles\',fld:\'vSDTFUNCIONARIOSPOSIBLES\',grid:37,pic:\'\',hsh:true},{av:\'nGXsfl_37_idx\', ctrl: \'GRID\', prop:\'GridCurrRow\', grid:37},{av:\'nRC_GXsfl_37\',ctrl:\'GRID1\',prop:\'GridRC\',grid:37}]");
			// GRID1_nFirstRecordOnPage comes back in the outputs, so the new first record chosen
			// by the paging handler reaches the client.
			setEventMetadata("GRID1_FIRSTPAGE",",oparms:[{av:\'AV6BtnSeleccion\',fld:\'vBTNSELECCION\',pic:\'\'},{av:\'AV10terminando\',fld:\'vTERMINANDO\',pic:\'\'},{av:\'AV13CarDesc1\',fld:\'vCARDESC1\',pic:\'\'},{av:\'AV19SdtFuncionariosPosibles\',fld:\'vSDTFUNCIONARIOSPOSIBLES\',grid:37,pic:\'\',hsh:true},{av:\'nGXsfl_37_idx\', ctrl: \'GRID\', prop:\'GridCurrRow\', grid:37},{av:\'GRID1_nFirstRecordOnPage\'},{av:\'nRC_GXsfl_37\',ctrl:\'GRID1\',prop:\'GridRC\',grid:37}]}");
			// Previous-page counterpart for GRID1, routed to subgrid1_previouspage with the same
			// lists as the first-page registration.
			setEventMetadata("GRID1_PREVPAGE","{handler:\'subgrid1_previouspage\',iparms:[{av:\'GRID1_nFirstRecordOnPage\'},{av:\'GRID1_nEOF\'},{av:\'subGrdfuncionarios_Rows\',ctrl:\'GRDFUNCIONARIOS\',prop:\'Rows\'},{av:\'subGrid1_Rows\',ctrl:\'GRID1\',prop:\'Rows\'},{av:\'cmbavFunactegr\'},{av:\'AV8FunActEgr\',fld:\'vFUNACTEGR\',pic:\'@!\'},{av:\'AV22va\',fld:\'vVA\',pic:\'\',hsh:true},{av:\'AV9Funcion\',fld:\'vFUNCION\',pic:\'9\',hsh:true},{av:\'AV7comenzando\',fld:\'vCOMENZANDO\',pic:\'\'},{av:\'AV12CarId\',fld:\'vCARID\',pic:\'ZZZ9\'},{av:\'AV21usaSdtFuncionariosPosibles\',fld:\'vUSASDTFUNCIONARIOSPOSIBLES\',pic:\'\',hsh:true},{av:\'AV19SdtFuncionariosPosibles\',fld:\'vSDTFUNCIONARIOSPOSIBLES\',grid:37,pic:\'\',hsh:true},{av:\'nGXsfl_37_idx\', ctrl: \'GRID\', prop:\'GridCurrRow\', grid:37},{av:\'nRC_GXsfl_37\',ctrl:\'GRID1\',prop:\'GridRC\',grid:37}]");
			setEventMetadata("GRID1_PREVPAGE",",oparms:[{av:\'AV6BtnSeleccion\',fld:\'vBTNSELECCION\',pic:\'\'},{av:\'AV10terminando\',fld:\'vTERMINANDO\',pic:\'\'},{av:\'AV13CarDesc1\',fld:\'vCARDESC1\',pic:\'\'},{av:\'AV19SdtFuncionariosPosibles\',fld:\'vSDTFUNCIONARIOSPOSIBLES\',grid:37,pic:\'\',hsh:true},{av:\'nGXsfl_37_idx\', ctrl: \'GRID\', prop:\'GridCurrRow\', grid:37},{av:\'GRID1_nFirstRecordOnPage\'},{av:\'nRC_GXsfl_37\',ctrl:\'GRID1\',prop:\'GridRC\',grid:37}]}");
			// Next-page counterpart for GRID1, routed to subgrid1_nextpage.
			setEventMetadata("GRID1_NEXTPAGE","{handler:\'subgrid1_nextpage\',iparms:[{av:\'GRID1_nFirstRecordOnPage\'},{av:\'GRID1_nEOF\'},{av:\'subGrdfuncionarios_Rows\',ctrl:\'GRDFUNCIONARIOS\',prop:\'Rows\'},{av:\'subGrid1_Rows\',ctrl:\'GRID1\',prop:\'Rows\'},{av:\'cmbavFunactegr\'},{av:\'AV8FunActEgr\',fld:\'vFUNACTEGR\',pic:\'@!\'},{av:\'AV22va\',fld:\'vVA\',pic:\'\',hsh:true},{av:\'AV9Funcion\',fld:\'vFUNCION\',pic:\'9\',hsh:true},{av:\'AV7comenzando\',fld:\'vCOMENZANDO\',pic:\'\'},{av:\'AV12CarId\',fld:\'vCARID\',pic:\'ZZZ9\'},{av:\'AV21usaSdtFuncionariosPosibles\',fld:\'vUSASDTFUNCIONARIOSPOSIBLES\',pic:\'\',hsh:true},{av:\'AV19SdtFuncionariosPosibles\',fld:\'vSDTFUNCIONARIOSPOSIBLES\',grid:37,pic:\'\',hsh:true},{av:\'nGXsfl_37_idx\', ctrl: \'GRID\', prop:\'GridCurrRow\', grid:37},{av:\'nRC_GXsfl_37\',ctrl:\'GRID1\',prop:\'GridRC\',grid:37}]");
			setEventMetadata("GRID1_NEXTPAGE",",oparms:[{av:\'AV6BtnSeleccion\',fld:\'vBTNSELECCION\',pic:\'\'},{av:\'AV10terminando\',fld:\'vTERMINANDO\',pic:\'\'},{av:\'AV13CarDesc1\',fld:\'vCARDESC1\',pic:\'\'},{av:\'AV19SdtFuncionariosPosibles\',fld:\'vSDTFUNCIONARIOSPOSIBLES\',grid:37,pic:\'\',hsh:true},{av:\'nGXsfl_37_idx\', ctrl: \'GRID\', prop:\'GridCurrRow\', grid:37},{av:\'GRID1_nFirstRecordOnPage\'},{av:\'nRC_GXsfl_37\',ctrl:\'GRID1\',prop:\'GridRC\',grid:37}]}");
			// Last-page counterpart for GRID1, routed to subgrid1_lastpage.
			setEventMetadata("GRID1_LASTPAGE","{handler:\'subgrid1_lastpage\',iparms:[{av:\'GRID1_nFirstRecordOnPage\'},{av:\'GRID1_nEOF\'},{av:\'subGrdfuncionarios_Rows\',ctrl:\'GRDFUNCIONARIOS\',prop:\'Rows\'},{av:\'subGrid1_Rows\',ctrl:\'GRID1\',prop:\'Rows\'},{av:\'cmbavFunactegr\'},{av:\'AV8FunActEgr\',fld:\'vFUNACTEGR\',pic:\'@!\'},{av:\'AV22va\',fld:\'vVA\',pic:\'\',hsh:true},{av:\'AV9Funcion\',fld:\'vFUNCION\',pic:\'9\',hsh:true},{av:\'AV7comenzando\',fld:\'vCOMENZANDO\',pic:\'\'},{av:\'AV12CarId\',fld:\'vCARID\',pic:\'ZZZ9\'},{av:\'AV21usaSdtFuncionariosPosibles\',fld:\'vUSASDTFUNCIONARIOSPOSIBLES\',pic:\'\',hsh:true},{av:\'AV19SdtFuncionariosPosibles\',fld:\'vSDTFUNCIONARIOSPOSIBLES\',grid:37,pic:\'\',hsh:true},{av:\'nGXsfl_37_idx\', ctrl: \'GRID\', prop:\'GridCurrRow\', grid:37},{av:\'nRC_GXsfl_37\',ctrl:\'GRID1\',prop:\'GridRC\',grid:37}]");
			setEventMetadata("GRID1_LASTPAGE",",oparms:[{av:\'AV6BtnSeleccion\',fld:\'vBTNSELECCION\',pic:\'\'},{av:\'AV10terminando\',fld:\'vTERMINANDO\',pic:\'\'},{av:\'AV13CarDesc1\',fld:\'vCARDESC1\',pic:\'\'},{av:\'AV19SdtFuncionariosPosibles\',fld:\'vSDTFUNCIONARIOSPOSIBLES\',grid:37,pic:\'\',hsh:true},{av:\'nGXsfl_37_idx\', ctrl: \'GRID\', prop:\'GridCurrRow\', grid:37},{av:\'GRID1_nFirstRecordOnPage\'},{av:\'nRC_GXsfl_37\',ctrl:\'GRID1\',prop:\'GridRC\',grid:37}]}");
			// The FunId validation handler is registered with empty input and output lists, so no
			// variables travel with it in either direction.
			setEventMetadata("VALID_FUNID","{handler:\'Valid_Funid\',iparms:[]");
			setEventMetadata("VALID_FUNID",",oparms:[]}");
			// Validv_Funcardesc1 and Validv_Gxv8 are both registered under the key NULL, each as
			// its own opening and closing pair with empty parameter lists.
			setEventMetadata("NULL","{handler:\'Validv_Funcardesc1\',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
			setEventMetadata("NULL","{handler:\'Validv_Gxv8\',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
		}

		/// <summary>
		/// Runs the end-of-request steps in a fixed order: flush buffered output, release cursors,
		/// then close connections. When IsMain is false the connections are left open and only the
		/// first two steps take effect.
		/// </summary>
		public override void cleanup( )
		{
			// Flushing comes first, so buffered output is written out before any cursor or
			// connection is released.
			base.flushBuffer();
			CloseOpenCursors();
			// Only the object marked IsMain closes the context's connections.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Has an empty body, so the call in cleanup releases nothing. cleanup calls it after
		/// flushing and before closing connections, so code added here runs while the connections
		/// are still open.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}
	}
}

 /*
  * Loads one record by A1265EvId for this partial web component class, applies mode-dependent
  * defaults, and pushes every attribute and control property it changes to the client.
  * standaloneModal works from the mode alone: it copies the key for update and delete, enables or
  * disables the enter button, fills insert defaults, and, on insert, copies O-prefixed fields into
  * the AV "A…" variables and sets the observation-date controls' visibility. Load3P127 reads
  * cursor 3 for the current A1265EvId, copies the row into the A-prefixed fields, then closes the
  * cursor and hands off to OnLoadActions3P127. That method mirrors the O-prefixed fields into AV
  * variables and derives control visibility from the method, recommendation, follow-up and
  * observation flags. All methods share the class's A, O, AV and visibility fields, and each
  * change is echoed through AssignAttri or AssignProp with sPrefix.
  */
 using GeneXus.Programs;
 using GeneXus.Http;
 using GeneXus.Utils;
 using GeneXus.Data.NTier;
 using System;
 using System.Web;
 using System.Web.SessionState;
 using System.Web.UI;
 namespace GeneXus.Programs
{
	#pragma warning disable CS0108
	#pragma warning disable CS0162
	public partial class evaluacio : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Sets values that depend only on the current mode (Gx_mode, IsIns/IsUpd/IsDlt) and not on
		/// a loaded row.
		/// </summary>
		protected void standaloneModal( )
		{
			// In update or delete mode, the key comes from AV7EvId. This makes any later load
			// through Load3P127, which queries by A1265EvId, target that id.
			if ( IsUpd()||IsDlt() )
			{
				A1265EvId = AV7EvId;
				AssignAttri(sPrefix, false, "A1265EvId", StringUtil.LTrimStr( (decimal)(A1265EvId), 8, 0));
			}
			// Display mode ("DSP") disables the enter button by setting Enabled to 0. Every other
			// mode sets it to 1, so switching from display to update turns it back on.
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				bttBtn_enter_Enabled = 0;
				AssignProp(sPrefix, false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
			}
			else
			{
				bttBtn_enter_Enabled = 1;
				AssignProp(sPrefix, false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
			}
			// On insert with Gx_BScreen at 0, a false A1313EvPublicar is assigned false again. The
			// value stays the same, and the effect is that it is sent to the client through
			// AssignAttri.
			if ( IsIns( )  && (false==A1313EvPublicar) && ( Gx_BScreen == 0 ) )
			{
				A1313EvPublicar = false;
				AssignAttri(sPrefix, false, "A1313EvPublicar", A1313EvPublicar);
			}
			// Insert default: a zero A1272EvMetodo becomes 2. With method 2, OnLoadActions3P127
			// shows the max-applicants and global-evaluation tables when not in display mode.
			if ( IsIns( )  && (0==A1272EvMetodo) && ( Gx_BScreen == 0 ) )
			{
				A1272EvMetodo = 2;
				AssignAttri(sPrefix, false, "A1272EvMetodo", StringUtil.LTrimStr( (decimal)(A1272EvMetodo), 2, 0));
			}
			// Insert default: a zero A1431EvObsEvalu becomes 1, which makes the four
			// observation-date controls below visible.
			if ( IsIns( )  && (0==A1431EvObsEvalu) && ( Gx_BScreen == 0 ) )
			{
				A1431EvObsEvalu = 1;
				AssignAttri(sPrefix, false, "A1431EvObsEvalu", StringUtil.Str( (decimal)(A1431EvObsEvalu), 1, 0));
			}
			// Runs only on insert with Gx_BScreen at 0. It copies O-prefixed fields into their AV
			// "A…" counterparts and applies the same method and observation rules as
			// OnLoadActions3P127.
			if ( (StringUtil.StrCmp(Gx_mode, "INS")==0) && ( Gx_BScreen == 0 ) )
			{
				AV22AEvPublicar = O1313EvPublicar;
				AssignAttri(sPrefix, false, "AV22AEvPublicar", AV22AEvPublicar);
				// Method 1 forces the max-applicants count to 0, matching the hidden
				// max-applicants table for that method.
				if ( A1272EvMetodo == 1 )
				{
					A1423EvCantMaxP = 0;
					AssignAttri(sPrefix, false, "A1423EvCantMaxP", StringUtil.LTrimStr( (decimal)(A1423EvCantMaxP), 3, 0));
				}
				AV25AEvCantMaxPost = O1423EvCantMaxP;
				AssignAttri(sPrefix, false, "AV25AEvCantMaxPost", StringUtil.LTrimStr( (decimal)(AV25AEvCantMaxPost), 3, 0));
				// Method 1 clears A1422EEGId to 0. Its n-flag is set false and then true, so it
				// ends marked null, with the value sent to the client after each step.
				if ( A1272EvMetodo == 1 )
				{
					A1422EEGId = 0;
					n1422EEGId = false;
					AssignAttri(sPrefix, false, "A1422EEGId", StringUtil.LTrimStr( (decimal)(A1422EEGId), 4, 0));
					n1422EEGId = true;
					AssignAttri(sPrefix, false, "A1422EEGId", StringUtil.LTrimStr( (decimal)(A1422EEGId), 4, 0));
				}
				AV26AEEGId = O1422EEGId;
				AssignAttri(sPrefix, false, "AV26AEEGId", StringUtil.LTrimStr( (decimal)(AV26AEEGId), 4, 0));
				AV21AEvMetodo = O1272EvMetodo;
				AssignAttri(sPrefix, false, "AV21AEvMetodo", StringUtil.LTrimStr( (decimal)(AV21AEvMetodo), 2, 0));
				// Each of the four controls is visible only when A1431EvObsEvalu is 1. For
				// example, a value of 0 or 2 hides the labels and both date edits.
				if ( A1431EvObsEvalu == 1 )
				{
					lblTextblockevfecingdobsev_Visible = 1;
					AssignProp(sPrefix, false, lblTextblockevfecingdobsev_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevfecingdobsev_Visible), 5, 0), true);
				}
				else if ( A1431EvObsEvalu != 1 )
				{
					lblTextblockevfecingdobsev_Visible = 0;
					AssignProp(sPrefix, false, lblTextblockevfecingdobsev_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevfecingdobsev_Visible), 5, 0), true);
				}
				if ( A1431EvObsEvalu == 1 )
				{
					edtEvFecIngDO_Visible = 1;
					AssignProp(sPrefix, false, edtEvFecIngDO_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEvFecIngDO_Visible), 5, 0), true);
				}
				else if ( A1431EvObsEvalu != 1 )
				{
					edtEvFecIngDO_Visible = 0;
					AssignProp(sPrefix, false, edtEvFecIngDO_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEvFecIngDO_Visible), 5, 0), true);
				}
				if ( A1431EvObsEvalu == 1 )
				{
					lblTextblockevfecinghobsev_Visible = 1;
					AssignProp(sPrefix, false, lblTextblockevfecinghobsev_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevfecinghobsev_Visible), 5, 0), true);
				}
				else if ( A1431EvObsEvalu != 1 )
				{
					lblTextblockevfecinghobsev_Visible = 0;
					AssignProp(sPrefix, false, lblTextblockevfecinghobsev_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevfecinghobsev_Visible), 5, 0), true);
				}
				if ( A1431EvObsEvalu == 1 )
				{
					edtEvFecIngHO_Visible = 1;
					AssignProp(sPrefix, false, edtEvFecIngHO_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEvFecIngHO_Visible), 5, 0), true);
				}
				else if ( A1431EvObsEvalu != 1 )
				{
					edtEvFecIngHO_Visible = 0;
					AssignProp(sPrefix, false, edtEvFecIngHO_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEvFecIngHO_Visible), 5, 0), true);
				}
				// The copy into AV27AEvObsEvaluado comes from O1431EvObsEvalu, not from the A
				// field just tested. Any difference between the two is kept.
				AV27AEvObsEvaluado = O1431EvObsEvalu;
				AssignAttri(sPrefix, false, "AV27AEvObsEvaluado", StringUtil.Str( (decimal)(AV27AEvObsEvaluado), 1, 0));
			}
		}

		/// <summary>
		/// Fetches the row for A1265EvId through cursor 3 and, if it exists, copies each column
		/// into its A field and to the client. It then closes the cursor and runs
		/// OnLoadActions3P127 whether or not a row was found.
		/// </summary>
		protected void Load3P127( )
		{
			/* Using cursor T003P5 */
			pr_default.execute(3, new Object[] {A1265EvId});
			// Any status other than 101 counts as a found row. When no row is found, RcdFound127
			// is left as it was and no A field is touched, so the follow-up actions work on the
			// current field values.
			if ( (pr_default.getStatus(3) != 101) )
			{
				RcdFound127 = 1;
				// Only element 0 of each T003P5 buffer is read, so one row per key is assumed.
				A1423EvCantMaxP = T003P5_A1423EvCantMaxP[0];
				AssignAttri(sPrefix, false, "A1423EvCantMaxP", StringUtil.LTrimStr( (decimal)(A1423EvCantMaxP), 3, 0));
				A1266EvNom = T003P5_A1266EvNom[0];
				AssignAttri(sPrefix, false, "A1266EvNom", A1266EvNom);
				A1269EvDesc = T003P5_A1269EvDesc[0];
				AssignAttri(sPrefix, false, "A1269EvDesc", A1269EvDesc);
				A1267EvFecIni = T003P5_A1267EvFecIni[0];
				// Date fields are sent to the client formatted with the "99/99/99" picture through
				// context.localUtil.Format.
				AssignAttri(sPrefix, false, "A1267EvFecIni", context.localUtil.Format(A1267EvFecIni, "99/99/99"));
				A1268EvFecFin = T003P5_A1268EvFecFin[0];
				AssignAttri(sPrefix, false, "A1268EvFecFin", context.localUtil.Format(A1268EvFecFin, "99/99/99"));
				A1270EvIngIni = T003P5_A1270EvIngIni[0];
				AssignAttri(sPrefix, false, "A1270EvIngIni", context.localUtil.Format(A1270EvIngIni, "99/99/99"));
				A1271EvIngFin = T003P5_A1271EvIngFin[0];
				AssignAttri(sPrefix, false, "A1271EvIngFin", context.localUtil.Format(A1271EvIngFin, "99/99/99"));
				A1467EvCNFecIni = T003P5_A1467EvCNFecIni[0];
				// Nullable columns come with an n-prefixed indicator read from the matching
				// T003P5_n buffer. The value and its flag are assigned together so they stay in
				// step.
				n1467EvCNFecIni = T003P5_n1467EvCNFecIni[0];
				AssignAttri(sPrefix, false, "A1467EvCNFecIni", context.localUtil.Format(A1467EvCNFecIni, "99/99/99"));
				A1468EvCNFecFin = T003P5_A1468EvCNFecFin[0];
				n1468EvCNFecFin = T003P5_n1468EvCNFecFin[0];
				AssignAttri(sPrefix, false, "A1468EvCNFecFin", context.localUtil.Format(A1468EvCNFecFin, "99/99/99"));
				A1469EvSegFecIn = T003P5_A1469EvSegFecIn[0];
				n1469EvSegFecIn = T003P5_n1469EvSegFecIn[0];
				AssignAttri(sPrefix, false, "A1469EvSegFecIn", context.localUtil.Format(A1469EvSegFecIn, "99/99/99"));
				A1470EvSegFecFi = T003P5_A1470EvSegFecFi[0];
				n1470EvSegFecFi = T003P5_n1470EvSegFecFi[0];
				AssignAttri(sPrefix, false, "A1470EvSegFecFi", context.localUtil.Format(A1470EvSegFecFi, "99/99/99"));
				A1272EvMetodo = T003P5_A1272EvMetodo[0];
				// Numeric attributes are sent as text. LTrimStr(value, 2, 0) turns method 2 into
				// "2", and the one-digit flags use StringUtil.Str with length 1.
				AssignAttri(sPrefix, false, "A1272EvMetodo", StringUtil.LTrimStr( (decimal)(A1272EvMetodo), 2, 0));
				A1313EvPublicar = T003P5_A1313EvPublicar[0];
				AssignAttri(sPrefix, false, "A1313EvPublicar", A1313EvPublicar);
				A1374EvIncObser = T003P5_A1374EvIncObser[0];
				AssignAttri(sPrefix, false, "A1374EvIncObser", StringUtil.Str( (decimal)(A1374EvIncObser), 1, 0));
				A1375EvIncPunto = T003P5_A1375EvIncPunto[0];
				AssignAttri(sPrefix, false, "A1375EvIncPunto", StringUtil.Str( (decimal)(A1375EvIncPunto), 1, 0));
				A1376EvIncRecom = T003P5_A1376EvIncRecom[0];
				AssignAttri(sPrefix, false, "A1376EvIncRecom", StringUtil.Str( (decimal)(A1376EvIncRecom), 1, 0));
				A1431EvObsEvalu = T003P5_A1431EvObsEvalu[0];
				AssignAttri(sPrefix, false, "A1431EvObsEvalu", StringUtil.Str( (decimal)(A1431EvObsEvalu), 1, 0));
				A1432EvFecIngDO = T003P5_A1432EvFecIngDO[0];
				AssignAttri(sPrefix, false, "A1432EvFecIngDO", context.localUtil.Format(A1432EvFecIngDO, "99/99/99"));
				A1433EvFecIngHO = T003P5_A1433EvFecIngHO[0];
				AssignAttri(sPrefix, false, "A1433EvFecIngHO", context.localUtil.Format(A1433EvFecIngHO, "99/99/99"));
				A1435EvAutEDFec = T003P5_A1435EvAutEDFec[0];
				AssignAttri(sPrefix, false, "A1435EvAutEDFec", context.localUtil.Format(A1435EvAutEDFec, "99/99/99"));
				A1436EvAutEHFec = T003P5_A1436EvAutEHFec[0];
				AssignAttri(sPrefix, false, "A1436EvAutEHFec", context.localUtil.Format(A1436EvAutEHFec, "99/99/99"));
				A1443EvComentar = T003P5_A1443EvComentar[0];
				AssignAttri(sPrefix, false, "A1443EvComentar", A1443EvComentar);
				A1445EvFunExcel = T003P5_A1445EvFunExcel[0];
				AssignAttri(sPrefix, false, "A1445EvFunExcel", A1445EvFunExcel);
				A1446EvJuicioGl = T003P5_A1446EvJuicioGl[0];
				AssignAttri(sPrefix, false, "A1446EvJuicioGl", A1446EvJuicioGl);
				A1471EvIncSegui = T003P5_A1471EvIncSegui[0];
				n1471EvIncSegui = T003P5_n1471EvIncSegui[0];
				AssignAttri(sPrefix, false, "A1471EvIncSegui", StringUtil.Str( (decimal)(A1471EvIncSegui), 1, 0));
				A1489EvPostular = T003P5_A1489EvPostular[0];
				n1489EvPostular = T003P5_n1489EvPostular[0];
				AssignAttri(sPrefix, false, "A1489EvPostular", A1489EvPostular);
				A1422EEGId = T003P5_A1422EEGId[0];
				n1422EEGId = T003P5_n1422EEGId[0];
				AssignAttri(sPrefix, false, "A1422EEGId", StringUtil.LTrimStr( (decimal)(A1422EEGId), 4, 0));
				// ZM3P127 is called with -64 once the row's columns have been copied, and only on
				// the found path.
				ZM3P127( -64) ;
			}
			// The cursor is closed on both the found and not-found paths before the load actions
			// run.
			pr_default.close(3);
			OnLoadActions3P127( ) ;
		}

		/// <summary>
		/// Derives AV copies and control visibility after a load. It reads the A and O fields as
		/// Load3P127 left them, so it must run after them.
		/// </summary>
		protected void OnLoadActions3P127( )
		{
			AV12AEvNom = O1266EvNom;
			AssignAttri(sPrefix, false, "AV12AEvNom", AV12AEvNom);
			AV13AEvDesc = O1269EvDesc;
			AssignAttri(sPrefix, false, "AV13AEvDesc", AV13AEvDesc);
			AV14AEvFecIni = O1267EvFecIni;
			AssignAttri(sPrefix, false, "AV14AEvFecIni", context.localUtil.Format(AV14AEvFecIni, "99/99/99"));
			AV15AEvFecFin = O1268EvFecFin;
			AssignAttri(sPrefix, false, "AV15AEvFecFin", context.localUtil.Format(AV15AEvFecFin, "99/99/99"));
			AV16AEvIngIni = O1270EvIngIni;
			AssignAttri(sPrefix, false, "AV16AEvIngIni", context.localUtil.Format(AV16AEvIngIni, "99/99/99"));
			AV17AEvIngFin = O1271EvIngFin;
			AssignAttri(sPrefix, false, "AV17AEvIngFin", context.localUtil.Format(AV17AEvIngFin, "99/99/99"));
			// Method 2 shows the max-applicants table and method 1 hides it, in both cases only
			// outside display mode. In display mode, or with any other method value,
			// tblTablecantmaxpost_Visible keeps its previous value.
			if ( (2==A1272EvMetodo) && ! IsDsp() )
			{
				tblTablecantmaxpost_Visible = 1;
				AssignProp(sPrefix, false, tblTablecantmaxpost_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablecantmaxpost_Visible), 5, 0), true);
			}
			else if ( (1==A1272EvMetodo) && ! IsDsp() )
			{
				tblTablecantmaxpost_Visible = 0;
				AssignProp(sPrefix, false, tblTablecantmaxpost_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablecantmaxpost_Visible), 5, 0), true);
			}
			// Method 1 zeroes A1423EvCantMaxP, so a loaded count is discarded when its table is
			// hidden. For example, method 1 with a stored 15 becomes 0.
			if ( A1272EvMetodo == 1 )
			{
				A1423EvCantMaxP = 0;
				AssignAttri(sPrefix, false, "A1423EvCantMaxP", StringUtil.LTrimStr( (decimal)(A1423EvCantMaxP), 3, 0));
			}
			// The global-evaluation table follows the same rule as the max-applicants table. With
			// method 2 and not in display mode it is shown, and with method 1 it is hidden.
			if ( (2==A1272EvMetodo) && ! IsDsp() )
			{
				tblTableevglobal_Visible = 1;
				AssignProp(sPrefix, false, tblTableevglobal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableevglobal_Visible), 5, 0), true);
			}
			else if ( (1==A1272EvMetodo) && ! IsDsp() )
			{
				tblTableevglobal_Visible = 0;
				AssignProp(sPrefix, false, tblTableevglobal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableevglobal_Visible), 5, 0), true);
			}
			// The same clearing as in standaloneModal: A1422EEGId ends at 0 with its null flag
			// true whenever the method is 1.
			if ( A1272EvMetodo == 1 )
			{
				A1422EEGId = 0;
				n1422EEGId = false;
				AssignAttri(sPrefix, false, "A1422EEGId", StringUtil.LTrimStr( (decimal)(A1422EEGId), 4, 0));
				n1422EEGId = true;
				AssignAttri(sPrefix, false, "A1422EEGId", StringUtil.LTrimStr( (decimal)(A1422EEGId), 4, 0));
			}
			AV21AEvMetodo = O1272EvMetodo;
			AssignAttri(sPrefix, false, "AV21AEvMetodo", StringUtil.LTrimStr( (decimal)(AV21AEvMetodo), 2, 0));
			AV22AEvPublicar = O1313EvPublicar;
			AssignAttri(sPrefix, false, "AV22AEvPublicar", AV22AEvPublicar);
			AV18AEvIncObservaciones = O1374EvIncObser;
			AssignAttri(sPrefix, false, "AV18AEvIncObservaciones", StringUtil.Str( (decimal)(AV18AEvIncObservaciones), 1, 0));
			AV19AEvIncPuntos = O1375EvIncPunto;
			AssignAttri(sPrefix, false, "AV19AEvIncPuntos", StringUtil.Str( (decimal)(AV19AEvIncPuntos), 1, 0));
			// The four recommendation date controls are visible only when A1376EvIncRecom is
			// exactly 1. Any other value, such as 0, gives 0.
			lblTextblockevcnfecini_Visible = (A1376EvIncRecom==1 ? 1 : 0);
			AssignProp(sPrefix, false, lblTextblockevcnfecini_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevcnfecini_Visible), 5, 0), true);
			edtEvCNFecIni_Visible = (A1376EvIncRecom==1 ? 1 : 0);
			AssignProp(sPrefix, false, edtEvCNFecIni_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEvCNFecIni_Visible), 5, 0), true);
			lblTextblockevcnfecfin_Visible = (A1376EvIncRecom==1 ? 1 : 0);
			AssignProp(sPrefix, false, lblTextblockevcnfecfin_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevcnfecfin_Visible), 5, 0), true);
			edtEvCNFecFin_Visible = (A1376EvIncRecom==1 ? 1 : 0);
			AssignProp(sPrefix, false, edtEvCNFecFin_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEvCNFecFin_Visible), 5, 0), true);
			AV20AEvIncRecomendaciones = O1376EvIncRecom;
			AssignAttri(sPrefix, false, "AV20AEvIncRecomendaciones", StringUtil.Str( (decimal)(AV20AEvIncRecomendaciones), 1, 0));
			AV25AEvCantMaxPost = O1423EvCantMaxP;
			AssignAttri(sPrefix, false, "AV25AEvCantMaxPost", StringUtil.LTrimStr( (decimal)(AV25AEvCantMaxPost), 3, 0));
			AV26AEEGId = O1422EEGId;
			AssignAttri(sPrefix, false, "AV26AEEGId", StringUtil.LTrimStr( (decimal)(AV26AEEGId), 4, 0));
			// The observation-date visibility rules are repeated here so that loaded records and
			// inserts apply the same A1431EvObsEvalu rule.
			if ( A1431EvObsEvalu == 1 )
			{
				lblTextblockevfecingdobsev_Visible = 1;
				AssignProp(sPrefix, false, lblTextblockevfecingdobsev_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevfecingdobsev_Visible), 5, 0), true);
			}
			else if ( A1431EvObsEvalu != 1 )
			{
				lblTextblockevfecingdobsev_Visible = 0;
				AssignProp(sPrefix, false, lblTextblockevfecingdobsev_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevfecingdobsev_Visible), 5, 0), true);
			}
			if ( A1431EvObsEvalu == 1 )
			{
				edtEvFecIngDO_Visible = 1;
				AssignProp(sPrefix, false, edtEvFecIngDO_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEvFecIngDO_Visible), 5, 0), true);
			}
			else if ( A1431EvObsEvalu != 1 )
			{
				edtEvFecIngDO_Visible = 0;
				AssignProp(sPrefix, false, edtEvFecIngDO_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEvFecIngDO_Visible), 5, 0), true);
			}
			if ( A1431EvObsEvalu == 1 )
			{
				lblTextblockevfecinghobsev_Visible = 1;
				AssignProp(sPrefix, false, lblTextblockevfecinghobsev_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevfecinghobsev_Visible), 5, 0), true);
			}
			else if ( A1431EvObsEvalu != 1 )
			{
				lblTextblockevfecinghobsev_Visible = 0;
				AssignProp(sPrefix, false, lblTextblockevfecinghobsev_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevfecinghobsev_Visible), 5, 0), true);
			}
			if ( A1431EvObsEvalu == 1 )
			{
				edtEvFecIngHO_Visible = 1;
				AssignProp(sPrefix, false, edtEvFecIngHO_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEvFecIngHO_Visible), 5, 0), true);
			}
			else if ( A1431EvObsEvalu != 1 )
			{
				edtEvFecIngHO_Visible = 0;
				AssignProp(sPrefix, false, edtEvFecIngHO_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEvFecIngHO_Visible), 5, 0), true);
			}
			AV27AEvObsEvaluado = O1431EvObsEvalu;
			AssignAttri(sPrefix, false, "AV27AEvObsEvaluado", StringUtil.Str( (decimal)(AV27AEvObsEvaluado), 1, 0));
			// The remaining AV "A…" variables are copied straight from their O-prefixed fields,
			// with dates formatted "99/99/99" and text passed unchanged.
			AV43AEvAutEDFecIng = O1435EvAutEDFec;
			AssignAttri(sPrefix, false, "AV43AEvAutEDFecIng", context.localUtil.Format(AV43AEvAutEDFecIng, "99/99/99"));
			AV44AEvAutEHFecIng = O1436EvAutEHFec;
			AssignAttri(sPrefix, false, "AV44AEvAutEHFecIng", context.localUtil.Format(AV44AEvAutEHFecIng, "99/99/99"));
			AV51AEvComentarios = O1443EvComentar;
			AssignAttri(sPrefix, false, "AV51AEvComentarios", AV51AEvComentarios);
			AV50AEvFunExcelente = O1445EvFunExcel;
			AssignAttri(sPrefix, false, "AV50AEvFunExcelente", AV50AEvFunExcelente);
			AV49AEvJuicioGlobal = O1446EvJuicioGl;
			AssignAttri(sPrefix, false, "AV49AEvJuicioGlobal", AV49AEvJuicioGlobal);
			// The follow-up date controls are shown only when A1471EvIncSegui is 1. The field is
			// nullable, and its n-flag is not checked here, so only the stored value decides.
			lblTextblockevsegfecini_Visible = (A1471EvIncSegui==1 ? 1 : 0);
			AssignProp(sPrefix, false, lblTextblockevsegfecini_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevsegfecini_Visible), 5, 0), true);
			edtEvSegFecIn_Visible = (A1471EvIncSegui==1 ? 1 : 0);
			AssignProp(sPrefix, false, edtEvSegFecIn_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEvSegFecIn_Visible), 5, 0), true);
			lblTextblocktextblockevsegfecfin_Visible = (A1471EvIncSegui==1 ? 1 : 0);
			AssignProp(sPrefix, false, lblTextblocktextblockevsegfecfin_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblocktextblockevsegfecfin_Visible), 5, 0), true);
			edtEvSegFecFi_Visible = (A1471EvIncSegui==1 ? 1 : 0);
			AssignProp(sPrefix, false, edtEvSegFecFi_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEvSegFecFi_Visible), 5, 0), true);
		}
	}
}

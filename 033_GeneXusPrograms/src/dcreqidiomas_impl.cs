/*
 * Supplies the record-level logic of a web transaction page that maintains DCReqIdi rows keyed by
 * a parent (A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId) plus A1339DCReqIdiId. Load41168
 * reads a row through cursor 8, stores it in the Z fields through ZM41168(-10), and then
 * OnLoadActions41168 copies the O-prefixed values into AV variables. CheckExtendedTable41168
 * checks each coded field against its lookup cursor and fills in its description. gxLoad_12 to
 * gxLoad_15 answer single lookups with a small JSON-style array. S122 and S132 build the audit
 * text for an update or a delete from those AV variables and the current A values, and send each
 * new text to the client with a signed hash hidden field.
 */
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs
{
	public partial class dcreqidiomas : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Builds the update audit text. It starts from a fixed prefix and appends ", Label =
		/// value" for each field whose AV value differs from the current A value, always in the
		/// same order. Coded fields log their description (A1343DCEduIdiDe and so on), not the
		/// code. If nothing differs, the text is just the prefix.
		/// </summary>
		protected void S122( )
		{
			/* 'AUDITTRN' Routine */
			returnInSub = false;
			// Assigning rather than appending means each call builds the audit text from scratch
			// instead of adding to an earlier run.
			AV16AudDescripcion = "Modifica Requisito - Idiomas ";
			AssignAttri("", false, "AV16AudDescripcion", AV16AudDescripcion);
			// The hidden gxhash field holds a signed token of the right-trimmed text. It is
			// rebuilt after every assignment so that it matches the latest value sent with
			// AssignAttri.
			GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16AudDescripcion, "")), context));
			// String fields are compared with StrCmp and numeric codes with !=. The RD value is
			// appended as it stands, while the other values pass through StringUtil.Trim.
			if ( StringUtil.StrCmp(AV10ADCEdIdiRD, A1354DCEdIdiRD) != 0 )
			{
				AV16AudDescripcion = AV16AudDescripcion + ", Requerido/Deseado = " + A1354DCEdIdiRD;
				AssignAttri("", false, "AV16AudDescripcion", AV16AudDescripcion);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16AudDescripcion, "")), context));
			}
			if ( AV9ADCEduIdiID != A1342DCEduIdiID )
			{
				AV16AudDescripcion = AV16AudDescripcion + ", Idioma = " + StringUtil.Trim( A1343DCEduIdiDe);
				AssignAttri("", false, "AV16AudDescripcion", AV16AudDescripcion);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16AudDescripcion, "")), context));
			}
			if ( AV11ADCEdIdiLee != A1344DCEdIdiLee )
			{
				// Example: with AV11ADCEdIdiLee = 1, A1344DCEdIdiLee = 2 and A1345DCEdIdiLDe = "X
				// ", the text gains ", Lee = X", with the description trimmed.
				AV16AudDescripcion = AV16AudDescripcion + ", Lee = " + StringUtil.Trim( A1345DCEdIdiLDe);
				AssignAttri("", false, "AV16AudDescripcion", AV16AudDescripcion);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16AudDescripcion, "")), context));
			}
			if ( AV12ADCEdIdiHabla != A1346DCEdIdiHab )
			{
				AV16AudDescripcion = AV16AudDescripcion + ", Habla = " + StringUtil.Trim( A1347DCEdIdiHDe);
				AssignAttri("", false, "AV16AudDescripcion", AV16AudDescripcion);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16AudDescripcion, "")), context));
			}
			if ( AV13ADCEdIdiEscribe != A1348DCEdIdiEsc )
			{
				AV16AudDescripcion = AV16AudDescripcion + ", Escribe = " + StringUtil.Trim( A1349DCEdIdiEDe);
				AssignAttri("", false, "AV16AudDescripcion", AV16AudDescripcion);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16AudDescripcion, "")), context));
			}
			if ( AV14ADCEdIdiExa != A1352DCEdIdiExa )
			{
				AV16AudDescripcion = AV16AudDescripcion + ", Exámen = " + StringUtil.Trim( A1353DCEdIdiExD);
				AssignAttri("", false, "AV16AudDescripcion", AV16AudDescripcion);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16AudDescripcion, "")), context));
			}
			// Like RD, the observations field logs its own value rather than a description, in
			// this case trimmed.
			if ( StringUtil.StrCmp(AV15ADCEdIdiObs, A1351DCEdIdiObs) != 0 )
			{
				AV16AudDescripcion = AV16AudDescripcion + ", Observaciones = " + StringUtil.Trim( A1351DCEdIdiObs);
				AssignAttri("", false, "AV16AudDescripcion", AV16AudDescripcion);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16AudDescripcion, "")), context));
			}
		}

		/// <summary>
		/// Builds the delete audit text. Unlike S122, it does not compare with earlier values. It
		/// appends every field that holds something, either a non-blank string or a non-zero code,
		/// using the same order and labels. Example: a row with only an idioma code and a Lee code
		/// set yields the prefix followed by ", Idioma = ..." and ", Lee = ...".
		/// </summary>
		protected void S132( )
		{
			/* 'AUDITTRN' Routine */
			returnInSub = false;
			AV16AudDescripcion = "Elimina Requisito - Idiomas ";
			AssignAttri("", false, "AV16AudDescripcion", AV16AudDescripcion);
			GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16AudDescripcion, "")), context));
			// The blank check trims first, so a value made only of spaces counts as empty and is
			// skipped.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1354DCEdIdiRD)) )
			{
				AV16AudDescripcion = AV16AudDescripcion + ", Requerido/Deseado = " + A1354DCEdIdiRD;
				AssignAttri("", false, "AV16AudDescripcion", AV16AudDescripcion);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16AudDescripcion, "")), context));
			}
			// A zero code counts as unset. For A1352DCEdIdiExa this matches
			// CheckExtendedTable41168, which accepts 0 without a matching row.
			if ( A1342DCEduIdiID != 0 )
			{
				AV16AudDescripcion = AV16AudDescripcion + ", Idioma = " + StringUtil.Trim( A1343DCEduIdiDe);
				AssignAttri("", false, "AV16AudDescripcion", AV16AudDescripcion);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16AudDescripcion, "")), context));
			}
			if ( A1344DCEdIdiLee != 0 )
			{
				AV16AudDescripcion = AV16AudDescripcion + ", Lee = " + StringUtil.Trim( A1345DCEdIdiLDe);
				AssignAttri("", false, "AV16AudDescripcion", AV16AudDescripcion);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16AudDescripcion, "")), context));
			}
			if ( A1346DCEdIdiHab != 0 )
			{
				AV16AudDescripcion = AV16AudDescripcion + ", Habla = " + StringUtil.Trim( A1347DCEdIdiHDe);
				AssignAttri("", false, "AV16AudDescripcion", AV16AudDescripcion);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16AudDescripcion, "")), context));
			}
			if ( A1348DCEdIdiEsc != 0 )
			{
				AV16AudDescripcion = AV16AudDescripcion + ", Escribe = " + StringUtil.Trim( A1349DCEdIdiEDe);
				AssignAttri("", false, "AV16AudDescripcion", AV16AudDescripcion);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16AudDescripcion, "")), context));
			}
			if ( A1352DCEdIdiExa != 0 )
			{
				AV16AudDescripcion = AV16AudDescripcion + ", Exámen = " + StringUtil.Trim( A1353DCEdIdiExD);
				AssignAttri("", false, "AV16AudDescripcion", AV16AudDescripcion);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16AudDescripcion, "")), context));
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1351DCEdIdiObs)) )
			{
				AV16AudDescripcion = AV16AudDescripcion + ", Observaciones = " + StringUtil.Trim( A1351DCEdIdiObs);
				AssignAttri("", false, "AV16AudDescripcion", AV16AudDescripcion);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16AudDescripcion, "")), context));
			}
		}

		/// <summary>
		/// Keeps the Z fields, which hold the before-image of the row. GX_JID 10 or 0 sets only the
		/// editable columns. GX_JID -10, as called from Load41168, copies every A value, including
		/// keys and descriptions.
		/// </summary>
		protected void ZM41168( short GX_JID )
		{
			if ( ( GX_JID == 10 ) || ( GX_JID == 0 ) )
			{
				// Outside insert mode the before-image is read from slot 0 of the T00413 buffers,
				// so it reflects the row that cursor last fetched.
				if ( ! IsIns( ) )
				{
					Z1354DCEdIdiRD = T00413_A1354DCEdIdiRD[0];
					Z1351DCEdIdiObs = T00413_A1351DCEdIdiObs[0];
					Z1342DCEduIdiID = T00413_A1342DCEduIdiID[0];
					Z1344DCEdIdiLee = T00413_A1344DCEdIdiLee[0];
					Z1346DCEdIdiHab = T00413_A1346DCEdIdiHab[0];
					Z1348DCEdIdiEsc = T00413_A1348DCEdIdiEsc[0];
					Z1352DCEdIdiExa = T00413_A1352DCEdIdiExa[0];
				}
				else
				{
					// On insert there is no stored row, so the values being entered become the
					// baseline.
					Z1354DCEdIdiRD = A1354DCEdIdiRD;
					Z1351DCEdIdiObs = A1351DCEdIdiObs;
					Z1342DCEduIdiID = A1342DCEduIdiID;
					Z1344DCEdIdiLee = A1344DCEdIdiLee;
					Z1346DCEdIdiHab = A1346DCEdIdiHab;
					Z1348DCEdIdiEsc = A1348DCEdIdiEsc;
					Z1352DCEdIdiExa = A1352DCEdIdiExa;
				}
			}
			if ( GX_JID == -10 )
			{
				Z1339DCReqIdiId = A1339DCReqIdiId;
				Z1354DCEdIdiRD = A1354DCEdIdiRD;
				Z1351DCEdIdiObs = A1351DCEdIdiObs;
				Z95CarId = A95CarId;
				Z1261CoCaFecVig = A1261CoCaFecVig;
				Z1315DCArId = A1315DCArId;
				Z1317DCDepId = A1317DCDepId;
				Z1342DCEduIdiID = A1342DCEduIdiID;
				Z1344DCEdIdiLee = A1344DCEdIdiLee;
				Z1346DCEdIdiHab = A1346DCEdIdiHab;
				Z1348DCEdIdiEsc = A1348DCEdIdiEsc;
				Z1352DCEdIdiExa = A1352DCEdIdiExa;
				Z1343DCEduIdiDe = A1343DCEduIdiDe;
				Z1345DCEdIdiLDe = A1345DCEdIdiLDe;
				Z1347DCEdIdiHDe = A1347DCEdIdiHDe;
				Z1349DCEdIdiEDe = A1349DCEdIdiEDe;
				Z1353DCEdIdiExD = A1353DCEdIdiExD;
			}
		}

		/// <summary>
		/// Runs the setup that does not depend on the mode. It locks the DCReqIdiId field and
		/// checks that a parent row exists for the four parent key values.
		/// </summary>
		protected void standaloneNotModal( )
		{
			// Setting Enabled to 0 and pushing it with AssignProp keeps the identifier read-only
			// on the client. Its value is assigned in standaloneModal instead.
			edtDCReqIdiId_Enabled = 0;
			AssignProp("", false, edtDCReqIdiId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDCReqIdiId_Enabled), 5, 0), true);
			edtDCReqIdiId_Enabled = 0;
			AssignProp("", false, edtDCReqIdiId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDCReqIdiId_Enabled), 5, 0), true);
			/* Using cursor T00414 */
			pr_default.execute(2, new Object[] {A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId});
			// A status of 101 is the not-found result throughout this class. Here it adds a
			// ForeignKeyNotFound message tied to DCDEPID and sets AnyError, but execution goes on
			// and the cursor is still closed.
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("No existe 'Descripción de cargo'.", "ForeignKeyNotFound", 1, "DCDEPID");
				AnyError = 1;
			}
			pr_default.close(2);
		}

		/// <summary>
		/// Applies setup that depends on the mode. The confirm button is disabled only when Gx_mode
		/// is "DSP", and the way the record identifier is set depends on whether the page is
		/// inserting.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				bttBtn_enter3_Enabled = 0;
				AssignProp("", false, bttBtn_enter3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter3_Enabled), 5, 0), true);
			}
			else
			{
				bttBtn_enter3_Enabled = 1;
				AssignProp("", false, bttBtn_enter3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter3_Enabled), 5, 0), true);
			}
			// On insert, calcdcreqidiid computes a new identifier from the four parent key values
			// and returns it through GXt_int1. In every other mode the identifier is taken from
			// AV7DCReqIdiId.
			if ( IsIns( ) )
			{
				GXt_int1 = A1339DCReqIdiId;
				new calcdcreqidiid(context ).execute(  A95CarId,  A1261CoCaFecVig,  A1315DCArId,  A1317DCDepId, out  GXt_int1) ;
				A1339DCReqIdiId = GXt_int1;
				AssignAttri("", false, "A1339DCReqIdiId", StringUtil.LTrimStr( (decimal)(A1339DCReqIdiId), 4, 0));
			}
			else
			{
				if ( ! IsIns( ) )
				{
					A1339DCReqIdiId = AV7DCReqIdiId;
					AssignAttri("", false, "A1339DCReqIdiId", StringUtil.LTrimStr( (decimal)(A1339DCReqIdiId), 4, 0));
				}
			}
		}

		/// <summary>
		/// Reads the row for the full five-part key through cursor 8. RcdFound168 is set to 1 only
		/// when a row comes back and is not cleared here, so after a miss it keeps its earlier
		/// value.
		/// </summary>
		protected void Load41168( )
		{
			/* Using cursor T004110 */
			pr_default.execute(8, new Object[] {A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId, A1339DCReqIdiId});
			if ( (pr_default.getStatus(8) != 101) )
			{
				RcdFound168 = 1;
				A1354DCEdIdiRD = T004110_A1354DCEdIdiRD[0];
				AssignAttri("", false, "A1354DCEdIdiRD", A1354DCEdIdiRD);
				A1343DCEduIdiDe = T004110_A1343DCEduIdiDe[0];
				AssignAttri("", false, "A1343DCEduIdiDe", A1343DCEduIdiDe);
				A1345DCEdIdiLDe = T004110_A1345DCEdIdiLDe[0];
				A1347DCEdIdiHDe = T004110_A1347DCEdIdiHDe[0];
				A1349DCEdIdiEDe = T004110_A1349DCEdIdiEDe[0];
				A1353DCEdIdiExD = T004110_A1353DCEdIdiExD[0];
				AssignAttri("", false, "A1353DCEdIdiExD", A1353DCEdIdiExD);
				A1351DCEdIdiObs = T004110_A1351DCEdIdiObs[0];
				// The n-prefixed flags record whether the nullable Obs and Exa columns came back
				// null. The Exa flag is later passed to cursor 7 together with the value.
				n1351DCEdIdiObs = T004110_n1351DCEdIdiObs[0];
				AssignAttri("", false, "A1351DCEdIdiObs", A1351DCEdIdiObs);
				A1342DCEduIdiID = T004110_A1342DCEduIdiID[0];
				AssignAttri("", false, "A1342DCEduIdiID", StringUtil.LTrimStr( (decimal)(A1342DCEduIdiID), 2, 0));
				A1344DCEdIdiLee = T004110_A1344DCEdIdiLee[0];
				AssignAttri("", false, "A1344DCEdIdiLee", StringUtil.LTrimStr( (decimal)(A1344DCEdIdiLee), 2, 0));
				A1346DCEdIdiHab = T004110_A1346DCEdIdiHab[0];
				AssignAttri("", false, "A1346DCEdIdiHab", StringUtil.LTrimStr( (decimal)(A1346DCEdIdiHab), 2, 0));
				A1348DCEdIdiEsc = T004110_A1348DCEdIdiEsc[0];
				AssignAttri("", false, "A1348DCEdIdiEsc", StringUtil.LTrimStr( (decimal)(A1348DCEdIdiEsc), 2, 0));
				A1352DCEdIdiExa = T004110_A1352DCEdIdiExa[0];
				n1352DCEdIdiExa = T004110_n1352DCEdIdiExa[0];
				AssignAttri("", false, "A1352DCEdIdiExa", StringUtil.LTrimStr( (decimal)(A1352DCEdIdiExa), 2, 0));
				// Called after every column is copied, so the Z fields hold the full loaded row,
				// descriptions included.
				ZM41168( -10) ;
			}
			pr_default.close(8);
			// Runs whether or not a row was found.
			OnLoadActions41168( ) ;
		}

		/// <summary>
		/// Copies the O-prefixed values into the AV variables that S122 compares with the current A
		/// values, and pushes each one to the client. Numeric codes are formatted with at most 2
		/// digits and no decimals.
		/// </summary>
		protected void OnLoadActions41168( )
		{
			AV10ADCEdIdiRD = O1354DCEdIdiRD;
			AssignAttri("", false, "AV10ADCEdIdiRD", AV10ADCEdIdiRD);
			AV9ADCEduIdiID = O1342DCEduIdiID;
			AssignAttri("", false, "AV9ADCEduIdiID", StringUtil.LTrimStr( (decimal)(AV9ADCEduIdiID), 2, 0));
			AV11ADCEdIdiLee = O1344DCEdIdiLee;
			AssignAttri("", false, "AV11ADCEdIdiLee", StringUtil.LTrimStr( (decimal)(AV11ADCEdIdiLee), 2, 0));
			AV12ADCEdIdiHabla = O1346DCEdIdiHab;
			AssignAttri("", false, "AV12ADCEdIdiHabla", StringUtil.LTrimStr( (decimal)(AV12ADCEdIdiHabla), 2, 0));
			AV13ADCEdIdiEscribe = O1348DCEdIdiEsc;
			AssignAttri("", false, "AV13ADCEdIdiEscribe", StringUtil.LTrimStr( (decimal)(AV13ADCEdIdiEscribe), 2, 0));
			AV14ADCEdIdiExa = O1352DCEdIdiExa;
			AssignAttri("", false, "AV14ADCEdIdiExa", StringUtil.LTrimStr( (decimal)(AV14ADCEdIdiExa), 2, 0));
			AV15ADCEdIdiObs = O1351DCEdIdiObs;
			AssignAttri("", false, "AV15ADCEdIdiObs", AV15ADCEdIdiObs);
		}

		/// <summary>
		/// Checks the referenced rows for the current values. It first clears nIsDirty_168, sets
		/// Gx_BScreen to 1 and runs standaloneModal again. Then, for idioma, Lee, Habla, Escribe
		/// and Exa in turn, it opens the lookup cursor, reports a missing row, copies the
		/// description and closes the cursor. Between checks it refreshes the matching AV variable
		/// from its O value. Errors build up in AnyError rather than stopping at the first one.
		/// </summary>
		protected void CheckExtendedTable41168( )
		{
			nIsDirty_168 = 0;
			Gx_BScreen = 1;
			standaloneModal( ) ;
			AV10ADCEdIdiRD = O1354DCEdIdiRD;
			AssignAttri("", false, "AV10ADCEdIdiRD", AV10ADCEdIdiRD);
			/* Using cursor T00415 */
			pr_default.execute(3, new Object[] {A1342DCEduIdiID});
			if ( (pr_default.getStatus(3) == 101) )
			{
				GX_msglist.addItem("No existe 'DCReq Idioma'.", "ForeignKeyNotFound", 1, "DCEDUIDIID");
				AnyError = 1;
				// Focus moves to the control that failed; if several fail, the last one checked
				// keeps the focus.
				GX_FocusControl = edtDCEduIdiID_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The description is copied from slot 0 of the buffer whether or not the lookup found
			// a row.
			A1343DCEduIdiDe = T00415_A1343DCEduIdiDe[0];
			AssignAttri("", false, "A1343DCEduIdiDe", A1343DCEduIdiDe);
			pr_default.close(3);
			AV9ADCEduIdiID = O1342DCEduIdiID;
			AssignAttri("", false, "AV9ADCEduIdiID", StringUtil.LTrimStr( (decimal)(AV9ADCEduIdiID), 2, 0));
			/* Using cursor T00416 */
			pr_default.execute(4, new Object[] {A1344DCEdIdiLee});
			if ( (pr_default.getStatus(4) == 101) )
			{
				GX_msglist.addItem("No existe 'DCReq Idi Lee'.", "ForeignKeyNotFound", 1, "DCEDIDILEE");
				AnyError = 1;
				GX_FocusControl = dynDCEdIdiLee_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A1345DCEdIdiLDe = T00416_A1345DCEdIdiLDe[0];
			pr_default.close(4);
			AV11ADCEdIdiLee = O1344DCEdIdiLee;
			AssignAttri("", false, "AV11ADCEdIdiLee", StringUtil.LTrimStr( (decimal)(AV11ADCEdIdiLee), 2, 0));
			/* Using cursor T00417 */
			pr_default.execute(5, new Object[] {A1346DCEdIdiHab});
			if ( (pr_default.getStatus(5) == 101) )
			{
				GX_msglist.addItem("No existe 'DCReq Idi Habla'.", "ForeignKeyNotFound", 1, "DCEDIDIHAB");
				AnyError = 1;
				GX_FocusControl = dynDCEdIdiHab_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A1347DCEdIdiHDe = T00417_A1347DCEdIdiHDe[0];
			pr_default.close(5);
			AV12ADCEdIdiHabla = O1346DCEdIdiHab;
			AssignAttri("", false, "AV12ADCEdIdiHabla", StringUtil.LTrimStr( (decimal)(AV12ADCEdIdiHabla), 2, 0));
			/* Using cursor T00418 */
			pr_default.execute(6, new Object[] {A1348DCEdIdiEsc});
			if ( (pr_default.getStatus(6) == 101) )
			{
				GX_msglist.addItem("No existe 'DCReq Idi Escribe'.", "ForeignKeyNotFound", 1, "DCEDIDIESC");
				AnyError = 1;
				GX_FocusControl = dynDCEdIdiEsc_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A1349DCEdIdiEDe = T00418_A1349DCEdIdiEDe[0];
			pr_default.close(6);
			AV13ADCEdIdiEscribe = O1348DCEdIdiEsc;
			AssignAttri("", false, "AV13ADCEdIdiEscribe", StringUtil.LTrimStr( (decimal)(AV13ADCEdIdiEscribe), 2, 0));
			/* Using cursor T00419 */
			pr_default.execute(7, new Object[] {n1352DCEdIdiExa, A1352DCEdIdiExa});
			// Exa is optional: its null flag is passed to cursor 7, and a miss counts as an error
			// only when the code is non-zero, so a value of 0 passes.
			if ( (pr_default.getStatus(7) == 101) )
			{
				if ( ! (0==A1352DCEdIdiExa) )
				{
					GX_msglist.addItem("No existe 'DCReq Idi Examen'.", "ForeignKeyNotFound", 1, "DCEDIDIEXA");
					AnyError = 1;
					GX_FocusControl = edtDCEdIdiExa_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			A1353DCEdIdiExD = T00419_A1353DCEdIdiExD[0];
			AssignAttri("", false, "A1353DCEdIdiExD", A1353DCEdIdiExD);
			pr_default.close(7);
			AV14ADCEdIdiExa = O1352DCEdIdiExa;
			AssignAttri("", false, "AV14ADCEdIdiExa", StringUtil.LTrimStr( (decimal)(AV14ADCEdIdiExa), 2, 0));
			AV15ADCEdIdiObs = O1351DCEdIdiObs;
			AssignAttri("", false, "AV15ADCEdIdiObs", AV15ADCEdIdiObs);
		}

		/// <summary>
		/// Closes the same lookup cursors, 3 through 7, that CheckExtendedTable41168 opens.
		/// </summary>
		protected void CloseExtendedTableCursors41168( )
		{
			pr_default.close(3);
			pr_default.close(4);
			pr_default.close(5);
			pr_default.close(6);
			pr_default.close(7);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Answers a single lookup of an idioma code through cursor 9. It writes the description as
		/// a JSON-style array. When no row is found it also queues a ForeignKeyNotFound message and
		/// adds 101 as a second element. Example: a found code gives [["desc"]], and a missing one
		/// gives [["desc"],101].
		/// </summary>
		protected void gxLoad_12( short A1342DCEduIdiID )
		{
			/* Using cursor T004111 */
			pr_default.execute(9, new Object[] {A1342DCEduIdiID});
			if ( (pr_default.getStatus(9) == 101) )
			{
				GX_msglist.addItem("No existe 'DCReq Idioma'.", "ForeignKeyNotFound", 1, "DCEDUIDIID");
				AnyError = 1;
				GX_FocusControl = edtDCEduIdiID_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A1343DCEduIdiDe = T004111_A1343DCEduIdiDe[0];
			AssignAttri("", false, "A1343DCEduIdiDe", A1343DCEduIdiDe);
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			// EncodeJSConstant escapes the right-trimmed description so it can sit inside the
			// double quotes of the response.
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1343DCEduIdiDe))+"\"") ;
			AddString( "]") ;
			// The status is checked a second time because the earlier check only queued the
			// message; this check shapes the response.
			if ( (pr_default.getStatus(9) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]") ;
			pr_default.close(9);
		}

		/// <summary>
		/// Uses the same lookup and response layout as gxLoad_12, for the Lee code through cursor
		/// 10. Unlike gxLoad_12, it does not push the description to the client with AssignAttri.
		/// </summary>
		protected void gxLoad_13( short A1344DCEdIdiLee )
		{
			/* Using cursor T004112 */
			pr_default.execute(10, new Object[] {A1344DCEdIdiLee});
			if ( (pr_default.getStatus(10) == 101) )
			{
				GX_msglist.addItem("No existe 'DCReq Idi Lee'.", "ForeignKeyNotFound", 1, "DCEDIDILEE");
				AnyError = 1;
				GX_FocusControl = dynDCEdIdiLee_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A1345DCEdIdiLDe = T004112_A1345DCEdIdiLDe[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1345DCEdIdiLDe))+"\"") ;
			AddString( "]") ;
			if ( (pr_default.getStatus(10) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]") ;
			pr_default.close(10);
		}

		/// <summary>
		/// Uses the same pattern for the Habla code through cursor 11, writing the A1347DCEdIdiHDe
		/// description into the response.
		/// </summary>
		protected void gxLoad_14( short A1346DCEdIdiHab )
		{
			/* Using cursor T004113 */
			pr_default.execute(11, new Object[] {A1346DCEdIdiHab});
			if ( (pr_default.getStatus(11) == 101) )
			{
				GX_msglist.addItem("No existe 'DCReq Idi Habla'.", "ForeignKeyNotFound", 1, "DCEDIDIHAB");
				AnyError = 1;
				GX_FocusControl = dynDCEdIdiHab_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A1347DCEdIdiHDe = T004113_A1347DCEdIdiHDe[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1347DCEdIdiHDe))+"\"") ;
			AddString( "]") ;
			if ( (pr_default.getStatus(11) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]") ;
			pr_default.close(11);
		}

		/// <summary>
		/// Uses the same pattern for the Escribe code through cursor 12. As in the other gxLoad
		/// methods, its cursor is closed only after the whole response has been written.
		/// </summary>
		protected void gxLoad_15( short A1348DCEdIdiEsc )
		{
			/* Using cursor T004114 */
			pr_default.execute(12, new Object[] {A1348DCEdIdiEsc});
			if ( (pr_default.getStatus(12) == 101) )
			{
				GX_msglist.addItem("No existe 'DCReq Idi Escribe'.", "ForeignKeyNotFound", 1, "DCEDIDIESC");
				AnyError = 1;
				GX_FocusControl = dynDCEdIdiEsc_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A1349DCEdIdiEDe = T004114_A1349DCEdIdiEDe[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1349DCEdIdiEDe))+"\"") ;
			AddString( "]") ;
			if ( (pr_default.getStatus(12) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]") ;
			pr_default.close(12);
		}

	}
}

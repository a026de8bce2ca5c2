/*
 * Loads, displays and audits one education row that sits under a parent record keyed by A95CarId,
 * A1261CoCaFecVig, A1315DCArId and A1317DCDepId, with A1355DCEduId as its own key. standaloneModal
 * picks that key, computing a new one on insert or taking AV9DCEduId otherwise. Load45169 reads
 * the row into the A fields, snapshots them into the Z fields through ZM45169, then runs
 * OnLoadActions45169. That method sets which controls are enabled or visible, fills lookup texts,
 * and copies the O values into the AV variables that S122 later compares with the edited A values.
 * S122 and S132 build the audit text in AV17AudDescripcion for a modify or a delete.
 */
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Web.SessionState;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public partial class dcreqeducacion : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Builds the audit text for a modify by comparing each AV snapshot from OnLoadActions45169
		/// with the current A value. Only changed fields are appended, so an edit that changes
		/// nothing leaves just the prefix.
		/// </summary>
		protected void S122( )
		{
			/* 'AUDITMOD' Routine */
			returnInSub = false;
			// With caption "X", the prefix is "Modifica X ", so a level change then yields
			// "Modifica X , Nivel = " plus the trimmed level description.
			AV17AudDescripcion = "Modifica "+Form.Caption+" ";
			AssignAttri("", false, "AV17AudDescripcion", AV17AudDescripcion);
			// The hidden hash is a signed token of the trimmed value. It is re-emitted after every
			// change so the token sent to the client always matches the final text.
			GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
			// The raw code is appended here, while level, area and carrera append a trimmed
			// description rather than the id.
			if ( StringUtil.StrCmp(AV13ADCEdRD, A1359DCEdRD) != 0 )
			{
				AV17AudDescripcion = AV17AudDescripcion + ", Requerido/Deseado = "+A1359DCEdRD;
				AssignAttri("", false, "AV17AudDescripcion", AV17AudDescripcion);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
			}
			// This compares ids but appends the level description. The description must already
			// match the new A1356DCEdNiId for the text to be right.
			if ( AV11ADCEdNiId != A1356DCEdNiId )
			{
				AV17AudDescripcion = AV17AudDescripcion + ", Nivel = "+StringUtil.Trim( A1357DCEdNiDesc);
				AssignAttri("", false, "AV17AudDescripcion", AV17AudDescripcion);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
			}
			if ( StringUtil.StrCmp(AV14ADCEdCompl, A1360DCEdCompl) != 0 )
			{
				AV17AudDescripcion += ", Estado = ";
				AssignAttri("", false, "AV17AudDescripcion", AV17AudDescripcion);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
				if ( StringUtil.StrCmp(A1360DCEdCompl, "C") == 0 )
				{
					AV17AudDescripcion += "Completo";
					AssignAttri("", false, "AV17AudDescripcion", AV17AudDescripcion);
					GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
				}
				else
				{
					if ( StringUtil.StrCmp(A1360DCEdCompl, "I") == 0 )
					{
						AV17AudDescripcion += "Incompleto";
						AssignAttri("", false, "AV17AudDescripcion", AV17AudDescripcion);
						GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
					}
					else
					{
						if ( StringUtil.StrCmp(A1360DCEdCompl, "E") == 0 )
						{
							AV17AudDescripcion += "Cursando";
							AssignAttri("", false, "AV17AudDescripcion", AV17AudDescripcion);
							GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
						}
					}
				}
			}
			// The appended text is the area description, not the area id that was compared.
			if ( AV12ADCEdArId != A1367DCEdArId )
			{
				AV17AudDescripcion = AV17AudDescripcion + ", Area = "+StringUtil.Trim( A1368DCEdArDesc);
				AssignAttri("", false, "AV17AudDescripcion", AV17AudDescripcion);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
			}
			if ( StringUtil.StrCmp(AV15ADCCarrId, A1361DCCarrId) != 0 )
			{
				AV17AudDescripcion = AV17AudDescripcion + ", Carrera = "+StringUtil.Trim( A1363DCEdCarrDe);
				AssignAttri("", false, "AV17AudDescripcion", AV17AudDescripcion);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
			}
			// Observaciones is the only field whose new free text is itself appended, trimmed.
			if ( StringUtil.StrCmp(AV16ADCEdObservaciones, A1364DCEdObserv) != 0 )
			{
				AV17AudDescripcion = AV17AudDescripcion + ", Observaciones = "+StringUtil.Trim( A1364DCEdObserv);
				AssignAttri("", false, "AV17AudDescripcion", AV17AudDescripcion);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
			}
		}

		/// <summary>
		/// Builds the audit text for a delete. It compares nothing and lists every field of the
		/// current row that holds a value.
		/// </summary>
		protected void S132( )
		{
			/* 'AUDITELI' Routine */
			returnInSub = false;
			AV17AudDescripcion = "Elimina "+Form.Caption+" ";
			AssignAttri("", false, "AV17AudDescripcion", AV17AudDescripcion);
			GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
			// RTrim makes a value made only of blanks count as empty, so such a field is not
			// listed.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1359DCEdRD)) )
			{
				AV17AudDescripcion = AV17AudDescripcion + ", Requerido/Deseado = "+A1359DCEdRD;
				AssignAttri("", false, "AV17AudDescripcion", AV17AudDescripcion);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
			}
			// A level id of zero counts as no level, so it is left out of the text.
			if ( A1356DCEdNiId != 0 )
			{
				AV17AudDescripcion = AV17AudDescripcion + ", Nivel = "+StringUtil.Trim( A1357DCEdNiDesc);
				AssignAttri("", false, "AV17AudDescripcion", AV17AudDescripcion);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1360DCEdCompl)) )
			{
				AV17AudDescripcion += ", Estado = ";
				AssignAttri("", false, "AV17AudDescripcion", AV17AudDescripcion);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
				if ( StringUtil.StrCmp(A1360DCEdCompl, "C") == 0 )
				{
					AV17AudDescripcion += "Completo";
					AssignAttri("", false, "AV17AudDescripcion", AV17AudDescripcion);
					GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
				}
				else
				{
					if ( StringUtil.StrCmp(A1360DCEdCompl, "I") == 0 )
					{
						AV17AudDescripcion += "Incompleto";
						AssignAttri("", false, "AV17AudDescripcion", AV17AudDescripcion);
						GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
					}
					else
					{
						if ( StringUtil.StrCmp(A1360DCEdCompl, "E") == 0 )
						{
							AV17AudDescripcion += "Cursando";
							AssignAttri("", false, "AV17AudDescripcion", AV17AudDescripcion);
							GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
						}
					}
				}
			}
			// An area id of zero is treated as not set, so no area is appended.
			if ( A1367DCEdArId != 0 )
			{
				AV17AudDescripcion = AV17AudDescripcion + ", Area = "+StringUtil.Trim( A1368DCEdArDesc);
				AssignAttri("", false, "AV17AudDescripcion", AV17AudDescripcion);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1361DCCarrId)) )
			{
				AV17AudDescripcion = AV17AudDescripcion + ", Carrera = "+StringUtil.Trim( A1363DCEdCarrDe);
				AssignAttri("", false, "AV17AudDescripcion", AV17AudDescripcion);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1364DCEdObserv)) )
			{
				AV17AudDescripcion = AV17AudDescripcion + ", Observaciones = "+StringUtil.Trim( A1364DCEdObserv);
				AssignAttri("", false, "AV17AudDescripcion", AV17AudDescripcion);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
			}
		}

		/// <summary>
		/// Fills the Z fields, which hold the row's earlier values. The job id chooses the source
		/// of those values.
		/// </summary>
		protected void ZM45169( short GX_JID )
		{
			// For job 24 or 0, an update or delete takes the Z values from the row buffer of
			// cursor T00453, while an insert copies the current A values.
			if ( ( GX_JID == 24 ) || ( GX_JID == 0 ) )
			{
				// Only editable columns are copied here. Keys and joined descriptions are copied
				// only in the -24 branch.
				if ( ! IsIns( ) )
				{
					Z1363DCEdCarrDe = T00453_A1363DCEdCarrDe[0];
					Z1360DCEdCompl = T00453_A1360DCEdCompl[0];
					Z1359DCEdRD = T00453_A1359DCEdRD[0];
					Z1364DCEdObserv = T00453_A1364DCEdObserv[0];
					Z1356DCEdNiId = T00453_A1356DCEdNiId[0];
					Z1361DCCarrId = T00453_A1361DCCarrId[0];
					Z1367DCEdArId = T00453_A1367DCEdArId[0];
				}
				else
				{
					Z1363DCEdCarrDe = A1363DCEdCarrDe;
					Z1360DCEdCompl = A1360DCEdCompl;
					Z1359DCEdRD = A1359DCEdRD;
					Z1364DCEdObserv = A1364DCEdObserv;
					Z1356DCEdNiId = A1356DCEdNiId;
					Z1361DCCarrId = A1361DCCarrId;
					Z1367DCEdArId = A1367DCEdArId;
				}
			}
			// Job -24 is called from Load45169 after a successful read. It copies every loaded A
			// field into Z, including the parent keys and the joined descriptions.
			if ( GX_JID == -24 )
			{
				Z1355DCEduId = A1355DCEduId;
				Z1363DCEdCarrDe = A1363DCEdCarrDe;
				Z1360DCEdCompl = A1360DCEdCompl;
				Z1359DCEdRD = A1359DCEdRD;
				Z1364DCEdObserv = A1364DCEdObserv;
				Z95CarId = A95CarId;
				Z1261CoCaFecVig = A1261CoCaFecVig;
				Z1315DCArId = A1315DCArId;
				Z1317DCDepId = A1317DCDepId;
				Z1356DCEdNiId = A1356DCEdNiId;
				Z1361DCCarrId = A1361DCCarrId;
				Z1367DCEdArId = A1367DCEdArId;
				Z1357DCEdNiDesc = A1357DCEdNiDesc;
				Z1358DCEdNiForm = A1358DCEdNiForm;
				Z1369DCEdNiOrde = A1369DCEdNiOrde;
				Z1370DCEdPideAr = A1370DCEdPideAr;
				Z1362DCCarrDesc = A1362DCCarrDesc;
				Z1368DCEdArDesc = A1368DCEdArDesc;
			}
		}

		/// <summary>
		/// Sets fixed control state and checks that the parent record exists. It runs regardless of
		/// the mode.
		/// </summary>
		protected void standaloneNotModal( )
		{
			// The level-form combo and the id field are always read-only. The id comes from
			// standaloneModal, not from the user.
			cmbDCEdNiForm.Enabled = 0;
			AssignProp("", false, cmbDCEdNiForm_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbDCEdNiForm.Enabled), 5, 0), true);
			edtDCEduId_Enabled = 0;
			AssignProp("", false, edtDCEduId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDCEduId_Enabled), 5, 0), true);
			cmbDCEdNiForm.Enabled = 0;
			AssignProp("", false, cmbDCEdNiForm_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbDCEdNiForm.Enabled), 5, 0), true);
			edtDCEduId_Enabled = 0;
			AssignProp("", false, edtDCEduId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDCEduId_Enabled), 5, 0), true);
			// Cursor 2 looks up the parent by its four keys. Status 101 means no row was found.
			pr_default.execute(2, new Object[] {A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId});
			// A missing parent adds a ForeignKeyNotFound message tied to DCDEPID and sets
			// AnyError, but the method still returns normally.
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("No existe 'Descripción de cargo'.", "ForeignKeyNotFound", 1, "DCDEPID");
				AnyError = 1;
			}
			// The cursor is closed on both paths, so the next execute of cursor 2 starts clean.
			pr_default.close(2);
		}

		/// <summary>
		/// Sets the state that depends on the mode: the confirm button's enabled flag and the row
		/// key.
		/// </summary>
		protected void standaloneModal( )
		{
			// In DSP (display) mode the confirm button is disabled, and in every other mode it is
			// enabled.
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
			// On insert the new key is computed from the four parent keys by calcdceduid. It goes
			// through the GXt_int1 temporary because that value is an out parameter.
			if ( IsIns( ) )
			{
				GXt_int1 = A1355DCEduId;
				new calcdceduid(context ).execute(  A95CarId,  A1261CoCaFecVig,  A1315DCArId,  A1317DCDepId, out  GXt_int1) ;
				A1355DCEduId = GXt_int1;
				AssignAttri("", false, "A1355DCEduId", StringUtil.LTrimStr( (decimal)(A1355DCEduId), 4, 0));
			}
			else
			{
				// Outside insert mode the key always comes from AV9DCEduId, so an existing row is
				// addressed by the value given to the form.
				if ( ! IsIns( ) )
				{
					A1355DCEduId = AV9DCEduId;
					AssignAttri("", false, "A1355DCEduId", StringUtil.LTrimStr( (decimal)(A1355DCEduId), 4, 0));
				}
			}
		}

		/// <summary>
		/// Reads the row for the current full key. When the read finds nothing, RcdFound169 is not
		/// set here and the A fields keep their earlier values.
		/// </summary>
		protected void Load45169( )
		{
			// Cursor 6 takes the four parent keys plus A1355DCEduId. These must be set first, for
			// example by standaloneModal.
			pr_default.execute(6, new Object[] {A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId, A1355DCEduId});
			if ( (pr_default.getStatus(6) != 101) )
			{
				RcdFound169 = 1;
				A1363DCEdCarrDe = T00458_A1363DCEdCarrDe[0];
				// The n flags record which nullable columns came back null: carrera text, level
				// order, observations, carrera id and area id.
				n1363DCEdCarrDe = T00458_n1363DCEdCarrDe[0];
				AssignAttri("", false, "A1363DCEdCarrDe", A1363DCEdCarrDe);
				A1360DCEdCompl = T00458_A1360DCEdCompl[0];
				AssignAttri("", false, "A1360DCEdCompl", A1360DCEdCompl);
				A1357DCEdNiDesc = T00458_A1357DCEdNiDesc[0];
				A1358DCEdNiForm = T00458_A1358DCEdNiForm[0];
				AssignAttri("", false, "A1358DCEdNiForm", A1358DCEdNiForm);
				A1369DCEdNiOrde = T00458_A1369DCEdNiOrde[0];
				n1369DCEdNiOrde = T00458_n1369DCEdNiOrde[0];
				A1370DCEdPideAr = T00458_A1370DCEdPideAr[0];
				A1359DCEdRD = T00458_A1359DCEdRD[0];
				AssignAttri("", false, "A1359DCEdRD", A1359DCEdRD);
				A1362DCCarrDesc = T00458_A1362DCCarrDesc[0];
				A1364DCEdObserv = T00458_A1364DCEdObserv[0];
				n1364DCEdObserv = T00458_n1364DCEdObserv[0];
				AssignAttri("", false, "A1364DCEdObserv", A1364DCEdObserv);
				A1368DCEdArDesc = T00458_A1368DCEdArDesc[0];
				A1356DCEdNiId = T00458_A1356DCEdNiId[0];
				AssignAttri("", false, "A1356DCEdNiId", StringUtil.LTrimStr( (decimal)(A1356DCEdNiId), 6, 0));
				A1361DCCarrId = T00458_A1361DCCarrId[0];
				n1361DCCarrId = T00458_n1361DCCarrId[0];
				AssignAttri("", false, "A1361DCCarrId", A1361DCCarrId);
				A1367DCEdArId = T00458_A1367DCEdArId[0];
				n1367DCEdArId = T00458_n1367DCEdArId[0];
				AssignAttri("", false, "A1367DCEdArId", StringUtil.LTrimStr( (decimal)(A1367DCEdArId), 6, 0));
				// The Z snapshot is taken only after every A field has been loaded, so it mirrors
				// the stored row.
				ZM45169( -24) ;
			}
			pr_default.close(6);
			// Runs whether or not a row was found, so control state and snapshots follow whatever
			// the A and O fields now hold.
			OnLoadActions45169( ) ;
		}

		/// <summary>
		/// Applies the rules that follow a load: which controls are enabled and visible, the audit
		/// snapshots, and the lookup texts.
		/// </summary>
		protected void OnLoadActions45169( )
		{
			// A PideAr value of "N" disables carrera entry. Any other value, including blank,
			// enables it.
			if ( StringUtil.StrCmp(A1370DCEdPideAr, "N") == 0 )
			{
				edtDCCarrId_Enabled = 0;
				AssignProp("", false, edtDCCarrId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDCCarrId_Enabled), 5, 0), true);
			}
			else
			{
				edtDCCarrId_Enabled = 1;
				AssignProp("", false, edtDCCarrId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDCCarrId_Enabled), 5, 0), true);
			}
			// The free-text carrera description shows only when the carrera id is "O" and PideAr
			// is "S". With PideAr blank, for example, neither branch runs and visibility keeps its
			// previous value.
			if ( ( StringUtil.StrCmp(A1361DCCarrId, "O") != 0 ) || ( StringUtil.StrCmp(A1370DCEdPideAr, "N") == 0 ) )
			{
				edtDCEdCarrDe_Visible = 0;
				AssignProp("", false, edtDCEdCarrDe_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDCEdCarrDe_Visible), 5, 0), true);
			}
			else
			{
				if ( ( StringUtil.StrCmp(A1361DCCarrId, "O") == 0 ) && ( StringUtil.StrCmp(A1370DCEdPideAr, "S") == 0 ) )
				{
					edtDCEdCarrDe_Visible = 1;
					AssignProp("", false, edtDCEdCarrDe_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDCEdCarrDe_Visible), 5, 0), true);
				}
			}
			// Level ids of 2 or below disable the area field, while 3 and above enable it.
			if ( A1356DCEdNiId <= 2 )
			{
				edtDCEdArId_Enabled = 0;
				AssignProp("", false, edtDCEdArId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDCEdArId_Enabled), 5, 0), true);
			}
			else
			{
				edtDCEdArId_Enabled = 1;
				AssignProp("", false, edtDCEdArId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDCEdArId_Enabled), 5, 0), true);
			}
			// The AV snapshots come from the O values, not the A values. S122 reports a field as
			// changed whenever its A value differs from these.
			AV11ADCEdNiId = O1356DCEdNiId;
			AssignAttri("", false, "AV11ADCEdNiId", StringUtil.LTrimStr( (decimal)(AV11ADCEdNiId), 6, 0));
			AV13ADCEdRD = O1359DCEdRD;
			AssignAttri("", false, "AV13ADCEdRD", AV13ADCEdRD);
			AV14ADCEdCompl = O1360DCEdCompl;
			AssignAttri("", false, "AV14ADCEdCompl", AV14ADCEdCompl);
			// For any carrera id other than "O", the carrera text is replaced by the catalog
			// description and marked not null. Only "O" keeps user text.
			if ( StringUtil.StrCmp(A1361DCCarrId, "O") != 0 )
			{
				A1363DCEdCarrDe = A1362DCCarrDesc;
				n1363DCEdCarrDe = false;
				AssignAttri("", false, "A1363DCEdCarrDe", A1363DCEdCarrDe);
			}
			AV15ADCCarrId = O1361DCCarrId;
			AssignAttri("", false, "AV15ADCCarrId", AV15ADCCarrId);
			AV16ADCEdObservaciones = O1364DCEdObserv;
			AssignAttri("", false, "AV16ADCEdObservaciones", AV16ADCEdObservaciones);
			AV12ADCEdArId = O1367DCEdArId;
			AssignAttri("", false, "AV12ADCEdArId", StringUtil.LTrimStr( (decimal)(AV12ADCEdArId), 6, 0));
			// Cursor 7 looks up the level description for the education type AV7TipoEdu and the
			// current level id.
			pr_default.execute(7, new Object[] {AV7TipoEdu, A1356DCEdNiId});
			// The text is cleared first, so a level with no match shows empty instead of an
			// earlier description.
			h1356DCEdNiId = "";
			if ( (pr_default.getStatus(7) != 101) )
			{
				h1356DCEdNiId = T00459_A1181NiDesc[0];
			}
			pr_default.close(7);
			AssignAttri("", false, "h1356DCEdNiId", h1356DCEdNiId);
			// The area and carrera lookup texts reuse the descriptions already joined into the
			// row, with no separate read.
			h1367DCEdArId = A1368DCEdArDesc;
			AssignAttri("", false, "h1367DCEdArId", h1367DCEdArId);
			h1361DCCarrId = A1362DCCarrDesc;
			AssignAttri("", false, "h1361DCCarrId", h1361DCCarrId);
		}
	}
}

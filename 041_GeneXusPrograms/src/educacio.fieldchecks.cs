/*
 * Server-side checks for the fields of an education record on the educacio web page. Each Valid_
 * handler reads one field and looks up related rows through numbered cursors on pr_default. It
 * reports problems through GX_msglist, AnyError and GX_FocusControl, switches other controls'
 * Enabled or Visible flags, and sends changed values back to the client with AssignAttri and
 * AssignProp. Fields typed as text (the h-prefixed members) are first matched by description to
 * get an id, and then a second cursor reads the row by that id. Valid_Arid and Valid_Carrid read
 * A1195NiPideArea, which Valid_Niid sets, so their results depend on the level already being
 * resolved.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Http;
using System.Data.SqlClient;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Security;
using System.Web;
using GeneXus.Search;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	public partial class educacio : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Resolves the education level from the typed text, filtered by AV9TipoEdu, then loads its
		/// description and flags and sets which career and area controls are usable.
		/// </summary>
		public void Valid_Niid( )
		{
			// Blank text means no level: the id becomes 0, and the required-level check further
			// down then reports an error.
			if (string.IsNullOrEmpty(StringUtil.RTrim( h1180NiId)))
			{
				A1180NiId = 0;
			}
			else
			{
				A1181NiDesc = h1180NiId;
				/* Using cursor T003754 */
				pr_default.execute(52, new Object[] {A1181NiDesc, AV9TipoEdu});
				// Takes the first matching row's id; status 101 from the cursor is treated as "no
				// row found".
				A1180NiId = T003754_A1180NiId[0];
				A1180NiId = T003754_A1180NiId[0];
				if ( (pr_default.getStatus(52) != 101) )
				{
					// A second matching row means the description does not pick out one level, so
					// an ambiguity message is raised.
					pr_default.readNext(52);
					if ( (pr_default.getStatus(52) != 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Nombre"}), 1, "NIID");
						AnyError = 1;
						GX_FocusControl = edtNiId_Internalname;
					}
				}
				else
				{
				}
				pr_default.close(52);
			}
			AssignAttri("", false, "h1180NiId", h1180NiId);
			/* Using cursor T003755 */
			pr_default.execute(53, new Object[] {A1180NiId});
			// The second lookup is by id; no row means the level does not exist.
			if ( (pr_default.getStatus(53) == 101) )
			{
				GX_msglist.addItem("No existe 'Nivel de educación'.", "ForeignKeyNotFound", 1, "NIID");
				AnyError = 1;
				GX_FocusControl = edtNiId_Internalname;
			}
			A1181NiDesc = T003755_A1181NiDesc[0];
			A1194NiFormal = T003755_A1194NiFormal[0];
			A1195NiPideArea = T003755_A1195NiPideArea[0];
			pr_default.close(53);
			// Only the "N" case changes career visibility; other values re-enable the career field
			// but leave the label and help image as they were.
			if ( StringUtil.StrCmp(A1195NiPideArea, "N") == 0 )
			{
				edtCarrId_Enabled = 0;
			}
			else
			{
				edtCarrId_Enabled = 1;
			}
			if ( StringUtil.StrCmp(A1195NiPideArea, "N") == 0 )
			{
				lblTextblockeducarrdesc_Visible = 0;
			}
			if ( StringUtil.StrCmp(A1195NiPideArea, "N") == 0 )
			{
				imgHelpcarrera_Visible = 0;
			}
			// Levels with id 2 or lower turn off the area field. For example, id 2 disables and
			// hides the area controls, while id 3 enables the field.
			if ( A1180NiId <= 2 )
			{
				edtArId_Enabled = 0;
			}
			else
			{
				edtArId_Enabled = 1;
			}
			if ( A1180NiId <= 2 )
			{
				lblTextblockedcompl2_Visible = 0;
			}
			if ( A1180NiId <= 2 )
			{
				imgHelparea_Visible = 0;
			}
			// AV22ANiId takes the value held in O1180NiId, which Valid_Edobservac refreshes from
			// the current id.
			AV22ANiId = O1180NiId;
			if ( 0 == A1180NiId )
			{
				GX_msglist.addItem("Debe indicar nivel", 1, "NIID");
				AnyError = 1;
				GX_FocusControl = edtNiId_Internalname;
			}
			dynload_actions();
			// NToC with width 6 and 0 decimals followed by LTrim turns id 15 into "15".
			AssignAttri("", false, "A1180NiId", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1180NiId), 6, 0, ".", "")));
			AssignAttri("", false, "A1181NiDesc", StringUtil.RTrim( A1181NiDesc));
			AssignAttri("", false, "A1194NiFormal", StringUtil.RTrim( A1194NiFormal));
			AssignAttri("", false, "A1195NiPideArea", StringUtil.RTrim( A1195NiPideArea));
			AssignProp("", false, edtCarrId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarrId_Enabled), 5, 0), true);
			AssignProp("", false, lblTextblockeducarrdesc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockeducarrdesc_Visible), 5, 0), true);
			AssignProp("", false, imgHelpcarrera_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgHelpcarrera_Visible), 5, 0), true);
			AssignProp("", false, edtArId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtArId_Enabled), 5, 0), true);
			AssignProp("", false, lblTextblockedcompl2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockedcompl2_Visible), 5, 0), true);
			AssignProp("", false, imgHelparea_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgHelparea_Visible), 5, 0), true);
			AssignAttri("", false, "AV22ANiId", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV22ANiId), 6, 0, ".", "")));
			AssignAttri("", false, "h1180NiId", StringUtil.RTrim( h1180NiId));
		}

		/// <summary>
		/// Applies the completion status from the combo. These rules apply only when AV9TipoEdu is
		/// "F".
		/// </summary>
		public void Valid_Edcompl( )
		{
			A1187EdCompl = cmbEdCompl.CurrentValue;
			n1186EdFinaliza = false;
			n1188EdUltAprob = false;
			// Status "E" blanks and locks the finish year. For example, EdCompl "E" with TipoEdu
			// "F" sets A1186EdFinaliza to 0 and disables its field.
			if ( ( StringUtil.StrCmp(A1187EdCompl, "E") == 0 ) && ( StringUtil.StrCmp(AV9TipoEdu, "F") == 0 ) )
			{
				edtEdFinaliza_Enabled = 0;
			}
			else
			{
				edtEdFinaliza_Enabled = 1;
			}
			if ( ( StringUtil.StrCmp(A1187EdCompl, "E") == 0 ) && ( StringUtil.StrCmp(AV9TipoEdu, "F") == 0 ) )
			{
				A1186EdFinaliza = 0;
				n1186EdFinaliza = false;
			}
			// Status "C" locks the last-approved number and its type combo, and clears the number
			// to 0.
			if ( ( StringUtil.StrCmp(A1187EdCompl, "C") == 0 ) && ( StringUtil.StrCmp(AV9TipoEdu, "F") == 0 ) )
			{
				edtEdUltAprob_Enabled = 0;
			}
			else
			{
				edtEdUltAprob_Enabled = 1;
			}
			if ( ( StringUtil.StrCmp(A1187EdCompl, "C") == 0 ) && ( StringUtil.StrCmp(AV9TipoEdu, "F") == 0 ) )
			{
				cmbEdUltAprTi.Enabled = 0;
			}
			else
			{
				cmbEdUltAprTi.Enabled = 1;
			}
			if ( ( StringUtil.StrCmp(A1187EdCompl, "C") == 0 ) && ( StringUtil.StrCmp(AV9TipoEdu, "F") == 0 ) )
			{
				A1188EdUltAprob = 0;
				n1188EdUltAprob = false;
			}
			AV15AEdCompl = O1187EdCompl;
			// With TipoEdu "F", an empty status is rejected. Other education types may leave it
			// blank.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A1187EdCompl)) && ( StringUtil.StrCmp(AV9TipoEdu, "F") == 0 ) )
			{
				GX_msglist.addItem("Debe indicar si el nivel está completo, incompleto o cursando", 1, "EDCOMPL");
				AnyError = 1;
				GX_FocusControl = cmbEdCompl_Internalname;
			}
			dynload_actions();
			AssignProp("", false, edtEdFinaliza_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEdFinaliza_Enabled), 5, 0), true);
			AssignAttri("", false, "A1186EdFinaliza", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1186EdFinaliza), 4, 0, ".", "")));
			AssignProp("", false, edtEdUltAprob_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEdUltAprob_Enabled), 5, 0), true);
			AssignProp("", false, cmbEdUltAprTi_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbEdUltAprTi.Enabled), 5, 0), true);
			AssignAttri("", false, "A1188EdUltAprob", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1188EdUltAprob), 2, 0, ".", "")));
			AssignAttri("", false, "AV15AEdCompl", StringUtil.RTrim( AV15AEdCompl));
		}

		/// <summary>
		/// Resolves the nullable country of education from typed text. n1448PaiIdEdu tracks whether
		/// the id is null.
		/// </summary>
		public void Valid_Paiidedu( )
		{
			n1448PaiIdEdu = false;
			if (string.IsNullOrEmpty(StringUtil.RTrim( h1448PaiIdEdu)))
			{
				A1448PaiIdEdu = "";
				n1448PaiIdEdu = false;
				// Blank text leaves an empty id that is marked null, so the foreign-key check
				// below can skip it.
				n1448PaiIdEdu = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A1448PaiIdEdu))) ? true : false);
			}
			else
			{
				A1449PaiNomEdu = h1448PaiIdEdu;
				/* Using cursor T003756 */
				pr_default.execute(54, new Object[] {A1449PaiNomEdu});
				A1448PaiIdEdu = T003756_A1448PaiIdEdu[0];
				n1448PaiIdEdu = T003756_n1448PaiIdEdu[0];
				A1448PaiIdEdu = T003756_A1448PaiIdEdu[0];
				n1448PaiIdEdu = T003756_n1448PaiIdEdu[0];
				if ( (pr_default.getStatus(54) != 101) )
				{
					pr_default.readNext(54);
					if ( (pr_default.getStatus(54) != 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Nombre pais educacion"}), 1, "PAIIDEDU");
						AnyError = 1;
						GX_FocusControl = edtPaiIdEdu_Internalname;
					}
				}
				else
				{
				}
				pr_default.close(54);
			}
			AssignAttri("", false, "h1448PaiIdEdu", h1448PaiIdEdu);
			/* Using cursor T003757 */
			pr_default.execute(55, new Object[] {n1448PaiIdEdu, A1448PaiIdEdu});
			if ( (pr_default.getStatus(55) == 101) )
			{
				// The not-found error is suppressed when both id and name are empty, or when the
				// id is empty and flagged null. Only a non-empty id that has no row fails.
				if ( !( String.IsNullOrEmpty(StringUtil.RTrim( A1448PaiIdEdu)) && String.IsNullOrEmpty(StringUtil.RTrim( A1449PaiNomEdu)) || ( String.IsNullOrEmpty(StringUtil.RTrim( A1448PaiIdEdu)) && n1448PaiIdEdu ) ) )
				{
					GX_msglist.addItem("No existe 'Pais Educacion'.", "ForeignKeyNotFound", 1, "PAIIDEDU");
					AnyError = 1;
					GX_FocusControl = edtPaiIdEdu_Internalname;
				}
			}
			A1449PaiNomEdu = T003757_A1449PaiNomEdu[0];
			pr_default.close(55);
			dynload_actions();
			AssignAttri("", false, "A1448PaiIdEdu", StringUtil.RTrim( A1448PaiIdEdu));
			AssignAttri("", false, "A1449PaiNomEdu", StringUtil.RTrim( A1449PaiNomEdu));
			AssignAttri("", false, "h1448PaiIdEdu", StringUtil.RTrim( h1448PaiIdEdu));
		}

		/// <summary>
		/// Resolves the optional knowledge area from typed text. It follows the same nullable
		/// pattern as the country, with 0 as the empty id.
		/// </summary>
		public void Valid_Arid( )
		{
			n1196ArId = false;
			if (string.IsNullOrEmpty(StringUtil.RTrim( h1196ArId)))
			{
				A1196ArId = 0;
				n1196ArId = false;
				n1196ArId = ((0==A1196ArId) ? true : false);
			}
			else
			{
				A1197ArDesc = h1196ArId;
				/* Using cursor T003758 */
				pr_default.execute(56, new Object[] {A1197ArDesc});
				A1196ArId = T003758_A1196ArId[0];
				n1196ArId = T003758_n1196ArId[0];
				A1196ArId = T003758_A1196ArId[0];
				n1196ArId = T003758_n1196ArId[0];
				if ( (pr_default.getStatus(56) != 101) )
				{
					pr_default.readNext(56);
					if ( (pr_default.getStatus(56) != 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Nombre"}), 1, "ARID");
						AnyError = 1;
						GX_FocusControl = edtArId_Internalname;
					}
				}
				else
				{
					// When the description finds no row, the null flag is worked out again from
					// the id, so an id of 0 counts as null.
					n1196ArId = ((0==A1196ArId) ? true : false);
				}
				pr_default.close(56);
			}
			AssignAttri("", false, "h1196ArId", h1196ArId);
			/* Using cursor T003759 */
			pr_default.execute(57, new Object[] {n1196ArId, A1196ArId});
			if ( (pr_default.getStatus(57) == 101) )
			{
				// An id of 0 with an empty description, or 0 marked null, is accepted as "no
				// area". A non-zero id with no row raises the error.
				if ( ! ( (0==A1196ArId) && String.IsNullOrEmpty(StringUtil.RTrim( A1197ArDesc)) || (0==A1196ArId) && n1196ArId ) )
				{
					GX_msglist.addItem("No existe 'Área de conocimiento'.", "ForeignKeyNotFound", 1, "ARID");
					AnyError = 1;
					GX_FocusControl = edtArId_Internalname;
				}
			}
			A1197ArDesc = T003759_A1197ArDesc[0];
			pr_default.close(57);
			AV11AArId = O1196ArId;
			// The area is required only when the level's PideArea flag is "S". For example, id 0
			// with PideArea "S" fails, and id 0 with "N" passes.
			if ( ( A1196ArId == 0 ) && ( StringUtil.StrCmp(A1195NiPideArea, "S") == 0 ) )
			{
				GX_msglist.addItem("Debe indicar área de conocimiento", 1, "ARID");
				AnyError = 1;
				GX_FocusControl = edtArId_Internalname;
			}
			dynload_actions();
			AssignAttri("", false, "A1196ArId", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1196ArId), 6, 0, ".", "")));
			AssignAttri("", false, "A1197ArDesc", StringUtil.RTrim( A1197ArDesc));
			AssignAttri("", false, "AV11AArId", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11AArId), 6, 0, ".", "")));
			AssignAttri("", false, "h1196ArId", StringUtil.RTrim( h1196ArId));
		}

		/// <summary>
		/// Resolves the institution from typed text and decides whether free-text entry of the
		/// institution name is offered.
		/// </summary>
		public void Valid_Insid( )
		{
			if (string.IsNullOrEmpty(StringUtil.RTrim( h1173InsId)))
			{
				A1173InsId = "";
			}
			else
			{
				A1174InsDesc = h1173InsId;
				/* Using cursor T003760 */
				pr_default.execute(58, new Object[] {A1174InsDesc});
				A1173InsId = T003760_A1173InsId[0];
				A1173InsId = T003760_A1173InsId[0];
				// A second row with the same description is reported as ambiguous, as in the other
				// lookups.
				if ( (pr_default.getStatus(58) != 101) )
				{
					pr_default.readNext(58);
					if ( (pr_default.getStatus(58) != 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Descripción"}), 1, "INSID");
						AnyError = 1;
						GX_FocusControl = edtInsId_Internalname;
					}
				}
				else
				{
				}
				pr_default.close(58);
			}
			AssignAttri("", false, "h1173InsId", h1173InsId);
			/* Using cursor T003761 */
			pr_default.execute(59, new Object[] {A1173InsId});
			if ( (pr_default.getStatus(59) == 101) )
			{
				GX_msglist.addItem("No existe 'Institución'.", "ForeignKeyNotFound", 1, "INSID");
				AnyError = 1;
				GX_FocusControl = edtInsId_Internalname;
			}
			A1174InsDesc = T003761_A1174InsDesc[0];
			pr_default.close(59);
			// For any institution other than "O", its catalogue description is copied into
			// A1183EduInsDesc. With "O", the value the user entered is kept.
			if ( StringUtil.StrCmp(A1173InsId, "O") == 0 )
			{
			}
			else
			{
				A1183EduInsDesc = A1174InsDesc;
			}
			// The free-text institution field is shown only for "O" and hidden for every other id.
			if ( StringUtil.StrCmp(A1173InsId, "O") != 0 )
			{
				edtEduInsDesc_Visible = 0;
			}
			else
			{
				if ( StringUtil.StrCmp(A1173InsId, "O") == 0 )
				{
					edtEduInsDesc_Visible = 1;
				}
			}
			AV21AInsId = O1173InsId;
			// An empty institution is rejected. The message asks the user to choose an institution
			// or the "not given" entry.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A1173InsId)) )
			{
				GX_msglist.addItem("Debe indicar una institución o \"NO INDICADA\"", 1, "INSID");
				AnyError = 1;
				GX_FocusControl = edtInsId_Internalname;
			}
			dynload_actions();
			AssignAttri("", false, "A1173InsId", StringUtil.RTrim( A1173InsId));
			AssignAttri("", false, "A1174InsDesc", StringUtil.RTrim( A1174InsDesc));
			AssignAttri("", false, "A1183EduInsDesc", StringUtil.RTrim( A1183EduInsDesc));
			AssignProp("", false, edtEduInsDesc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEduInsDesc_Visible), 5, 0), true);
			AssignAttri("", false, "AV21AInsId", StringUtil.RTrim( AV21AInsId));
			AssignAttri("", false, "h1173InsId", StringUtil.RTrim( h1173InsId));
		}

		/// <summary>
		/// Resolves the optional career from typed text, which is nullable like the country, and
		/// sets whether the free-text career field is shown.
		/// </summary>
		public void Valid_Carrid( )
		{
			n1171CarrId = false;
			n1184EduCarrDes = false;
			if (string.IsNullOrEmpty(StringUtil.RTrim( h1171CarrId)))
			{
				A1171CarrId = "";
				n1171CarrId = false;
				n1171CarrId = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A1171CarrId))) ? true : false);
			}
			else
			{
				A1172CarrDesc = h1171CarrId;
				/* Using cursor T003762 */
				pr_default.execute(60, new Object[] {A1172CarrDesc});
				A1171CarrId = T003762_A1171CarrId[0];
				n1171CarrId = T003762_n1171CarrId[0];
				A1171CarrId = T003762_A1171CarrId[0];
				n1171CarrId = T003762_n1171CarrId[0];
				if ( (pr_default.getStatus(60) != 101) )
				{
					pr_default.readNext(60);
					if ( (pr_default.getStatus(60) != 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Nombre"}), 1, "CARRID");
						AnyError = 1;
						GX_FocusControl = edtCarrId_Internalname;
					}
				}
				else
				{
					// No matching description: the null flag follows whether the id is empty.
					n1171CarrId = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A1171CarrId))) ? true : false);
				}
				pr_default.close(60);
			}
			AssignAttri("", false, "h1171CarrId", h1171CarrId);
			/* Using cursor T003763 */
			pr_default.execute(61, new Object[] {n1171CarrId, A1171CarrId});
			if ( (pr_default.getStatus(61) == 101) )
			{
				// The not-found error is skipped for an empty id with an empty description, or an
				// empty id flagged null.
				if ( !( String.IsNullOrEmpty(StringUtil.RTrim( A1171CarrId)) && String.IsNullOrEmpty(StringUtil.RTrim( A1172CarrDesc)) || (String.IsNullOrEmpty(StringUtil.RTrim( A1171CarrId)) && n1171CarrId) ) )
				{
					GX_msglist.addItem("No existe 'Carrera'.", "ForeignKeyNotFound", 1, "CARRID");
					AnyError = 1;
					GX_FocusControl = edtCarrId_Internalname;
				}
			}
			A1172CarrDesc = T003763_A1172CarrDesc[0];
			pr_default.close(61);
			// Free-text career is shown only for id "O" when the level's PideArea is "S". It is
			// hidden when the id is not "O" or PideArea is "N". Any other PideArea value with "O"
			// leaves visibility unchanged.
			if ( ( StringUtil.StrCmp(A1171CarrId, "O") != 0 ) || ( StringUtil.StrCmp(A1195NiPideArea, "N") == 0 ) )
			{
				edtEduCarrDes_Visible = 0;
			}
			else
			{
				if ( ( StringUtil.StrCmp(A1171CarrId, "O") == 0 ) && ( StringUtil.StrCmp(A1195NiPideArea, "S") == 0 ) )
				{
					edtEduCarrDes_Visible = 1;
				}
			}
			// As with institution, a non-"O" career copies its catalogue description into
			// A1184EduCarrDes and marks it non-null.
			if ( StringUtil.StrCmp(A1171CarrId, "O") == 0 )
			{
			}
			else
			{
				A1184EduCarrDes = A1172CarrDesc;
				n1184EduCarrDes = false;
			}
			AV12ACarrId = O1171CarrId;
			dynload_actions();
			AssignAttri("", false, "A1171CarrId", StringUtil.RTrim( A1171CarrId));
			AssignAttri("", false, "A1172CarrDesc", StringUtil.RTrim( A1172CarrDesc));
			AssignProp("", false, edtEduCarrDes_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEduCarrDes_Visible), 5, 0), true);
			AssignAttri("", false, "A1184EduCarrDes", StringUtil.RTrim( A1184EduCarrDes));
			AssignAttri("", false, "AV12ACarrId", StringUtil.RTrim( AV12ACarrId));
			AssignAttri("", false, "h1171CarrId", StringUtil.RTrim( h1171CarrId));
		}

		/// <summary>
		/// Marks the start year as non-null and copies its O value into AV17AEdInicio for the
		/// client.
		/// </summary>
		public void Valid_Edinicio( )
		{
			n1185EdInicio = false;
			AV17AEdInicio = O1185EdInicio;
			dynload_actions();
			AssignAttri("", false, "AV17AEdInicio", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17AEdInicio), 4, 0, ".", "")));
		}

		/// <summary>
		/// Checks that the start year is not after the finish year, and treats a finish year of 0
		/// as not yet set.
		/// </summary>
		public void Valid_Edfinaliza( )
		{
			n1186EdFinaliza = false;
			n1185EdInicio = false;
			AV16AEdFinalizacion = O1186EdFinaliza;
			// For example, start 10 with finish 8 fails, start 8 with finish 10 passes, and any
			// start with finish 0 passes.
			if ( ! ( ( A1185EdInicio <= A1186EdFinaliza ) || ( 0 == A1186EdFinaliza ) ) )
			{
				GX_msglist.addItem("Año inicio debe ser menor o igual que Año Finalización", 1, "EDFINALIZA");
				AnyError = 1;
				GX_FocusControl = edtEdFinaliza_Internalname;
			}
			dynload_actions();
			AssignAttri("", false, "AV16AEdFinalizacion", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16AEdFinalizacion), 4, 0, ".", "")));
		}

		/// <summary>
		/// Marks the last-approved number as non-null and sends its O value to the client through
		/// AV19AEdUltAprob.
		/// </summary>
		public void Valid_Edultaprob( )
		{
			n1188EdUltAprob = false;
			AV19AEdUltAprob = O1188EdUltAprob;
			dynload_actions();
			AssignAttri("", false, "AV19AEdUltAprob", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV19AEdUltAprob), 2, 0, ".", "")));
		}

		/// <summary>
		/// Reads the last-approved type from its combo and rebuilds the display text from the
		/// number and the type.
		/// </summary>
		public void Valid_Edultaprti( )
		{
			n1188EdUltAprob = false;
			A1200EdUltAprTi = cmbEdUltAprTi.CurrentValue;
			GXt_char3 = A1201EdTxtUltAp;
			// ultaprotexto gets the number and type and returns the text through GXt_char3, which
			// is then stored in A1201EdTxtUltAp.
			new ultaprotexto(context ).execute(  A1188EdUltAprob,  A1200EdUltAprTi, out  GXt_char3) ;
			A1201EdTxtUltAp = GXt_char3;
			AV20AEdUltAprTipo = O1200EdUltAprTi;
			// A type is required only when the number is non-zero. For example, number 3 with an
			// empty type fails, and number 0 with an empty type passes.
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1200EdUltAprTi)) || ( 0 == A1188EdUltAprob ) ) )
			{
				GX_msglist.addItem("Debe indicar Año o Semestre", 1, "EDULTAPRTI");
				AnyError = 1;
				GX_FocusControl = cmbEdUltAprTi_Internalname;
			}
			dynload_actions();
			AssignAttri("", false, "A1201EdTxtUltAp", StringUtil.RTrim( A1201EdTxtUltAp));
			AssignAttri("", false, "AV20AEdUltAprTipo", StringUtil.RTrim( AV20AEdUltAprTipo));
		}

		/// <summary>
		/// Marks the approved-subjects count as non-null and sends its O value to the client
		/// through AV14AEdCntMatApr.
		/// </summary>
		public void Valid_Edcntmatap( )
		{
			n1199EdCntMatAp = false;
			AV14AEdCntMatApr = O1199EdCntMatAp;
			dynload_actions();
			AssignAttri("", false, "AV14AEdCntMatApr", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14AEdCntMatApr), 2, 0, ".", "")));
		}

		/// <summary>
		/// Marks the course hours as non-null and sends its O value to the client through
		/// AV13AEdCargaHoraria.
		/// </summary>
		public void Valid_Edcargahor( )
		{
			n1189EdCargaHor = false;
			AV13AEdCargaHoraria = O1189EdCargaHor;
			dynload_actions();
			AssignAttri("", false, "AV13AEdCargaHoraria", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13AEdCargaHoraria), 4, 0, ".", "")));
		}

		/// <summary>
		/// Handler for the observations field. It re-reads both combos, clears the null flags of
		/// the nullable fields, and copies every current A value into its O counterpart. After
		/// that, the O value each handler reads equals the value current at this call.
		/// </summary>
		public void Valid_Edobservac( )
		{
			n1196ArId = false;
			A1187EdCompl = cmbEdCompl.CurrentValue;
			n1171CarrId = false;
			n1185EdInicio = false;
			n1186EdFinaliza = false;
			n1188EdUltAprob = false;
			A1200EdUltAprTi = cmbEdUltAprTi.CurrentValue;
			n1199EdCntMatAp = false;
			n1189EdCargaHor = false;
			n1191EdObservac = false;
			// This must come before O1191EdObservac is overwritten on the next line. Otherwise
			// AV18AEdObservaciones would receive the new observation and not the earlier O value.
			AV18AEdObservaciones = O1191EdObservac;
			O1191EdObservac = A1191EdObservac;
			n1191EdObservac = false;
			O1189EdCargaHor = A1189EdCargaHor;
			n1189EdCargaHor = false;
			O1199EdCntMatAp = A1199EdCntMatAp;
			n1199EdCntMatAp = false;
			O1200EdUltAprTi = A1200EdUltAprTi;
			O1188EdUltAprob = A1188EdUltAprob;
			n1188EdUltAprob = false;
			O1186EdFinaliza = A1186EdFinaliza;
			n1186EdFinaliza = false;
			O1185EdInicio = A1185EdInicio;
			n1185EdInicio = false;
			O1171CarrId = A1171CarrId;
			n1171CarrId = false;
			O1187EdCompl = A1187EdCompl;
			O1173InsId = A1173InsId;
			O1196ArId = A1196ArId;
			n1196ArId = false;
			O1180NiId = A1180NiId;
			dynload_actions();
			AssignAttri("", false, "AV18AEdObservaciones", StringUtil.RTrim( AV18AEdObservaciones));
		}

		/// <summary>
		/// Tells the framework that this page handles events through Ajax requests.
		/// </summary>
		public override bool SupportAjaxEvent()
		{
			return true ;
		}

		/// <summary>
		/// The "Warn" value is returned as the page's Ajax session-timeout behaviour.
		/// </summary>
		public override string AjaxOnSessionTimeout( )
		{
			return "Warn";
		}

	}

}

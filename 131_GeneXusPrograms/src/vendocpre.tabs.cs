/*
 * Keeps a six-tab page in step with the active tab number held in AV35TabActual, and provides two
 * helpers that show or hide optional controls. S142 first turns a tab value of 0 into 1. For
 * values 1 to 6 it then gives the matching button the selected class and a light background, gives
 * every other button the disabled class and a darker blue, and makes only the matching table
 * visible. It ends by calling S152, which writes the tab number into the web session. S132 and
 * S122 each show or hide an input and its label together, based on AV17ModoPrueba and
 * AV38metodoEnvio. Every change is made to a field and then sent with AssignProp or AssignAttri,
 * and each routine starts by clearing the shared returnInSub flag.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class vendocpre : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
	/// <summary>
	/// Shows the edtavCorreopruebas input and the lblTbdestprueba label only when AV17ModoPrueba is
	/// exactly 1, and hides both for any other value. The two controls therefore always share the
	/// same visibility.
	/// </summary>
	protected void S132( )
	{
		/* 'TABLAS PRUEBAS' Routine */
		returnInSub = false;
		// The test is strict equality, so 0, 2 or a negative value all take the hiding branch.
		if ( AV17ModoPrueba == 1 )
		{
			// Setting the field changes only the server-side value. The AssignProp that follows
			// sends the new Visible value to the page as text, which LTrimStr builds with up to 5
			// digits, no decimals and no leading spaces, so 1 becomes "1".
			edtavCorreopruebas_Visible = 1;
			AssignProp("", false, edtavCorreopruebas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCorreopruebas_Visible), 5, 0), true);
			// The label is switched right after its input, using the same field-then-AssignProp
			// pair, so both reach the page in one pass.
			lblTbdestprueba_Visible = 1;
			AssignProp("", false, lblTbdestprueba_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbdestprueba_Visible), 5, 0), true);
		}
		else
		{
			// The hidden state is 0, sent as "0". Both controls are switched in the same order as
			// in the showing branch.
			edtavCorreopruebas_Visible = 0;
			AssignProp("", false, edtavCorreopruebas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCorreopruebas_Visible), 5, 0), true);
			// Hiding the label as well keeps it from standing beside a hidden input.
			lblTbdestprueba_Visible = 0;
			AssignProp("", false, lblTbdestprueba_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbdestprueba_Visible), 5, 0), true);
		}
	}

	/// <summary>
	/// Stores the current tab in the web session under the key "Vencimientos", so the value lasts
	/// beyond this request for the rest of the session.
	/// </summary>
	protected void S152( )
	{
		/* 'GRABARESTADO TAB' Routine */
		returnInSub = false;
		// StringUtil.Str with length 1 and no decimals writes tab 3 as "3", a width that fits the
		// tab values 1 to 6 handled by S142. S142 calls this only after turning 0 into 1, so a 0
		// is saved as "1". A value outside 0 to 6 is saved as it stands, even though no tab is
		// drawn for it.
		AV32WebSession.Set("Vencimientos", StringUtil.Str( (decimal)(AV35TabActual), 1, 0));
	}

	/// <summary>
	/// Brings the buttons and tables in line with AV35TabActual and then saves the tab through
	/// S152. Each matching branch writes all six buttons (class and background colour) and all six
	/// tables, so the result does not depend on which tab was showing before. A value above 6 or
	/// below 0 matches no branch and leaves every control unchanged.
	/// </summary>
	protected void S142( )
	{
		/* 'REFRESCAR TABS' Routine */
		returnInSub = false;
		// A value of 0 is treated as the first tab.
		if ( AV35TabActual == 0 )
		{
			// It is corrected before the branches run, so the tab-1 branch below draws it in the
			// same call.
			AV35TabActual = 1;
			// AssignAttri sends the corrected value to the page as "1", so the page variable
			// agrees with the tab drawn below.
			AssignAttri("", false, "AV35TabActual", StringUtil.Str( (decimal)(AV35TabActual), 1, 0));
		}
		// Tab 1 makes remitente the active button and table. The selected button uses RGB(224,
		// 255, 255) and the others RGB(158, 214, 255). The same two colours and class names appear
		// in every branch, so any change to the look must be made in all six.
		if ( AV35TabActual == 1 )
		{
			bttButtonremitente_Class = "ActionButtonSelected";
			AssignProp("", false, bttButtonremitente_Internalname, "Class", bttButtonremitente_Class, true);
			// GXUtil.RGB yields a single numeric colour. LTrimStr sends it as text with room for 9
			// digits, since such a value can be far longer than the 5 digits used for visibility.
			bttButtonremitente_Backcolor = GXUtil.RGB( 224, 255, 255);
			AssignProp("", false, bttButtonremitente_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonremitente_Backcolor), 9, 0), true);
			// Class and background are always set as a pair for each button, so a disabled button
			// never keeps the light colour left over from an earlier tab.
			bttButtondestinatario_Class = "ActionButtonDisabled";
			AssignProp("", false, bttButtondestinatario_Internalname, "Class", bttButtondestinatario_Class, true);
			bttButtondestinatario_Backcolor = GXUtil.RGB( 158, 214, 255);
			AssignProp("", false, bttButtondestinatario_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtondestinatario_Backcolor), 9, 0), true);
			bttButtoncorreo_Class = "ActionButtonDisabled";
			AssignProp("", false, bttButtoncorreo_Internalname, "Class", bttButtoncorreo_Class, true);
			bttButtoncorreo_Backcolor = GXUtil.RGB( 158, 214, 255);
			AssignProp("", false, bttButtoncorreo_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtoncorreo_Backcolor), 9, 0), true);
			bttButtonpreferencias_Class = "ActionButtonDisabled";
			AssignProp("", false, bttButtonpreferencias_Internalname, "Class", bttButtonpreferencias_Class, true);
			bttButtonpreferencias_Backcolor = GXUtil.RGB( 158, 214, 255);
			AssignProp("", false, bttButtonpreferencias_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonpreferencias_Backcolor), 9, 0), true);
			bttButtoncumple_Class = "ActionButtonDisabled";
			AssignProp("", false, bttButtoncumple_Internalname, "Class", bttButtoncumple_Class, true);
			bttButtoncumple_Backcolor = GXUtil.RGB( 158, 214, 255);
			AssignProp("", false, bttButtoncumple_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtoncumple_Backcolor), 9, 0), true);
			bttButtonevaluaciones_Class = "ActionButtonDisabled";
			AssignProp("", false, bttButtonevaluaciones_Internalname, "Class", bttButtonevaluaciones_Class, true);
			bttButtonevaluaciones_Backcolor = GXUtil.RGB( 158, 214, 255);
			AssignProp("", false, bttButtonevaluaciones_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonevaluaciones_Backcolor), 9, 0), true);
			// Only the active tab's table gets Visible 1. The other five are set to 0 explicitly,
			// even if they were already hidden, so that any table shown for an earlier tab is
			// cleared.
			tblTableremitente_Visible = 1;
			AssignProp("", false, tblTableremitente_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableremitente_Visible), 5, 0), true);
			// The destinatario table is hidden here and shown only in the tab-2 branch.
			tblTabledestinatario_Visible = 0;
			AssignProp("", false, tblTabledestinatario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledestinatario_Visible), 5, 0), true);
			tblTablecorreo_Visible = 0;
			AssignProp("", false, tblTablecorreo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablecorreo_Visible), 5, 0), true);
			tblTablepreferencias_Visible = 0;
			AssignProp("", false, tblTablepreferencias_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablepreferencias_Visible), 5, 0), true);
			tblTablecumple_Visible = 0;
			AssignProp("", false, tblTablecumple_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablecumple_Visible), 5, 0), true);
			tblTableevaluaciones_Visible = 0;
			AssignProp("", false, tblTableevaluaciones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableevaluaciones_Visible), 5, 0), true);
		}
		else
		{
			// Tab 2 mirrors tab 1, with destinatario as the active button and table.
			if ( AV35TabActual == 2 )
			{
				bttButtonremitente_Class = "ActionButtonDisabled";
				AssignProp("", false, bttButtonremitente_Internalname, "Class", bttButtonremitente_Class, true);
				bttButtonremitente_Backcolor = GXUtil.RGB( 158, 214, 255);
				AssignProp("", false, bttButtonremitente_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonremitente_Backcolor), 9, 0), true);
				// destinatario takes ActionButtonSelected and the light background. remitente, set
				// just above, drops back to disabled.
				bttButtondestinatario_Class = "ActionButtonSelected";
				AssignProp("", false, bttButtondestinatario_Internalname, "Class", bttButtondestinatario_Class, true);
				bttButtondestinatario_Backcolor = GXUtil.RGB( 224, 255, 255);
				AssignProp("", false, bttButtondestinatario_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtondestinatario_Backcolor), 9, 0), true);
				bttButtoncorreo_Class = "ActionButtonDisabled";
				AssignProp("", false, bttButtoncorreo_Internalname, "Class", bttButtoncorreo_Class, true);
				bttButtoncorreo_Backcolor = GXUtil.RGB( 158, 214, 255);
				AssignProp("", false, bttButtoncorreo_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtoncorreo_Backcolor), 9, 0), true);
				bttButtonpreferencias_Class = "ActionButtonDisabled";
				AssignProp("", false, bttButtonpreferencias_Internalname, "Class", bttButtonpreferencias_Class, true);
				bttButtonpreferencias_Backcolor = GXUtil.RGB( 158, 214, 255);
				AssignProp("", false, bttButtonpreferencias_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonpreferencias_Backcolor), 9, 0), true);
				bttButtoncumple_Class = "ActionButtonDisabled";
				AssignProp("", false, bttButtoncumple_Internalname, "Class", bttButtoncumple_Class, true);
				bttButtoncumple_Backcolor = GXUtil.RGB( 158, 214, 255);
				AssignProp("", false, bttButtoncumple_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtoncumple_Backcolor), 9, 0), true);
				bttButtonevaluaciones_Class = "ActionButtonDisabled";
				AssignProp("", false, bttButtonevaluaciones_Internalname, "Class", bttButtonevaluaciones_Class, true);
				bttButtonevaluaciones_Backcolor = GXUtil.RGB( 158, 214, 255);
				AssignProp("", false, bttButtonevaluaciones_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonevaluaciones_Backcolor), 9, 0), true);
				tblTableremitente_Visible = 0;
				AssignProp("", false, tblTableremitente_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableremitente_Visible), 5, 0), true);
				// The destinatario table is the one made visible. The remaining five are hidden as
				// in every branch.
				tblTabledestinatario_Visible = 1;
				AssignProp("", false, tblTabledestinatario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledestinatario_Visible), 5, 0), true);
				tblTablecorreo_Visible = 0;
				AssignProp("", false, tblTablecorreo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablecorreo_Visible), 5, 0), true);
				tblTablepreferencias_Visible = 0;
				AssignProp("", false, tblTablepreferencias_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablepreferencias_Visible), 5, 0), true);
				tblTablecumple_Visible = 0;
				AssignProp("", false, tblTablecumple_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablecumple_Visible), 5, 0), true);
				tblTableevaluaciones_Visible = 0;
				AssignProp("", false, tblTableevaluaciones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableevaluaciones_Visible), 5, 0), true);
			}
			else
			{
				// Tab 3 makes correo the active button and table.
				if ( AV35TabActual == 3 )
				{
					bttButtonremitente_Class = "ActionButtonDisabled";
					AssignProp("", false, bttButtonremitente_Internalname, "Class", bttButtonremitente_Class, true);
					bttButtonremitente_Backcolor = GXUtil.RGB( 158, 214, 255);
					AssignProp("", false, bttButtonremitente_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonremitente_Backcolor), 9, 0), true);
					bttButtondestinatario_Class = "ActionButtonDisabled";
					AssignProp("", false, bttButtondestinatario_Internalname, "Class", bttButtondestinatario_Class, true);
					bttButtondestinatario_Backcolor = GXUtil.RGB( 158, 214, 255);
					AssignProp("", false, bttButtondestinatario_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtondestinatario_Backcolor), 9, 0), true);
					bttButtoncorreo_Class = "ActionButtonSelected";
					AssignProp("", false, bttButtoncorreo_Internalname, "Class", bttButtoncorreo_Class, true);
					// The light colour RGB(224, 255, 255) marks correo as the chosen tab.
					bttButtoncorreo_Backcolor = GXUtil.RGB( 224, 255, 255);
					AssignProp("", false, bttButtoncorreo_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtoncorreo_Backcolor), 9, 0), true);
					bttButtonpreferencias_Class = "ActionButtonDisabled";
					AssignProp("", false, bttButtonpreferencias_Internalname, "Class", bttButtonpreferencias_Class, true);
					bttButtonpreferencias_Backcolor = GXUtil.RGB( 158, 214, 255);
					AssignProp("", false, bttButtonpreferencias_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonpreferencias_Backcolor), 9, 0), true);
					bttButtoncumple_Class = "ActionButtonDisabled";
					AssignProp("", false, bttButtoncumple_Internalname, "Class", bttButtoncumple_Class, true);
					bttButtoncumple_Backcolor = GXUtil.RGB( 158, 214, 255);
					AssignProp("", false, bttButtoncumple_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtoncumple_Backcolor), 9, 0), true);
					bttButtonevaluaciones_Class = "ActionButtonDisabled";
					AssignProp("", false, bttButtonevaluaciones_Internalname, "Class", bttButtonevaluaciones_Class, true);
					bttButtonevaluaciones_Backcolor = GXUtil.RGB( 158, 214, 255);
					AssignProp("", false, bttButtonevaluaciones_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonevaluaciones_Backcolor), 9, 0), true);
					tblTableremitente_Visible = 0;
					AssignProp("", false, tblTableremitente_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableremitente_Visible), 5, 0), true);
					tblTabledestinatario_Visible = 0;
					AssignProp("", false, tblTabledestinatario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledestinatario_Visible), 5, 0), true);
					// The correo table is the only one shown for tab 3.
					tblTablecorreo_Visible = 1;
					AssignProp("", false, tblTablecorreo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablecorreo_Visible), 5, 0), true);
					tblTablepreferencias_Visible = 0;
					AssignProp("", false, tblTablepreferencias_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablepreferencias_Visible), 5, 0), true);
					tblTablecumple_Visible = 0;
					AssignProp("", false, tblTablecumple_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablecumple_Visible), 5, 0), true);
					tblTableevaluaciones_Visible = 0;
					AssignProp("", false, tblTableevaluaciones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableevaluaciones_Visible), 5, 0), true);
				}
				else
				{
					// Tab 4 belongs to cumple, not preferencias, even though the preferencias
					// button is written before cumple here. The numbering follows these branches,
					// not the order of the assignments.
					if ( AV35TabActual == 4 )
					{
						bttButtonremitente_Class = "ActionButtonDisabled";
						AssignProp("", false, bttButtonremitente_Internalname, "Class", bttButtonremitente_Class, true);
						bttButtonremitente_Backcolor = GXUtil.RGB( 158, 214, 255);
						AssignProp("", false, bttButtonremitente_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonremitente_Backcolor), 9, 0), true);
						bttButtondestinatario_Class = "ActionButtonDisabled";
						AssignProp("", false, bttButtondestinatario_Internalname, "Class", bttButtondestinatario_Class, true);
						bttButtondestinatario_Backcolor = GXUtil.RGB( 158, 214, 255);
						AssignProp("", false, bttButtondestinatario_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtondestinatario_Backcolor), 9, 0), true);
						bttButtoncorreo_Class = "ActionButtonDisabled";
						AssignProp("", false, bttButtoncorreo_Internalname, "Class", bttButtoncorreo_Class, true);
						bttButtoncorreo_Backcolor = GXUtil.RGB( 158, 214, 255);
						AssignProp("", false, bttButtoncorreo_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtoncorreo_Backcolor), 9, 0), true);
						bttButtonpreferencias_Class = "ActionButtonDisabled";
						AssignProp("", false, bttButtonpreferencias_Internalname, "Class", bttButtonpreferencias_Class, true);
						bttButtonpreferencias_Backcolor = GXUtil.RGB( 158, 214, 255);
						AssignProp("", false, bttButtonpreferencias_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonpreferencias_Backcolor), 9, 0), true);
						// cumple receives the selected class and light background, and
						// preferencias above stays disabled.
						bttButtoncumple_Class = "ActionButtonSelected";
						AssignProp("", false, bttButtoncumple_Internalname, "Class", bttButtoncumple_Class, true);
						bttButtoncumple_Backcolor = GXUtil.RGB( 224, 255, 255);
						AssignProp("", false, bttButtoncumple_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtoncumple_Backcolor), 9, 0), true);
						bttButtonevaluaciones_Class = "ActionButtonDisabled";
						AssignProp("", false, bttButtonevaluaciones_Internalname, "Class", bttButtonevaluaciones_Class, true);
						bttButtonevaluaciones_Backcolor = GXUtil.RGB( 158, 214, 255);
						AssignProp("", false, bttButtonevaluaciones_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonevaluaciones_Backcolor), 9, 0), true);
						tblTableremitente_Visible = 0;
						AssignProp("", false, tblTableremitente_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableremitente_Visible), 5, 0), true);
						tblTabledestinatario_Visible = 0;
						AssignProp("", false, tblTabledestinatario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledestinatario_Visible), 5, 0), true);
						tblTablecorreo_Visible = 0;
						AssignProp("", false, tblTablecorreo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablecorreo_Visible), 5, 0), true);
						tblTablepreferencias_Visible = 0;
						AssignProp("", false, tblTablepreferencias_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablepreferencias_Visible), 5, 0), true);
						// The cumple table is the only one made visible for tab 4.
						tblTablecumple_Visible = 1;
						AssignProp("", false, tblTablecumple_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablecumple_Visible), 5, 0), true);
						tblTableevaluaciones_Visible = 0;
						AssignProp("", false, tblTableevaluaciones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableevaluaciones_Visible), 5, 0), true);
					}
					else
					{
						// Tab 5 selects evaluaciones. In this branch cumple is written after
						// evaluaciones, but the order does not change the result because each
						// control is written exactly once.
						if ( AV35TabActual == 5 )
						{
							bttButtonremitente_Class = "ActionButtonDisabled";
							AssignProp("", false, bttButtonremitente_Internalname, "Class", bttButtonremitente_Class, true);
							bttButtonremitente_Backcolor = GXUtil.RGB( 158, 214, 255);
							AssignProp("", false, bttButtonremitente_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonremitente_Backcolor), 9, 0), true);
							bttButtondestinatario_Class = "ActionButtonDisabled";
							AssignProp("", false, bttButtondestinatario_Internalname, "Class", bttButtondestinatario_Class, true);
							bttButtondestinatario_Backcolor = GXUtil.RGB( 158, 214, 255);
							AssignProp("", false, bttButtondestinatario_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtondestinatario_Backcolor), 9, 0), true);
							bttButtoncorreo_Class = "ActionButtonDisabled";
							AssignProp("", false, bttButtoncorreo_Internalname, "Class", bttButtoncorreo_Class, true);
							bttButtoncorreo_Backcolor = GXUtil.RGB( 158, 214, 255);
							AssignProp("", false, bttButtoncorreo_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtoncorreo_Backcolor), 9, 0), true);
							bttButtonpreferencias_Class = "ActionButtonDisabled";
							AssignProp("", false, bttButtonpreferencias_Internalname, "Class", bttButtonpreferencias_Class, true);
							bttButtonpreferencias_Backcolor = GXUtil.RGB( 158, 214, 255);
							AssignProp("", false, bttButtonpreferencias_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonpreferencias_Backcolor), 9, 0), true);
							// evaluaciones gets ActionButtonSelected and the light colour, while
							// the five other buttons get the disabled class.
							bttButtonevaluaciones_Class = "ActionButtonSelected";
							AssignProp("", false, bttButtonevaluaciones_Internalname, "Class", bttButtonevaluaciones_Class, true);
							bttButtonevaluaciones_Backcolor = GXUtil.RGB( 224, 255, 255);
							AssignProp("", false, bttButtonevaluaciones_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonevaluaciones_Backcolor), 9, 0), true);
							bttButtoncumple_Class = "ActionButtonDisabled";
							AssignProp("", false, bttButtoncumple_Internalname, "Class", bttButtoncumple_Class, true);
							bttButtoncumple_Backcolor = GXUtil.RGB( 158, 214, 255);
							AssignProp("", false, bttButtoncumple_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtoncumple_Backcolor), 9, 0), true);
							tblTableremitente_Visible = 0;
							AssignProp("", false, tblTableremitente_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableremitente_Visible), 5, 0), true);
							tblTabledestinatario_Visible = 0;
							AssignProp("", false, tblTabledestinatario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledestinatario_Visible), 5, 0), true);
							tblTablecorreo_Visible = 0;
							AssignProp("", false, tblTablecorreo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablecorreo_Visible), 5, 0), true);
							tblTablepreferencias_Visible = 0;
							AssignProp("", false, tblTablepreferencias_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablepreferencias_Visible), 5, 0), true);
							tblTablecumple_Visible = 0;
							AssignProp("", false, tblTablecumple_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablecumple_Visible), 5, 0), true);
							// The evaluaciones table is the one shown for tab 5.
							tblTableevaluaciones_Visible = 1;
							AssignProp("", false, tblTableevaluaciones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableevaluaciones_Visible), 5, 0), true);
						}
						else
						{
							// Tab 6 selects preferencias. No else follows, so 7 or any other
							// unlisted value falls through with the screen untouched, and only
							// S152 runs.
							if ( AV35TabActual == 6 )
							{
								bttButtonremitente_Class = "ActionButtonDisabled";
								AssignProp("", false, bttButtonremitente_Internalname, "Class", bttButtonremitente_Class, true);
								bttButtonremitente_Backcolor = GXUtil.RGB( 158, 214, 255);
								AssignProp("", false, bttButtonremitente_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonremitente_Backcolor), 9, 0), true);
								bttButtondestinatario_Class = "ActionButtonDisabled";
								AssignProp("", false, bttButtondestinatario_Internalname, "Class", bttButtondestinatario_Class, true);
								bttButtondestinatario_Backcolor = GXUtil.RGB( 158, 214, 255);
								AssignProp("", false, bttButtondestinatario_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtondestinatario_Backcolor), 9, 0), true);
								bttButtoncorreo_Class = "ActionButtonDisabled";
								AssignProp("", false, bttButtoncorreo_Internalname, "Class", bttButtoncorreo_Class, true);
								bttButtoncorreo_Backcolor = GXUtil.RGB( 158, 214, 255);
								AssignProp("", false, bttButtoncorreo_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtoncorreo_Backcolor), 9, 0), true);
								// preferencias gets the selected class and light background. It is
								// the last of the six buttons to become selectable.
								bttButtonpreferencias_Class = "ActionButtonSelected";
								AssignProp("", false, bttButtonpreferencias_Internalname, "Class", bttButtonpreferencias_Class, true);
								bttButtonpreferencias_Backcolor = GXUtil.RGB( 224, 255, 255);
								AssignProp("", false, bttButtonpreferencias_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonpreferencias_Backcolor), 9, 0), true);
								bttButtoncumple_Class = "ActionButtonDisabled";
								AssignProp("", false, bttButtoncumple_Internalname, "Class", bttButtoncumple_Class, true);
								bttButtoncumple_Backcolor = GXUtil.RGB( 158, 214, 255);
								AssignProp("", false, bttButtoncumple_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtoncumple_Backcolor), 9, 0), true);
								bttButtonevaluaciones_Class = "ActionButtonDisabled";
								AssignProp("", false, bttButtonevaluaciones_Internalname, "Class", bttButtonevaluaciones_Class, true);
								bttButtonevaluaciones_Backcolor = GXUtil.RGB( 158, 214, 255);
								AssignProp("", false, bttButtonevaluaciones_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonevaluaciones_Backcolor), 9, 0), true);
								tblTableremitente_Visible = 0;
								AssignProp("", false, tblTableremitente_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableremitente_Visible), 5, 0), true);
								tblTabledestinatario_Visible = 0;
								AssignProp("", false, tblTabledestinatario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledestinatario_Visible), 5, 0), true);
								tblTablecorreo_Visible = 0;
								AssignProp("", false, tblTablecorreo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablecorreo_Visible), 5, 0), true);
								// The preferencias table is the only one made visible for tab 6.
								tblTablepreferencias_Visible = 1;
								AssignProp("", false, tblTablepreferencias_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablepreferencias_Visible), 5, 0), true);
								tblTablecumple_Visible = 0;
								AssignProp("", false, tblTablecumple_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablecumple_Visible), 5, 0), true);
								tblTableevaluaciones_Visible = 0;
								AssignProp("", false, tblTableevaluaciones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableevaluaciones_Visible), 5, 0), true);
							}
						}
					}
				}
			}
		}
		/* Execute user subroutine: 'GRABARESTADO TAB' */
		S152 ();
		if (returnInSub) return;
	}

	/// <summary>
	/// Shows the edtavComando input and the lblTbcomando label only when AV38metodoEnvio compares
	/// equal to "CMDL", and hides both for any other send method.
	/// </summary>
	protected void S122( )
	{
		/* 'MOSTRAR COMANDO' Routine */
		returnInSub = false;
		// StringUtil.StrCmp returns 0 on a match, so any value that differs from "CMDL" gives a
		// non-zero result and takes the hiding branch.
		if ( StringUtil.StrCmp(AV38metodoEnvio, "CMDL") == 0 )
		{
			// The input is shown first and its label right after, each with its own field update
			// and AssignProp.
			edtavComando_Visible = 1;
			AssignProp("", false, edtavComando_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavComando_Visible), 5, 0), true);
			// The label is made visible together with its input, so the two are never shown apart.
			lblTbcomando_Visible = 1;
			AssignProp("", false, lblTbcomando_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbcomando_Visible), 5, 0), true);
		}
		else
		{
			// Both controls are hidden with 0, sent as "0", in the same order as in the showing
			// branch.
			edtavComando_Visible = 0;
			AssignProp("", false, edtavComando_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavComando_Visible), 5, 0), true);
			// The label is hidden along with its input, so no label is left beside a hidden field.
			lblTbcomando_Visible = 0;
			AssignProp("", false, lblTbcomando_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbcomando_Visible), 5, 0), true);
		}
	}

	/// <summary>
	/// Has an empty body, so calling it changes no field or control.
	/// </summary>
	protected void nextLoad( )
	{
	}

	/// <summary>
	/// Only clears returnInSub. It sets no control, variable or session value.
	/// </summary>
	protected void E247H2( )
	{
		/* Start Routine */
		returnInSub = false;
	}
}
}

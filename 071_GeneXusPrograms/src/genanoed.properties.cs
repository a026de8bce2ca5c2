/*
 * Sets up the genanoed page: its style sheets, scripts, control defaults, field lookup handlers,
 * Ajax event wiring and cleanup. initialize_properties runs init_default_properties first, so
 * every control field has its internal name before anything refers to it. define_styles creates
 * the FunAnotaciones web component once and later calls reuse it. Each Validv_* handler turns the
 * description typed into a hidden hV* variable into a key value using one pr_default cursor (18 to
 * 22), then sends both back to the client. InitializeDynEvents tells the client which variables
 * each event sends and receives, and AV21NiPideAreaCarrera appears in every one of them.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Security;
using System.Web.SessionState;
namespace GeneXus.Programs {
	public partial class genanoed : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Registers the Ext and gxui style sheets, then the theme sheet with a cache invalidation
		/// token, so a new token makes browsers fetch the theme again.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "", false);
			AddStyleSheetFile("gxui/gxui-all.css", "", false);
			AddThemeStyleSheetFile("", context.GetTheme( ) + ".css", "?" + GetCacheInvalidationToken( ));
			// The component is built only while its name field is still empty; setting that field
			// at the end makes later calls skip creation and reuse the same instance.
			if ( StringUtil.StrCmp(WebComp_Webcfunanotaciones_Component, "") == 0 )
			{
				WebComp_Webcfunanotaciones = getWebComponent(GetType(), "GeneXus.Programs", "funanotaciones", new Object[] {context} );
				WebComp_Webcfunanotaciones.ComponentInit();
				WebComp_Webcfunanotaciones.Name = "FunAnotaciones";
				WebComp_Webcfunanotaciones_Component = "FunAnotaciones";
			}
			if ( WebComp_Webcfunanotaciones != null )
			{
				// Lets the embedded component register its own theme styles; the null check covers
				// a failed getWebComponent.
				WebComp_Webcfunanotaciones.componentthemes();
			}
			// Output state is saved first so that, on SPA requests, output can be switched on just
			// long enough to register the script sources below, then switched off again only if it
			// was off before.
			bool outputEnabled = isOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			// Jscriptsrc is indexed from 1, so the loop runs from 1 to Count inclusive; each entry
			// is right-trimmed before it is registered.
			for ( idxLst = 1 ; idxLst <= Form.Jscriptsrc.Count ; idxLst++ )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20251231135538", true, true);
			}
			if ( !outputEnabled )
			{
				if ( context.isSpaRequest( ) )
				{
					disableOutput();
				}
			}
		}

		/// <summary>
		/// messages.spa.js takes the changing cache token, genanoed.js a fixed stamp suffix, and
		/// the Ext and gxui bundles no suffix at all.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?" + GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("genanoed.js", "?20251231135538", false, true);
			context.AddJavascriptSource("Shared/ext/ext-all.js", "", false, true);
			context.AddJavascriptSource("gxui/gxui-all.js", "", false, true);
		}

		/// <summary>
		/// Fills the combo boxes and the checkbox, and brings the current variable values into line
		/// with them; each AssignAttri pushes the adjusted value to the client.
		/// </summary>
		protected void init_web_controls( )
		{
			cmbavEdcompl.Name = "vEDCOMPL";
			cmbavEdcompl.WebTags = "";
			// The blank first item allows an empty choice for completeness; the vNIFORMAL combo
			// below has no blank entry, only F and N.
			cmbavEdcompl.addItem("", "", 0);
			cmbavEdcompl.addItem("C", "Completo", 0);
			cmbavEdcompl.addItem("I", "Incompleto", 0);
			cmbavEdcompl.addItem("E", "Cursando", 0);
			if ( cmbavEdcompl.ItemCount > 0 )
			{
				// Items must be added before getValidValue runs, because the current AV6EdCompl is
				// checked against the list just built.
				AV6EdCompl = cmbavEdcompl.getValidValue(AV6EdCompl);
				AssignAttri("", false, "AV6EdCompl", AV6EdCompl);
			}
			cmbavEdultaprtipo.Name = "vEDULTAPRTIPO";
			cmbavEdultaprtipo.WebTags = "";
			cmbavEdultaprtipo.addItem("", "", 0);
			cmbavEdultaprtipo.addItem("A", "Año", 0);
			cmbavEdultaprtipo.addItem("S", "Sem.", 0);
			if ( cmbavEdultaprtipo.ItemCount > 0 )
			{
				AV15EdUltAprTipo = cmbavEdultaprtipo.getValidValue(AV15EdUltAprTipo);
				AssignAttri("", false, "AV15EdUltAprTipo", AV15EdUltAprTipo);
			}
			chkavNipideareacarrera.Name = "vNIPIDEAREACARRERA";
			chkavNipideareacarrera.WebTags = "";
			chkavNipideareacarrera.Caption = "Pide área y carrera/curso";
			AssignProp("", false, chkavNipideareacarrera_Internalname, "TitleCaption", chkavNipideareacarrera.Caption, true);
			chkavNipideareacarrera.CheckedValue = "N";
			// Any value other than "S" after right-trimming becomes "N": "S  " stays "S", while
			// "", "X" and "s" all become "N".
			AV21NiPideAreaCarrera = StringUtil.StrCmp(StringUtil.RTrim( AV21NiPideAreaCarrera), "S") == 0 ? "S" : "N";
			AssignAttri("", false, "AV21NiPideAreaCarrera", AV21NiPideAreaCarrera);
			cmbavNiformal.Name = "vNIFORMAL";
			cmbavNiformal.WebTags = "";
			cmbavNiformal.addItem("F", "Formal", 0);
			cmbavNiformal.addItem("N", "No formal", 0);
			if ( cmbavNiformal.ItemCount > 0 )
			{
				AV20NiFormal = cmbavNiformal.getValidValue(AV20NiFormal);
				AssignAttri("", false, "AV20NiFormal", AV20NiFormal);
			}
		}

		/// <summary>
		/// Maps each control field to the internal name the client uses; variable controls get a
		/// "v" prefix (vCARRID, vARID), matching the ctrl and fld names in InitializeDynEvents.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTextblock7_Internalname = "TEXTBLOCK7";
			lblTextblockniid_Internalname = "TEXTBLOCKNIID";
			edtavNiid_Internalname = "vNIID";
			imgHelpnivel_Internalname = "HELPNIVEL";
			lblTextblockedcompl_Internalname = "TEXTBLOCKEDCOMPL";
			cmbavEdcompl_Internalname = "vEDCOMPL";
			imgHelpnivelcompleto_Internalname = "HELPNIVELCOMPLETO";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			edtavPaiidedu_Internalname = "vPAIIDEDU";
			imgHelppais_Internalname = "HELPPAIS";
			lblTextblockarea_Internalname = "TEXTBLOCKAREA";
			edtavArid_Internalname = "vARID";
			imgHelparea_Internalname = "HELPAREA";
			lblTextblockeduinsdesc_Internalname = "TEXTBLOCKEDUINSDESC";
			edtavInsid_Internalname = "vINSID";
			imgHelpinstitucion_Internalname = "HELPINSTITUCION";
			edtavEduinsdesc_Internalname = "vEDUINSDESC";
			lblTextblockeducarrdesc_Internalname = "TEXTBLOCKEDUCARRDESC";
			edtavCarrid_Internalname = "vCARRID";
			imgHelpcarrera_Internalname = "HELPCARRERA";
			edtavEducarrdesc_Internalname = "vEDUCARRDESC";
			lblTextblockedinicio_Internalname = "TEXTBLOCKEDINICIO";
			edtavEdinicio_Internalname = "vEDINICIO";
			lblTextblockedfinalizacion_Internalname = "TEXTBLOCKEDFINALIZACION";
			edtavEdfinalizacion_Internalname = "vEDFINALIZACION";
			lblTextblockedultaprob_Internalname = "TEXTBLOCKEDULTAPROB";
			edtavEdultaprob_Internalname = "vEDULTAPROB";
			cmbavEdultaprtipo_Internalname = "vEDULTAPRTIPO";
			lblTextblockedcntmatapr_Internalname = "TEXTBLOCKEDCNTMATAPR";
			edtavEdcntmatapr_Internalname = "vEDCNTMATAPR";
			lblTextblockedcargahoraria_Internalname = "TEXTBLOCKEDCARGAHORARIA";
			edtavEdcargahoraria_Internalname = "vEDCARGAHORARIA";
			lblTextblockedobservaciones_Internalname = "TEXTBLOCKEDOBSERVACIONES";
			edtavEdobservaciones_Internalname = "vEDOBSERVACIONES";
			tblTable4_Internalname = "TABLE4";
			tblTable3_Internalname = "TABLE3";
			bttBtn_enter_Internalname = "BTN_ENTER";
			bttButton2_Internalname = "BUTTON2";
			tblTable6_Internalname = "TABLE6";
			tblTable2_Internalname = "TABLE2";
			tblTableborde_Internalname = "TABLEBORDE";
			tblTable5_Internalname = "TABLE5";
			tblTablemain_Internalname = "TABLEMAIN";
			chkavNipideareacarrera_Internalname = "vNIPIDEAREACARRERA";
			cmbavNiformal_Internalname = "vNIFORMAL";
			tblOcultas_Internalname = "OCULTAS";
			Gxui_message1_Internalname = "GXUI_MESSAGE1";
			// The form itself is named last; nothing in this method depends on the order of these
			// assignments.
			Form.Internalname = "FORM";
		}

		/// <summary>
		/// Sets the default theme and gives every control its starting caption, visibility,
		/// enablement and click script; JS output is paused on SPA requests while this runs and
		/// turned back on at the end.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Humano");
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			// Must come first so that the *_Internalname fields exist before any later code refers
			// to them.
			init_default_properties( ) ;
			chkavNipideareacarrera.Caption = "";
			edtavEdcargahoraria_Jsonclick = "";
			// Visibility and Enabled use 1 for shown or active; the VNIID.ISVALID handler may
			// change several of these later, which is why they are listed as outputs there.
			lblTextblockedcargahoraria_Visible = 1;
			edtavEdcntmatapr_Jsonclick = "";
			lblTextblockedcntmatapr_Visible = 1;
			cmbavEdultaprtipo_Jsonclick = "";
			cmbavEdultaprtipo.Enabled = 1;
			edtavEdultaprob_Jsonclick = "";
			edtavEdultaprob_Enabled = 1;
			lblTextblockedultaprob_Visible = 1;
			edtavEdfinalizacion_Jsonclick = "";
			edtavEdfinalizacion_Enabled = 1;
			edtavEdinicio_Jsonclick = "";
			edtavEducarrdesc_Jsonclick = "";
			edtavCarrid_Jsonclick = "";
			lblTextblockeducarrdesc_Visible = 1;
			edtavEduinsdesc_Jsonclick = "";
			edtavInsid_Jsonclick = "";
			imgHelparea_Visible = 1;
			edtavArid_Jsonclick = "";
			lblTextblockarea_Visible = 1;
			edtavPaiidedu_Jsonclick = "";
			imgHelpnivelcompleto_Visible = 1;
			cmbavEdcompl_Jsonclick = "";
			lblTextblockedcompl_Visible = 1;
			edtavNiid_Jsonclick = "";
			cmbavNiformal_Jsonclick = "";
			edtavEduinsdesc_Visible = 1;
			edtavArid_Enabled = 1;
			edtavEducarrdesc_Visible = 1;
			edtavCarrid_Enabled = 1;
			edtavEdcntmatapr_Visible = 1;
			cmbavEdultaprtipo.Visible = 1;
			edtavEdultaprob_Visible = 1;
			cmbavEdcompl.Visible = 1;
			lblTextblockeducarrdesc_Caption = "Carrera";
			edtavEdcargahoraria_Visible = 1;
			lblTextblock7_Caption = "Generación de datos de educación";
			tblOcultas_Visible = 1;
			// Settings for the gxui notification control used to show messages: a 15 duration,
			// "tr" position and "notification" type.
			Gxui_message1_Title = "Title";
			Gxui_message1_Duration = 15;
			Gxui_message1_Position = "tr";
			Gxui_message1_Type = "notification";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = (int)(0);
			Form.Backcolor = (int)(16777215);
			Form.Caption = "Generación de datos de educación";
			context.GX_msglist.DisplayMode = 1;
			if ( context.isSpaRequest( ) )
			{
				enableJsOutput();
			}
		}

		/// <summary>
		/// Turns the level description in hV5NiId into its numeric key: a blank or all-space entry
		/// gives 0; otherwise cursor 18 looks up rows by NiDesc and the key is read from the first
		/// row buffer.
		/// </summary>
		public void Validv_Niid( )
		{
			if ( string.IsNullOrEmpty(StringUtil.RTrim( hV5NiId)) )
			{
				AV5NiId = 0;
			}
			else
			{
				A1181NiDesc = hV5NiId ;
				/* Using cursor H005720 */
				pr_default.execute(18, new Object[] {A1181NiDesc});
				AV5NiId = H005720_A1180NiId[0];
				// If the status is not 101 both after execute and after readNext, a second row
				// matched, so the GXM_ambiguousck message is queued with the label "Nombre" and
				// focus moves to vNIID.
				if ( (pr_default.getStatus(18) != 101) )
				{
					pr_default.readNext(18);
					if ( (pr_default.getStatus(18) != 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Nombre"}), 1, "vNIID");
						GX_FocusControl = edtavNiid_Internalname;
					}
				}
				// Closing the cursor lets the next validation execute cursor 18 again.
				pr_default.close(18);
			}
			AssignAttri("", false, "hV5NiId", hV5NiId);
			dynload_actions( ) ;
			// The key is formatted with NToC at width 6 and 0 decimals, then left-trimmed to drop
			// the padding, so a key of 42 reaches the client as "42".
			AssignAttri("", false, "AV5NiId", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5NiId), 6, 0, ".", "")));
			AssignAttri("", false, "hV5NiId", StringUtil.RTrim( hV5NiId));
			/*  Sending validation outputs */
		}

		/// <summary>
		/// Same lookup as Validv_Niid for the country: cursor 19 searches by PaiNom, a blank entry
		/// clears the key to "", and the string key is right-trimmed instead of number-formatted.
		/// </summary>
		public void Validv_Paiidedu( )
		{
			if ( string.IsNullOrEmpty(StringUtil.RTrim( hV49PaiIdEdu)) )
			{
				AV49PaiIdEdu = "";
			}
			else
			{
				A1114PaiNom = hV49PaiIdEdu ;
				/* Using cursor H005721 */
				pr_default.execute(19, new Object[] {A1114PaiNom});
				AV49PaiIdEdu = H005721_A1113PaiId[0];
				if ( (pr_default.getStatus(19) != 101) )
				{
					pr_default.readNext(19);
					if ( (pr_default.getStatus(19) != 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Nombre país"}), 1, "vPAIIDEDU");
						GX_FocusControl = edtavPaiidedu_Internalname;
					}
				}
				pr_default.close(19);
			}
			AssignAttri("", false, "hV49PaiIdEdu", hV49PaiIdEdu);
			dynload_actions( ) ;
			AssignAttri("", false, "AV49PaiIdEdu", StringUtil.RTrim( AV49PaiIdEdu));
			AssignAttri("", false, "hV49PaiIdEdu", StringUtil.RTrim( hV49PaiIdEdu));
			/*  Sending validation outputs */
		}

		/// <summary>
		/// Area lookup through cursor 20 by ArDesc; the key is numeric like NiId, so blank gives 0
		/// and the output is formatted at width 6.
		/// </summary>
		public void Validv_Arid( )
		{
			if ( string.IsNullOrEmpty(StringUtil.RTrim( hV7ArId)) )
			{
				AV7ArId = 0;
			}
			else
			{
				A1197ArDesc = hV7ArId ;
				/* Using cursor H005722 */
				pr_default.execute(20, new Object[] {A1197ArDesc});
				AV7ArId = H005722_A1196ArId[0];
				if ( (pr_default.getStatus(20) != 101) )
				{
					pr_default.readNext(20);
					if ( (pr_default.getStatus(20) != 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Nombre"}), 1, "vARID");
						GX_FocusControl = edtavArid_Internalname;
					}
				}
				pr_default.close(20);
			}
			AssignAttri("", false, "hV7ArId", hV7ArId);
			dynload_actions( ) ;
			AssignAttri("", false, "AV7ArId", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7ArId), 6, 0, ".", "")));
			AssignAttri("", false, "hV7ArId", StringUtil.RTrim( hV7ArId));
			/*  Sending validation outputs */
		}

		/// <summary>
		/// Institution lookup through cursor 21 by InsDesc; the key is a string, so blank gives ""
		/// and the ambiguity message uses the label "Descripción".
		/// </summary>
		public void Validv_Insid( )
		{
			if ( string.IsNullOrEmpty(StringUtil.RTrim( hV8InsId)) )
			{
				AV8InsId = "";
			}
			else
			{
				A1174InsDesc = hV8InsId ;
				/* Using cursor H005723 */
				pr_default.execute(21, new Object[] {A1174InsDesc});
				AV8InsId = H005723_A1173InsId[0];
				if ( (pr_default.getStatus(21) != 101) )
				{
					pr_default.readNext(21);
					if ( (pr_default.getStatus(21) != 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Descripción"}), 1, "vINSID");
						GX_FocusControl = edtavInsid_Internalname;
					}
				}
				pr_default.close(21);
			}
			AssignAttri("", false, "hV8InsId", hV8InsId);
			dynload_actions( ) ;
			AssignAttri("", false, "AV8InsId", StringUtil.RTrim( AV8InsId));
			AssignAttri("", false, "hV8InsId", StringUtil.RTrim( hV8InsId));
			/*  Sending validation outputs */
		}

		/// <summary>
		/// Career lookup through cursor 22 by CarrDesc; the key is a string, cleared to "" when the
		/// description is blank.
		/// </summary>
		public void Validv_Carrid( )
		{
			if ( string.IsNullOrEmpty(StringUtil.RTrim( hV10CarrId)) )
			{
				AV10CarrId = "";
			}
			else
			{
				A1172CarrDesc = hV10CarrId ;
				/* Using cursor H005724 */
				pr_default.execute(22, new Object[] {A1172CarrDesc});
				AV10CarrId = H005724_A1171CarrId[0];
				if ( (pr_default.getStatus(22) != 101) )
				{
					pr_default.readNext(22);
					if ( (pr_default.getStatus(22) != 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Nombre"}), 1, "vCARRID");
						GX_FocusControl = edtavCarrid_Internalname;
					}
				}
				pr_default.close(22);
			}
			AssignAttri("", false, "hV10CarrId", hV10CarrId);
			dynload_actions( ) ;
			AssignAttri("", false, "AV10CarrId", StringUtil.RTrim( AV10CarrId));
			AssignAttri("", false, "hV10CarrId", StringUtil.RTrim( hV10CarrId));
			/*  Sending validation outputs */
		}

		/// <summary>
		/// Returning true lets this page handle the Ajax events declared in InitializeDynEvents.
		/// </summary>
		public override bool SupportAjaxEvent( )
		{
			return true ;
		}

		/// <summary>
		/// "Warn" is the policy given to the framework for an Ajax call that arrives after the
		/// session has expired.
		/// </summary>
		public override string AjaxOnSessionTimeout( )
		{
			return "Warn";
		}

		/// <summary>
		/// Each event is declared in two setEventMetadata calls: the first opens the JSON with the
		/// handler and iparms, the second adds oparms and closes the brace, so the pair must stay
		/// together and in this order.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'AV19TipoEdu',fld:'vTIPOEDU',pic:'',hsh:true},{av:'AV21NiPideAreaCarrera',fld:'vNIPIDEAREACARRERA',pic:''}]");
			setEventMetadata("REFRESH",",oparms:[{av:'AV21NiPideAreaCarrera',fld:'vNIPIDEAREACARRERA',pic:''}]}");
			// A new level can enable or hide the career and area controls and set NiFormal, so
			// those properties are listed as outputs and the client updates them after the handler
			// runs.
			setEventMetadata("VNIID.ISVALID","{handler:'E12572',iparms:[{av:'AV5NiId',fld:'vNIID',pic:'ZZZZZ9'},{av:'A1180NiId',fld:'NIID',pic:'ZZZZZ9'},{av:'A1194NiFormal',fld:'NIFORMAL',pic:''},{av:'A1195NiPideArea',fld:'NIPIDEAREA',pic:''},{av:'AV21NiPideAreaCarrera',fld:'vNIPIDEAREACARRERA',pic:''}]");
			setEventMetadata("VNIID.ISVALID",",oparms:[{av:'edtavCarrid_Enabled',ctrl:'vCARRID',prop:'Enabled'},{av:'edtavEducarrdesc_Visible',ctrl:'vEDUCARRDESC',prop:'Visible'},{av:'lblTextblockeducarrdesc_Visible',ctrl:'TEXTBLOCKEDUCARRDESC',prop:'Visible'},{av:'cmbavNiformal'},{av:'AV20NiFormal',fld:'vNIFORMAL',pic:''},{av:'edtavArid_Enabled',ctrl:'vARID',prop:'Enabled'},{av:'lblTextblockarea_Visible',ctrl:'TEXTBLOCKAREA',prop:'Visible'},{av:'imgHelparea_Visible',ctrl:'HELPAREA',prop:'Visible'},{av:'AV21NiPideAreaCarrera',fld:'vNIPIDEAREACARRERA',pic:''}]}");
			// Picking an institution returns its description in AV9EduInsDesc and whether that
			// field is shown; VCARRID.ISVALID below does the same for the career.
			setEventMetadata("VINSID.ISVALID","{handler:'E13572',iparms:[{av:'AV8InsId',fld:'vINSID',pic:'@!'},{av:'A1173InsId',fld:'INSID',pic:'@!'},{av:'A1174InsDesc',fld:'INSDESC',pic:''},{av:'AV21NiPideAreaCarrera',fld:'vNIPIDEAREACARRERA',pic:''}]");
			setEventMetadata("VINSID.ISVALID",",oparms:[{av:'AV9EduInsDesc',fld:'vEDUINSDESC',pic:''},{av:'edtavEduinsdesc_Visible',ctrl:'vEDUINSDESC',prop:'Visible'},{av:'AV21NiPideAreaCarrera',fld:'vNIPIDEAREACARRERA',pic:''}]}");
			setEventMetadata("VCARRID.ISVALID","{handler:'E14572',iparms:[{av:'AV10CarrId',fld:'vCARRID',pic:'@!'},{av:'A1171CarrId',fld:'CARRID',pic:'@!'},{av:'A1172CarrDesc',fld:'CARRDESC',pic:''},{av:'AV21NiPideAreaCarrera',fld:'vNIPIDEAREACARRERA',pic:''}]");
			setEventMetadata("VCARRID.ISVALID",",oparms:[{av:'AV11EduCarrDesc',fld:'vEDUCARRDESC',pic:''},{av:'edtavEducarrdesc_Visible',ctrl:'vEDUCARRDESC',prop:'Visible'},{av:'AV21NiPideAreaCarrera',fld:'vNIPIDEAREACARRERA',pic:''}]}");
			// ENTER sends every education field along with sdtEducacion and the user name and
			// password variables, and gets back sdtEducacion and both credentials.
			setEventMetadata("ENTER","{handler:'E15572',iparms:[{av:'AV5NiId',fld:'vNIID',pic:'ZZZZZ9'},{av:'cmbavEdcompl'},{av:'AV6EdCompl',fld:'vEDCOMPL',pic:''},{av:'AV19TipoEdu',fld:'vTIPOEDU',pic:'',hsh:true},{av:'AV7ArId',fld:'vARID',pic:'ZZZZZ9'},{av:'AV9EduInsDesc',fld:'vEDUINSDESC',pic:''},{av:'AV8InsId',fld:'vINSID',pic:'@!'},{av:'AV11EduCarrDesc',fld:'vEDUCARRDESC',pic:''},{av:'AV10CarrId',fld:'vCARRID',pic:'@!'},{av:'AV12EdInicio',fld:'vEDINICIO',pic:'ZZZ9'},{av:'AV13EdFinalizacion',fld:'vEDFINALIZACION',pic:'ZZZ9'},{av:'cmbavEdultaprtipo'},{av:'AV15EdUltAprTipo',fld:'vEDULTAPRTIPO',pic:''},{av:'AV14EdUltAprob',fld:'vEDULTAPROB',pic:'Z9'},{av:'AV43sdtEducacion',fld:'vSDTEDUCACION',pic:''},{av:'AV49PaiIdEdu',fld:'vPAIIDEDU',pic:''},{av:'AV17EdCargaHoraria',fld:'vEDCARGAHORARIA',pic:'ZZZ9'},{av:'AV16EdCntMatApr',fld:'vEDCNTMATAPR',pic:'Z9'},{av:'AV18EdObservaciones',fld:'vEDOBSERVACIONES',pic:''},{av:'AV48UsuNombre',fld:'vUSUNOMBRE',pic:'@!'},{av:'AV47UsuContra',fld:'vUSUCONTRA',pic:''},{av:'AV21NiPideAreaCarrera',fld:'vNIPIDEAREACARRERA',pic:''}]");
			setEventMetadata("ENTER",",oparms:[{av:'AV43sdtEducacion',fld:'vSDTEDUCACION',pic:''},{av:'AV47UsuContra',fld:'vUSUCONTRA',pic:''},{av:'AV48UsuNombre',fld:'vUSUNOMBRE',pic:'@!'},{av:'AV21NiPideAreaCarrera',fld:'vNIPIDEAREACARRERA',pic:''}]}");
			// Each help image click only sends and receives AV21NiPideAreaCarrera; its handler is
			// an E-numbered routine defined elsewhere in the class.
			setEventMetadata("HELPNIVELCOMPLETO.CLICK","{handler:'E18571',iparms:[{av:'AV21NiPideAreaCarrera',fld:'vNIPIDEAREACARRERA',pic:''}]");
			setEventMetadata("HELPNIVELCOMPLETO.CLICK",",oparms:[{av:'AV21NiPideAreaCarrera',fld:'vNIPIDEAREACARRERA',pic:''}]}");
			setEventMetadata("HELPNIVEL.CLICK","{handler:'E17571',iparms:[{av:'AV21NiPideAreaCarrera',fld:'vNIPIDEAREACARRERA',pic:''}]");
			setEventMetadata("HELPNIVEL.CLICK",",oparms:[{av:'AV21NiPideAreaCarrera',fld:'vNIPIDEAREACARRERA',pic:''}]}");
			setEventMetadata("HELPAREA.CLICK","{handler:'E20571',iparms:[{av:'AV21NiPideAreaCarrera',fld:'vNIPIDEAREACARRERA',pic:''}]");
			setEventMetadata("HELPAREA.CLICK",",oparms:[{av:'AV21NiPideAreaCarrera',fld:'vNIPIDEAREACARRERA',pic:''}]}");
			setEventMetadata("HELPINSTITUCION.CLICK","{handler:'E21571',iparms:[{av:'AV21NiPideAreaCarrera',fld:'vNIPIDEAREACARRERA',pic:''}]");
			setEventMetadata("HELPINSTITUCION.CLICK",",oparms:[{av:'AV21NiPideAreaCarrera',fld:'vNIPIDEAREACARRERA',pic:''}]}");
			setEventMetadata("HELPCARRERA.CLICK","{handler:'E22571',iparms:[{av:'AV21NiPideAreaCarrera',fld:'vNIPIDEAREACARRERA',pic:''}]");
			setEventMetadata("HELPCARRERA.CLICK",",oparms:[{av:'AV21NiPideAreaCarrera',fld:'vNIPIDEAREACARRERA',pic:''}]}");
			setEventMetadata("HELPPAIS.CLICK","{handler:'E19571',iparms:[{av:'AV21NiPideAreaCarrera',fld:'vNIPIDEAREACARRERA',pic:''}]");
			setEventMetadata("HELPPAIS.CLICK",",oparms:[{av:'AV21NiPideAreaCarrera',fld:'vNIPIDEAREACARRERA',pic:''}]}");
			// Binds the Validv_* methods above: each sends the hidden hV* description together
			// with the key, and receives both back.
			setEventMetadata("VALIDV_NIID","{handler:'Validv_Niid',iparms:[{av:'hV5NiId'},{av:'AV5NiId',fld:'vNIID',pic:'ZZZZZ9'},{av:'AV21NiPideAreaCarrera',fld:'vNIPIDEAREACARRERA',pic:''}]");
			setEventMetadata("VALIDV_NIID",",oparms:[{av:'AV5NiId',fld:'vNIID',pic:'ZZZZZ9'},{av:'hV5NiId'},{av:'AV21NiPideAreaCarrera',fld:'vNIPIDEAREACARRERA',pic:''}]}");
			setEventMetadata("VALIDV_PAIIDEDU","{handler:'Validv_Paiidedu',iparms:[{av:'hV49PaiIdEdu'},{av:'AV49PaiIdEdu',fld:'vPAIIDEDU',pic:''},{av:'AV21NiPideAreaCarrera',fld:'vNIPIDEAREACARRERA',pic:''}]");
			setEventMetadata("VALIDV_PAIIDEDU",",oparms:[{av:'AV49PaiIdEdu',fld:'vPAIIDEDU',pic:''},{av:'hV49PaiIdEdu'},{av:'AV21NiPideAreaCarrera',fld:'vNIPIDEAREACARRERA',pic:''}]}");
			setEventMetadata("VALIDV_ARID","{handler:'Validv_Arid',iparms:[{av:'hV7ArId'},{av:'AV7ArId',fld:'vARID',pic:'ZZZZZ9'},{av:'AV21NiPideAreaCarrera',fld:'vNIPIDEAREACARRERA',pic:''}]");
			setEventMetadata("VALIDV_ARID",",oparms:[{av:'AV7ArId',fld:'vARID',pic:'ZZZZZ9'},{av:'hV7ArId'},{av:'AV21NiPideAreaCarrera',fld:'vNIPIDEAREACARRERA',pic:''}]}");
			setEventMetadata("VALIDV_INSID","{handler:'Validv_Insid',iparms:[{av:'hV8InsId'},{av:'AV8InsId',fld:'vINSID',pic:'@!'},{av:'AV21NiPideAreaCarrera',fld:'vNIPIDEAREACARRERA',pic:''}]");
			setEventMetadata("VALIDV_INSID",",oparms:[{av:'AV8InsId',fld:'vINSID',pic:'@!'},{av:'hV8InsId'},{av:'AV21NiPideAreaCarrera',fld:'vNIPIDEAREACARRERA',pic:''}]}");
			setEventMetadata("VALIDV_CARRID","{handler:'Validv_Carrid',iparms:[{av:'hV10CarrId'},{av:'AV10CarrId',fld:'vCARRID',pic:'@!'},{av:'AV21NiPideAreaCarrera',fld:'vNIPIDEAREACARRERA',pic:''}]");
			setEventMetadata("VALIDV_CARRID",",oparms:[{av:'AV10CarrId',fld:'vCARRID',pic:'@!'},{av:'hV10CarrId'},{av:'AV21NiPideAreaCarrera',fld:'vNIPIDEAREACARRERA',pic:''}]}");
		}

		/// <summary>
		/// Flushes buffered output, closes cursors, and closes database connections only when
		/// IsMain is true; otherwise the connections are left open.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer( );
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Left empty because each Validv_* method closes its own cursor right after using it.
		/// </summary>
		protected void CloseOpenCursors()
		{
		}
	}

}

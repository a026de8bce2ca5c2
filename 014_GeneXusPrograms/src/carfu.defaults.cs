/*
 * Sets up the carfu form for a record keyed by FunAL: it resets attributes to defaults, prepares
 * page resources and control states, and answers AJAX requests for dropdown data and parameter
 * values. InitAll3S20 sets the key and then calls InitializeNonKey3S20. That method clears the
 * other attributes, seeds five of them from AV fields or today's date, and pushes each value to
 * the client with AssignAttri. The area and department dropdowns share the gxdynajaxctrlcodr and
 * gxdynajaxctrldescr lists: a data loader fills them from a cursor, then an _html method copies
 * them into the control or a GXDLA method writes them to the response. The XC_ methods each read
 * one named parameter through pparamlee and answer with a small JSON-like array.
 */
using GeneXus;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Search;
using GeneXus.Resources;
using GeneXus.Data.ADO;
using GeneXus.Mime;
using GeneXus.WebControls;
using GeneXus.Art;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class carfu : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Resets the non-key attributes for a fresh record: dates go to DateTime.MinValue, strings
		/// to empty and numbers to zero, each with its n-prefixed null flag cleared. Every
		/// assignment is mirrored to the client through AssignAttri in the picture the field is
		/// shown with: 99/99/99 for most dates and 99/99/9999 for the contract date.
		/// </summary>
		protected void InitializeNonKey3S20( )
		{
			A146FunFecAnti = DateTime.MinValue;
			n146FunFecAnti = false;
			AssignAttri("", false, "A146FunFecAnti", context.localUtil.Format(A146FunFecAnti, "99/99/99"));
			A147FunFecReco = DateTime.MinValue;
			n147FunFecReco = false;
			AssignAttri("", false, "A147FunFecReco", context.localUtil.Format(A147FunFecReco, "99/99/99"));
			// The AV-prefixed A-variants are cleared as well, so none of their values from a
			// previous record survive the reset.
			AV25AFunAl = 0;
			AssignAttri("", false, "AV25AFunAl", StringUtil.LTrimStr( (decimal)(AV25AFunAl), 3, 0));
			AV17AFunCarId = 0;
			AssignAttri("", false, "AV17AFunCarId", StringUtil.LTrimStr( (decimal)(AV17AFunCarId), 4, 0));
			AV16AFunAdmObr = "";
			AssignAttri("", false, "AV16AFunAdmObr", AV16AFunAdmObr);
			AV22AFunMenJor = "";
			AssignAttri("", false, "AV22AFunMenJor", AV22AFunMenJor);
			AV23ATraId = 0;
			AssignAttri("", false, "AV23ATraId", StringUtil.LTrimStr( (decimal)(AV23ATraId), 3, 0));
			AV21AFunFecIngreso = DateTime.MinValue;
			AssignAttri("", false, "AV21AFunFecIngreso", context.localUtil.Format(AV21AFunFecIngreso, "99/99/99"));
			AV19AFunContVto = DateTime.MinValue;
			AssignAttri("", false, "AV19AFunContVto", context.localUtil.Format(AV19AFunContVto, "99/99/9999"));
			AV20AFunFecBaja = DateTime.MinValue;
			AssignAttri("", false, "AV20AFunFecBaja", context.localUtil.Format(AV20AFunFecBaja, "99/99/99"));
			AV18AFunCauBaja = 0;
			AssignAttri("", false, "AV18AFunCauBaja", StringUtil.LTrimStr( (decimal)(AV18AFunCauBaja), 3, 0));
			A126FunCarDesc = "";
			n126FunCarDesc = false;
			AssignAttri("", false, "A126FunCarDesc", A126FunCarDesc);
			A130TraDesc = "";
			n130TraDesc = false;
			AssignAttri("", false, "A130TraDesc", A130TraDesc);
			A185FunContVto = DateTime.MinValue;
			n185FunContVto = false;
			AssignAttri("", false, "A185FunContVto", context.localUtil.Format(A185FunContVto, "99/99/9999"));
			A151FunFecBaja = DateTime.MinValue;
			n151FunFecBaja = false;
			AssignAttri("", false, "A151FunFecBaja", context.localUtil.Format(A151FunFecBaja, "99/99/99"));
			A152FunCauBaja = 0;
			n152FunCauBaja = false;
			AssignAttri("", false, "A152FunCauBaja", StringUtil.LTrimStr( (decimal)(A152FunCauBaja), 3, 0));
			A1485AreaIdRel = 0;
			n1485AreaIdRel = false;
			AssignAttri("", false, "A1485AreaIdRel", StringUtil.LTrimStr( (decimal)(A1485AreaIdRel), 4, 0));
			// The related area and department description fields have no null flag to reset,
			// unlike their id fields.
			A1487AreaIdRelD = "";
			AssignAttri("", false, "A1487AreaIdRelD", A1487AreaIdRelD);
			A1484DeptoIdRel = 0;
			n1484DeptoIdRel = false;
			AssignAttri("", false, "A1484DeptoIdRel", StringUtil.LTrimStr( (decimal)(A1484DeptoIdRel), 4, 0));
			A1489DeptoRelDe = "";
			AssignAttri("", false, "A1489DeptoRelDe", A1489DeptoRelDe);
			// These four defaults come from the AV13FunCarId, AV11FunAdmObr, AV12FunMenJor and
			// AV14TraId fields rather than constants, so whatever those fields hold when this runs
			// becomes the starting value. The entry date defaults to the current date from
			// DateTimeUtil.Today.
			A125FunCarId = AV13FunCarId;
			n125FunCarId = false;
			AssignAttri("", false, "A125FunCarId", StringUtil.LTrimStr( (decimal)(A125FunCarId), 4, 0));
			A121FunAdmObr = AV11FunAdmObr;
			n121FunAdmObr = false;
			AssignAttri("", false, "A121FunAdmObr", A121FunAdmObr);
			A122FunMenJor = AV12FunMenJor;
			n122FunMenJor = false;
			AssignAttri("", false, "A122FunMenJor", A122FunMenJor);
			A129TraId = AV14TraId;
			n129TraId = false;
			AssignAttri("", false, "A129TraId", StringUtil.LTrimStr( (decimal)(A129TraId), 3, 0));
			A145FunFecIngr = DateTimeUtil.Today( context);
			n145FunFecIngr = false;
			AssignAttri("", false, "A145FunFecIngr", context.localUtil.Format(A145FunFecIngr, "99/99/99"));
			// The O-prefixed fields take a copy of the values just set, so they hold the defaults
			// rather than values from an earlier record; the null flag and AssignAttri are
			// repeated alongside each copy.
			O152FunCauBaja = A152FunCauBaja;
			n152FunCauBaja = false;
			AssignAttri("", false, "A152FunCauBaja", StringUtil.LTrimStr( (decimal)(A152FunCauBaja), 3, 0));
			O151FunFecBaja = A151FunFecBaja;
			n151FunFecBaja = false;
			AssignAttri("", false, "A151FunFecBaja", context.localUtil.Format(A151FunFecBaja, "99/99/99"));
			O185FunContVto = A185FunContVto;
			n185FunContVto = false;
			AssignAttri("", false, "A185FunContVto", context.localUtil.Format(A185FunContVto, "99/99/9999"));
			O145FunFecIngr = A145FunFecIngr;
			n145FunFecIngr = false;
			AssignAttri("", false, "A145FunFecIngr", context.localUtil.Format(A145FunFecIngr, "99/99/99"));
			O129TraId = A129TraId;
			n129TraId = false;
			AssignAttri("", false, "A129TraId", StringUtil.LTrimStr( (decimal)(A129TraId), 3, 0));
			O122FunMenJor = A122FunMenJor;
			n122FunMenJor = false;
			AssignAttri("", false, "A122FunMenJor", A122FunMenJor);
			O121FunAdmObr = A121FunAdmObr;
			n121FunAdmObr = false;
			AssignAttri("", false, "A121FunAdmObr", A121FunAdmObr);
			O125FunCarId = A125FunCarId;
			n125FunCarId = false;
			AssignAttri("", false, "A125FunCarId", StringUtil.LTrimStr( (decimal)(A125FunCarId), 4, 0));
			// The Z-prefixed fields are emptied last, after the O copies, so they hold no
			// defaults.
			Z146FunFecAnti = DateTime.MinValue;
			Z147FunFecReco = DateTime.MinValue;
			Z121FunAdmObr = "";
			Z122FunMenJor = "";
			Z145FunFecIngr = DateTime.MinValue;
			Z185FunContVto = DateTime.MinValue;
			Z151FunFecBaja = DateTime.MinValue;
			Z152FunCauBaja = 0;
			Z129TraId = 0;
			Z125FunCarId = 0;
			Z1485AreaIdRel = 0;
			Z1484DeptoIdRel = 0;
		}

		/// <summary>
		/// Starts a new record: the key FunAL is set to 1 before the non-key reset, so it is
		/// already in place when the defaults are pushed to the client.
		/// </summary>
		protected void InitAll3S20( )
		{
			A82FunAL = 1;
			AssignAttri("", false, "A82FunAL", StringUtil.LTrimStr( (decimal)(A82FunAL), 3, 0));
			InitializeNonKey3S20( ) ;
		}

		/// <summary>
		/// Copies the i-prefixed values into the five attributes that InitializeNonKey3S20 seeds
		/// with defaults (entry date, TraId, FunCarId, FunMenJor, FunAdmObr). It clears each null
		/// flag and sends each value to the client; all other attributes are left as they are.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A145FunFecIngr = i145FunFecIngr;
			n145FunFecIngr = false;
			AssignAttri("", false, "A145FunFecIngr", context.localUtil.Format(A145FunFecIngr, "99/99/99"));
			A129TraId = i129TraId;
			n129TraId = false;
			AssignAttri("", false, "A129TraId", StringUtil.LTrimStr( (decimal)(A129TraId), 3, 0));
			A125FunCarId = i125FunCarId;
			n125FunCarId = false;
			AssignAttri("", false, "A125FunCarId", StringUtil.LTrimStr( (decimal)(A125FunCarId), 4, 0));
			A122FunMenJor = i122FunMenJor;
			n122FunMenJor = false;
			AssignAttri("", false, "A122FunMenJor", A122FunMenJor);
			A121FunAdmObr = i121FunAdmObr;
			n121FunAdmObr = false;
			AssignAttri("", false, "A121FunAdmObr", A121FunAdmObr);
		}

		protected void define_styles( )
		{
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("gxui/gxui-all.css", "");
			AddStyleSheetFile("calendar-system.css", "");
			// The theme sheet carries a cache-invalidation token as its query string, so browsers
			// fetch it again when the token changes.
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			// In a single-page-app request, output is switched on for the script loop. If it was
			// off beforehand, it is switched off again afterwards, leaving the output state as it
			// was found.
			bool outputEnabled = isOutputEnabled( );
			if ( context.isSpaRequest( ) )
				enableOutput();
			idxLst = 1;
			// Form.Jscriptsrc is read with 1-based indexes, so the loop runs from 1 up to and
			// including Count; each script gets the same fixed query string.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?202552815271289", true, true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabled )
			{
				if ( context.isSpaRequest( ) )
					disableOutput();
			}
		}

		/// <summary>
		/// Adds the client scripts: messages.spa.js and gxdec.js get a changing query string (a
		/// token and a build number), carfu.js a fixed one, and the ext and gxui scripts none.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("carfu.js", "?202552815271289", false, true);
			context.AddJavascriptSource("Shared/ext/ext-all.js", "", false, true);
			context.AddJavascriptSource("gxui/gxui-all.js", "", false, true);
		}

		/// <summary>
		/// Gives each control field the internal name the page uses for it. initialize_properties
		/// calls this first, so the names exist before any control state is set.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTextblock7_Internalname = "TEXTBLOCK7";
			edtFunId_Internalname = "FUNID";
			edtFunNomApe_Internalname = "FUNNOMAPE";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			edtFunAL_Internalname = "FUNAL";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			edtFunCarId_Internalname = "FUNCARID";
			edtFunCarDesc_Internalname = "FUNCARDESC";
			cmbFunAdmObr_Internalname = "FUNADMOBR";
			cmbFunMenJor_Internalname = "FUNMENJOR";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			dynAreaIdRel_Internalname = "AREAIDREL";
			lblTextblock11_Internalname = "TEXTBLOCK11";
			dynDeptoIdRel_Internalname = "DEPTOIDREL";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			edtTraId_Internalname = "TRAID";
			edtTraDesc_Internalname = "TRADESC";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			edtFunFecIngr_Internalname = "FUNFECINGR";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			edtFunContVto_Internalname = "FUNCONTVTO";
			lblTextblock9_Internalname = "TEXTBLOCK9";
			edtFunFecBaja_Internalname = "FUNFECBAJA";
			lblTextblock10_Internalname = "TEXTBLOCK10";
			imgImgcausalbajaayuda_Internalname = "IMGCAUSALBAJAAYUDA";
			edtFunCauBaja_Internalname = "FUNCAUBAJA";
			tblTable1_Internalname = "TABLE1";
			tblTblatadic_Internalname = "TBLATADIC";
			bttButton1_Internalname = "BUTTON1";
			bttButton2_Internalname = "BUTTON2";
			tblTblbuttons_Internalname = "TBLBUTTONS";
			tblTablemain_Internalname = "TABLEMAIN";
			tblTablaparamensaje_Internalname = "TABLAPARAMENSAJE";
			Gxui_message1_Internalname = "GXUI_MESSAGE1";
			Form.Internalname = "FORM";
			imgprompt_125_Internalname = "PROMPT_125";
			imgprompt_129_Internalname = "PROMPT_129";
		}

		/// <summary>
		/// Sets the starting theme, caption, message-control settings and control states; in a
		/// single-page-app request, JS output is off while this runs and is turned back on at the
		/// end.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Humano");
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			init_default_properties( ) ;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Cargo funcionario";
			Gxui_message1_Duration = 15;
			Gxui_message1_Position = "tr";
			Gxui_message1_Type = "notification";
			Gxui_message1_Title = "Titulo";
			// Description and identity fields (TraDesc, FunCarDesc, FunNomApe, FunId) start
			// disabled with 0, while the id, combo and date inputs start enabled with 1.
			bttButton2_Visible = 1;
			bttButton1_Enabled = 1;
			bttButton1_Visible = 1;
			edtFunCauBaja_Jsonclick = "";
			edtFunCauBaja_Enabled = 1;
			imgImgcausalbajaayuda_Visible = 1;
			edtFunFecBaja_Jsonclick = "";
			edtFunFecBaja_Enabled = 1;
			edtFunContVto_Jsonclick = "";
			edtFunContVto_Enabled = 1;
			edtFunFecIngr_Jsonclick = "";
			edtFunFecIngr_Enabled = 1;
			edtTraDesc_Jsonclick = "";
			edtTraDesc_Enabled = 0;
			imgprompt_129_Visible = 1;
			imgprompt_129_Link = "";
			edtTraId_Jsonclick = "";
			edtTraId_Enabled = 1;
			dynDeptoIdRel_Jsonclick = "";
			dynDeptoIdRel.Enabled = 1;
			dynAreaIdRel_Jsonclick = "";
			dynAreaIdRel.Enabled = 1;
			cmbFunMenJor_Jsonclick = "";
			cmbFunMenJor.Enabled = 1;
			cmbFunAdmObr_Jsonclick = "";
			cmbFunAdmObr.Enabled = 1;
			edtFunCarDesc_Jsonclick = "";
			edtFunCarDesc_Enabled = 0;
			imgprompt_125_Visible = 1;
			imgprompt_125_Link = "";
			edtFunCarId_Jsonclick = "";
			edtFunCarId_Enabled = 1;
			edtFunAL_Jsonclick = "";
			edtFunAL_Enabled = 1;
			edtFunNomApe_Jsonclick = "";
			edtFunNomApe_Enabled = 0;
			edtFunId_Jsonclick = "";
			edtFunId_Enabled = 0;
			context.GX_msglist.DisplayMode = 1;
			if ( context.isSpaRequest( ) )
			{
				enableJsOutput();
			}
		}

		/// <summary>
		/// Rebuilds the department dropdown for the area currently held in A1485AreaIdRel, so the
		/// choices follow the selected area.
		/// </summary>
		protected void dynload_actions( )
		{
			GXADEPTOIDREL_html3S20(A1485AreaIdRel) ;
		}

		/// <summary>
		/// Answers an AJAX request for the area list by writing a nested array with one object per
		/// entry: the JS-escaped code under c and the description under d. After the first entry
		/// gxwrpcisep becomes a comma, so each later entry is separated by one.
		/// </summary>
		protected void GXDLAAREAIDREL3S1( )
		{
			// Only non-AJAX responses get the Cache-Control: no-store header.
			if ( ! context.isAjaxRequest( ) )
			{
				context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
			}
			AddString( "[[");
			GXDLAAREAIDREL_data3S1( ) ;
			gxdynajaxindex = 1;
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				AddString( gxwrpcisep + "{\"c\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex))+"\",\"d\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex))+"\"}");
				gxdynajaxindex = (int)(gxdynajaxindex+1);
				gxwrpcisep = ",";
			}
			AddString( "]");
			// An empty list is flagged with a trailing 101: with no rows the whole output is
			// [[],101], while a non-empty list closes with just the two brackets.
			if ( gxdynajaxctrlcodr.Count == 0 )
			{
				AddString( ",101");
			}
			AddString( "]");
		}

		/// <summary>
		/// Fills the area dropdown from the shared lists. Items are cleared first unless controls
		/// are being refreshed within an AJAX request, in which case new items are added to the
		/// existing ones.
		/// </summary>
		protected void GXAAREAIDREL_html3S1( )
		{
			short gxdynajaxvalue;
			GXDLAAREAIDREL_data3S1( ) ;
			gxdynajaxindex = 1;
			if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
			{
				dynAreaIdRel.removeAllItems();
			}
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				// Each code string is parsed to a short and reformatted with Str(...,4,0) and
				// Trim, so the item key has no padding; for example "42" becomes 42, then "  42",
				// then "42".
				gxdynajaxvalue = (short)(NumberUtil.Val( gxdynajaxctrlcodr.Item(gxdynajaxindex), "."));
				dynAreaIdRel.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(gxdynajaxvalue), 4, 0)), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
				gxdynajaxindex = (int)(gxdynajaxindex+1);
			}
		}

		/// <summary>
		/// Loads every area row from cursor 30 into gxdynajaxctrlcodr and gxdynajaxctrldescr,
		/// clearing both first. The department loader uses the same lists, so their contents must
		/// be consumed before another loader runs.
		/// </summary>
		protected void GXDLAAREAIDREL_data3S1( )
		{
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			/* Using cursor T003S32 */
			pr_default.execute(30);
			// A cursor status of 101 means no more rows; the loop reads one row per pass, and the
			// cursor is closed after the last one.
			while ( (pr_default.getStatus(30) != 101) )
			{
				// Codes are written as up to four digits with no decimals and left-trimmed;
				// descriptions are right-trimmed of padding.
				gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T003S32_A1315DCArId[0]), 4, 0, ".", "")));
				gxdynajaxctrldescr.Add(StringUtil.RTrim( T003S32_A1316DCArDesc[0]));
				pr_default.readNext(30);
			}
			pr_default.close(30);
		}

		/// <summary>
		/// Writes the same response shape as GXDLAAREAIDREL3S1, but filled with the departments of
		/// the given area.
		/// </summary>
		protected void GXDLADEPTOIDREL3S20( short A1485AreaIdRel )
		{
			if ( ! context.isAjaxRequest( ) )
			{
				context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
			}
			AddString( "[[");
			GXDLADEPTOIDREL_data3S20( A1485AreaIdRel) ;
			gxdynajaxindex = 1;
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				AddString( gxwrpcisep + "{\"c\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex))+"\",\"d\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex))+"\"}");
				gxdynajaxindex = (int)(gxdynajaxindex+1);
				gxwrpcisep = ",";
			}
			AddString( "]");
			if ( gxdynajaxctrlcodr.Count == 0 )
			{
				AddString( ",101");
			}
			AddString( "]");
		}

		/// <summary>
		/// Department counterpart of GXAAREAIDREL_html3S1: it reloads the shared lists for the
		/// given area before filling dynDeptoIdRel.
		/// </summary>
		protected void GXADEPTOIDREL_html3S20( short A1485AreaIdRel )
		{
			short gxdynajaxvalue;
			GXDLADEPTOIDREL_data3S20( A1485AreaIdRel) ;
			gxdynajaxindex = 1;
			if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
			{
				dynDeptoIdRel.removeAllItems();
			}
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				gxdynajaxvalue = (short)(NumberUtil.Val( gxdynajaxctrlcodr.Item(gxdynajaxindex), "."));
				dynDeptoIdRel.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(gxdynajaxvalue), 4, 0)), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
				gxdynajaxindex = (int)(gxdynajaxindex+1);
			}
		}

		/// <summary>
		/// Loads the departments of one area from cursor 31 into the shared lists, clearing them
		/// first.
		/// </summary>
		protected void GXDLADEPTOIDREL_data3S20( short A1485AreaIdRel )
		{
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			/* Using cursor T003S33 */
			pr_default.execute(31, new Object[] {n1485AreaIdRel, A1485AreaIdRel});
			while ( (pr_default.getStatus(31) != 101) )
			{
				gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T003S33_A1484DeptoIdRel[0]), 4, 0, ".", "")));
				gxdynajaxctrldescr.Add(StringUtil.RTrim( T003S33_A1489DeptoRelDe[0]));
				pr_default.readNext(31);
			}
			pr_default.close(31);
		}

		/// <summary>
		/// Reads the Cargo parameter from group Default through pparamlee, which may overwrite the
		/// text, numeric and date values passed by ref. It returns them as one row shaped
		/// [["text","number","date"],101].
		/// </summary>
		protected void XC_31_3S20( string AV8ParValorCar ,
                                   short AV13FunCarId ,
                                   DateTime AV10ParValorFec )
		{
			GXt_char6 = "Default";
			GXt_char5 = "Cargo";
			GXt_int7 = 0;
			// pparamlee takes its numeric slot as a decimal, so the short id goes through
			// GXt_decimal4 and back through Convert.ToInt16. That conversion rounds to the nearest
			// integer (7.5 becomes 8) and throws OverflowException outside the short range.
			GXt_decimal4 = AV13FunCarId;
			new GeneXus.Programs.pparamlee(context ).execute(  ref GXt_char6, ref  GXt_char5, ref  GXt_int7, ref  AV8ParValorCar, ref  GXt_decimal4, ref  AV10ParValorFec) ;
			AV13FunCarId = Convert.ToInt16(GXt_decimal4);
			// AV13FunCarId here is the parameter, which hides the field of the same name, so the
			// new value reaches the client only through AssignAttri and the response.
			AssignAttri("", false, "AV8ParValorCar", AV8ParValorCar);
			AssignAttri("", false, "AV13FunCarId", StringUtil.LTrimStr( (decimal)(AV13FunCarId), 4, 0));
			AssignAttri("", false, "AV10ParValorFec", context.localUtil.Format(AV10ParValorFec, "99/99/99"));
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[");
			// The id is written with NToC as up to four digits with no decimals and left-trimmed,
			// the date in the 99/99/99 picture, and each value is JS-escaped.
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( AV8ParValorCar)) + "\",\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13FunCarId), 4, 0, ".", ""))) + "\",\"" + GXUtil.EncodeJSConstant( context.localUtil.Format( AV10ParValorFec, "99/99/99")) + "\"") ;
			AddString( "]");
			AddString( ",");
			AddString( "101");
			AddString( "]");
		}

		/// <summary>
		/// Same as XC_31_3S20 for the LugarTraba parameter, with the id formatted to three digits
		/// to match TraId's width elsewhere.
		/// </summary>
		protected void XC_32_3S20( string AV8ParValorCar ,
                                   short AV14TraId ,
                                   DateTime AV10ParValorFec )
		{
			GXt_char6 = "Default";
			GXt_char5 = "LugarTraba";
			GXt_int7 = 0;
			GXt_decimal4 = AV14TraId;
			new GeneXus.Programs.pparamlee(context ).execute(  ref GXt_char6, ref  GXt_char5, ref  GXt_int7, ref  AV8ParValorCar, ref  GXt_decimal4, ref  AV10ParValorFec) ;
			AV14TraId = Convert.ToInt16(GXt_decimal4);
			AssignAttri("", false, "AV8ParValorCar", AV8ParValorCar);
			AssignAttri("", false, "AV14TraId", StringUtil.LTrimStr( (decimal)(AV14TraId), 3, 0));
			AssignAttri("", false, "AV10ParValorFec", context.localUtil.Format(AV10ParValorFec, "99/99/99"));
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[");
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( AV8ParValorCar)) + "\",\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14TraId), 3, 0, ".", ""))) + "\",\"" + GXUtil.EncodeJSConstant( context.localUtil.Format( AV10ParValorFec, "99/99/99")) + "\"") ;
			AddString( "]");
			AddString( ",");
			AddString( "101");
			AddString( "]");
		}

		/// <summary>
		/// Reads the AdmObrero parameter into AV11FunAdmObr. The numeric slot is already a decimal
		/// parameter and is passed straight through without conversion, then written with 18 digits
		/// and 5 decimals.
		/// </summary>
		protected void XC_33_3S20( string AV11FunAdmObr ,
                                   decimal AV9ParValorNum ,
                                   DateTime AV10ParValorFec )
		{
			GXt_char6 = "Default";
			GXt_char5 = "AdmObrero";
			GXt_int7 = 0;
			new GeneXus.Programs.pparamlee(context ).execute(  ref GXt_char6, ref  GXt_char5, ref  GXt_int7, ref  AV11FunAdmObr, ref  AV9ParValorNum, ref  AV10ParValorFec) ;
			AssignAttri("", false, "AV11FunAdmObr", AV11FunAdmObr);
			AssignAttri("", false, "AV9ParValorNum", StringUtil.LTrimStr( AV9ParValorNum, 18, 5));
			AssignAttri("", false, "AV10ParValorFec", context.localUtil.Format(AV10ParValorFec, "99/99/99"));
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[");
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( AV11FunAdmObr)) + "\",\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( AV9ParValorNum, 18, 5, ".", ""))) + "\",\"" + GXUtil.EncodeJSConstant( context.localUtil.Format( AV10ParValorFec, "99/99/99")) + "\"") ;
			AddString( "]");
			AddString( ",");
			AddString( "101");
			AddString( "]");
		}

		/// <summary>
		/// Counterpart of XC_33_3S20 for the MenJor parameter, returning the text in AV12FunMenJor
		/// along with the numeric and date values.
		/// </summary>
		protected void XC_34_3S20( string AV12FunMenJor ,
                                   decimal AV9ParValorNum ,
                                   DateTime AV10ParValorFec )
		{
			GXt_char6 = "Default";
			GXt_char5 = "MenJor";
			GXt_int7 = 0;
			new GeneXus.Programs.pparamlee(context ).execute(  ref GXt_char6, ref  GXt_char5, ref  GXt_int7, ref  AV12FunMenJor, ref  AV9ParValorNum, ref  AV10ParValorFec) ;
			AssignAttri("", false, "AV12FunMenJor", AV12FunMenJor);
			AssignAttri("", false, "AV9ParValorNum", StringUtil.LTrimStr( AV9ParValorNum, 18, 5));
			AssignAttri("", false, "AV10ParValorFec", context.localUtil.Format(AV10ParValorFec, "99/99/99"));
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[");
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( AV12FunMenJor)) + "\",\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( AV9ParValorNum, 18, 5, ".", ""))) + "\",\"" + GXUtil.EncodeJSConstant( context.localUtil.Format( AV10ParValorFec, "99/99/99")) + "\"") ;
			AddString( "]");
			AddString( ",");
			AddString( "101");
			AddString( "]");
		}

	}
}

using System;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class tfunatributos : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Loads the theme stylesheet with a cache token, then registers every script listed in
		/// Form.Jscriptsrc. During an SPA request, output is turned on for the registrations and
		/// turned back off afterwards if it was off at the start.
		/// </summary>
		protected void define_styles()
		{
			AddThemeStyleSheetFile("", context.GetTheme()+".css", "?"+GetCacheInvalidationToken( ));
			// The output state is read before enableOutput so that the block at the end can
			// restore it; without it an SPA response would be left with output on.
			bool outputEnabled = isOutputEnabled( );
			if ( context.isSpaRequest( ) )
				enableOutput();
			// Jscriptsrc is walked with a 1-based index from 1 to Count, so an empty list
			// registers nothing. Each entry is right-trimmed before use.
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202512311352891", true, true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabled )
			{
				if ( context.isSpaRequest( ) )
					disableOutput();
			}
		}

		/// <summary>
		/// Registers the message script with the cache-invalidation token and the form's own script
		/// with a fixed query string.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("tfunatributos.js", "?202512311352892", false, true);
		}

		/// <summary>
		/// Gives each control its internal name. Validators use these names as focus targets and as
		/// keys in AssignProp, so renaming one here changes which control those calls address.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTextblock2_Internalname = "TEXTBLOCK2";
			cmbFunATipo_Internalname = "FUNATIPO";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			edtFunAClasif_Internalname = "FUNACLASIF";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			edtFunADescri_Internalname = "FUNADESCRI";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			edtFunALongit_Internalname = "FUNALONGIT";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			edtFunADecima_Internalname = "FUNADECIMA";
			chkFunAMayusc_Internalname = "FUNAMAYUSC";
			chkFunAObliga_Internalname = "FUNAOBLIGA";
			lblTextblock9_Internalname = "TEXTBLOCK9";
			edtFunAValida_Internalname = "FUNAVALIDA";
			lblTextblock10_Internalname = "TEXTBLOCK10";
			edtFunAValIni_Internalname = "FUNAVALINI";
			chkavInicializar_Internalname = "vINICIALIZAR";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			edtFunAAyuda_Internalname = "FUNAAYUDA";
			tblTable4_Internalname = "TABLE4";
			bttBtnenter_Internalname = "BTNENTER";
			bttButton2_Internalname = "BUTTON2";
			tblTable1_Internalname = "TABLE1";
			tblTable3_Internalname = "TABLE3";
			Form.Internalname = "FORM";
		}

		/// <summary>
		/// Sets the default theme and the form's look, and marks every editable control and both
		/// buttons as enabled and visible (1). Internal names are set first through
		/// init_default_properties. JS output is suppressed for SPA requests while the defaults are
		/// written, then enabled again at the end.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Humano");
			if ( context.isSpaRequest( ) )
				disableJsOutput();
			init_default_properties( );
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Definición de atributo adicional";
			bttButton2_Visible = 1;
			bttBtnenter_Enabled = 1;
			bttBtnenter_Visible = 1;
			edtFunAAyuda_Enabled = 1;
			chkavInicializar.Enabled = 1;
			chkavInicializar.Visible = 1;
			edtFunAValIni_Enabled = 1;
			edtFunAValida_Jsonclick = "";
			edtFunAValida_Enabled = 1;
			chkFunAObliga.Enabled = 1;
			chkFunAMayusc.Enabled = 1;
			edtFunADecima_Jsonclick = "";
			edtFunADecima_Enabled = 1;
			edtFunALongit_Jsonclick = "";
			edtFunALongit_Enabled = 1;
			edtFunADescri_Jsonclick = "";
			edtFunADescri_Enabled = 1;
			edtFunAClasif_Jsonclick = "";
			edtFunAClasif_Enabled = 1;
			cmbFunATipo_Jsonclick = "";
			cmbFunATipo.Enabled = 1;
			context.GX_msglist.DisplayMode = 1;
			if ( context.isSpaRequest( ) )
				enableJsOutput();
		}

		/// <summary>
		/// Has no body. Each Valid_ method calls it after its checks and before it sends values
		/// back.
		/// </summary>
		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// If AV7FunAId is nonzero it replaces A1136FunAId; a zero leaves the current id alone. The
		/// id is then written as [["id"],101]. For example, AV7FunAId = 12 is formatted by NToC
		/// with width 4 as "  12", left-trimmed to "12", giving [["12"],101].
		/// </summary>
		protected void GX1ASAFUNAID2W101( short AV7FunAId )
		{
			if ( ! ( AV7FunAId == 0 ) )
			{
				A1136FunAId = AV7FunAId;
				AssignAttri("", false, "A1136FunAId", StringUtil.LTrimStr( (decimal)(A1136FunAId), 4, 0));
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[" ) ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A1136FunAId), 4, 0, ".", ""))) + "\"") ;
			AddString( "]") ;
			bool  isFullAjaxMode = false;
			AddString( ","+"101"+"]") ;
		}

		/// <summary>
		/// Only in insert mode ("INS") is a new id taken from pcalcfunai. The current id goes in
		/// through the GXt_int6 temp and the result is copied back. In any other mode the existing
		/// id is returned unchanged, in the same [["id"],101] shape.
		/// </summary>
		protected void GX2ASAFUNAID2W101( string Gx_mode )
		{
			if ( IsIns( ) )
			{
				GXt_int6 = A1136FunAId;
				new pcalcfunai(context ).execute( ref  GXt_int6) ;
				A1136FunAId = GXt_int6;
				AssignAttri("", false, "A1136FunAId", StringUtil.LTrimStr( (decimal)(A1136FunAId), 4, 0));
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[" ) ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A1136FunAId), 4, 0, ".", ""))) + "\"") ;
			AddString( "]") ;
			bool  isFullAjaxMode = false;
			AddString( ","+"101"+"]") ;
		}

		/// <summary>
		/// pvalfunavalor checks the suggested initial value against type, required flag, length,
		/// decimals, description and validation list. It runs only when that value is not blank
		/// after trimming. Otherwise AV23msgValInicializacion keeps whatever it held, and that text
		/// is what gets returned.
		/// </summary>
		protected void XC_41_2W101( string A1141FunATipo ,
										   string A1139FunAObliga ,
										   short A1137FunALongit ,
										   short A1134FunADecima ,
										   string A1135FunADescri ,
										   string A1143FunAValida ,
										   string A1144FunAValIni )
		{
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1144FunAValIni)) )
			{
				new pvalfunavalor(context ).execute(  A1141FunATipo,  A1139FunAObliga,  A1137FunALongit,  A1134FunADecima,  A1135FunADescri,  A1143FunAValida,  A1144FunAValIni, out  AV23msgValInicializacion) ;
				AssignAttri("", false, "AV23msgValInicializacion", AV23msgValInicializacion);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[" ) ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV23msgValInicializacion))+"\"" ) ;
			AddString( "]") ;
			bool  isFullAjaxMode = false;
			AddString( ","+"101"+"]") ;
		}

		/// <summary>
		/// pctrvalatadicionales runs only when IsUpd() is true. IsUpd reads the class field
		/// Gx_mode, not this method's parameter. Outside update mode, AV22msgValFunAValor is
		/// returned with its earlier contents.
		/// </summary>
		protected void XC_44_2W101( string Gx_mode ,
										   short A1136FunAId ,
										   string A1141FunATipo ,
										   string A1139FunAObliga ,
										   short A1137FunALongit ,
										   short A1134FunADecima ,
										   string A1135FunADescri ,
										   string A1143FunAValida )
		{
			if ( IsUpd( ) )
			{
				new pctrvalatadicionales(context ).execute(  A1136FunAId,  A1141FunATipo,  A1139FunAObliga,  A1137FunALongit,  A1134FunADecima,  A1135FunADescri,  A1143FunAValida, out  AV22msgValFunAValor) ;
				AssignAttri("", false, "AV22msgValFunAValor", AV22msgValFunAValor);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[" ) ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV22msgValFunAValor))+"\"" ) ;
			AddString( "]") ;
			bool  isFullAjaxMode = false;
			AddString( ","+"101"+"]") ;
		}

		/// <summary>
		/// Always calls pctrldescripcion, passing 0 and 1 through the GXt_int6/GXt_int3 temps, with
		/// the id, description, return code and message by reference. All four may change. They are
		/// sent back to the client and written in one array, in this order: id, description,
		/// one-digit return code, message.
		/// </summary>
		protected void XC_47_2W101( short AV7FunAId ,
										   string A1135FunADescri ,
										   short AV21Retorno ,
										   string AV25msgFunADescripcion )
		{
			bool  isFullAjaxMode = false;
			GXt_int6 = 0;
			GXt_int3 = 1;
			new pctrldescripcion(context ).execute( ref  AV7FunAId, ref  GXt_int6, ref  A1135FunADescri, ref  GXt_int3, ref  AV21Retorno, ref  AV25msgFunADescripcion) ;
			AssignAttri("", false, "AV7FunAId", StringUtil.LTrimStr( (decimal)(AV7FunAId), 4, 0));
			AssignAttri("", false, "A1135FunADescri", A1135FunADescri);
			AssignAttri("", false, "AV21Retorno", StringUtil.Str( (decimal)(AV21Retorno), 1, 0));
			AssignAttri("", false, "AV25msgFunADescripcion", AV25msgFunADescripcion);
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[" ) ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7FunAId), 4, 0, ".", "")))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1135FunADescri))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21Retorno), 1, 0, ".", "")))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV25msgFunADescripcion))+"\"" ) ;
			AddString( "]") ;
			isFullAjaxMode = false;
			AddString( ","+"101"+"]") ;
		}

		/// <summary>
		/// Fills the type combo with four codes: AN, CH, FE and NU. The current type is passed
		/// through getValidValue and a signed token of it is written to the hidden field
		/// gxhash_FUNATIPO. The two S/N check boxes default to "N" when their value is blank.
		/// </summary>
		protected void init_web_controls( )
		{
			cmbFunATipo.Name = "FUNATIPO";
			cmbFunATipo.WebTags = "";
			cmbFunATipo.addItem("AN", "Alfanumérico", 0);
			cmbFunATipo.addItem("CH", "Si/No", 0);
			cmbFunATipo.addItem("FE", "Fecha", 0);
			cmbFunATipo.addItem("NU", "Numérico", 0);
			if ( cmbFunATipo.ItemCount > 0 )
			{
				A1141FunATipo = cmbFunATipo.getValidValue(A1141FunATipo);
				n1141FunATipo = false;
				AssignAttri("", false, "A1141FunATipo", A1141FunATipo);
				GxWebStd.gx_hidden_field( context, "gxhash_FUNATIPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( A1141FunATipo, "")), context));
			}
			chkFunAMayusc.Name = "FUNAMAYUSC";
			chkFunAMayusc.WebTags = "";
			chkFunAMayusc.Caption = "Mayúsculas";
			AssignProp("", false, chkFunAMayusc_Internalname, "TitleCaption", chkFunAMayusc.Caption, true);
			chkFunAMayusc.CheckedValue = "N";
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A1138FunAMayusc)) )
			{
				A1138FunAMayusc = "N";
				n1138FunAMayusc = false;
				AssignAttri("", false, "A1138FunAMayusc", A1138FunAMayusc);
			}
			chkFunAObliga.Name = "FUNAOBLIGA";
			chkFunAObliga.WebTags = "";
			chkFunAObliga.Caption = "Obligatorio";
			AssignProp("", false, chkFunAObliga_Internalname, "TitleCaption", chkFunAObliga.Caption, true);
			chkFunAObliga.CheckedValue = "N";
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A1139FunAObliga)) )
			{
				A1139FunAObliga = "N";
				n1139FunAObliga = false;
				AssignAttri("", false, "A1139FunAObliga", A1139FunAObliga);
			}
			chkavInicializar.Name = "vINICIALIZAR";
			chkavInicializar.WebTags = "";
			chkavInicializar.Caption = "Cargar valor sugerido en funcionarios activos";
			AssignProp("", false, chkavInicializar_Internalname, "TitleCaption", chkavInicializar.Caption, true);
			chkavInicializar.CheckedValue = "0";
			// AV24inicializar is normalised to 1 when its one-digit text is "1" and to 0
			// otherwise. For example 1 gives "1" and becomes 1; 3 gives "3" and becomes 0.
			AV24inicializar = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV24inicializar), 1, 0, ".", "")), "1")==0) ? 1 : 0));
			AssignAttri("", false, "AV24inicializar", StringUtil.Str( (decimal)(AV24inicializar), 1, 0));
		}

		/// <summary>
		/// The four mode tests compare Gx_mode exactly with "INS", "DLT", "UPD" or "DSP", so any
		/// other text makes all four false.
		/// </summary>
		protected bool IsIns( )
		{
			return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
		}

		protected bool IsDlt( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
		}

		protected bool IsUpd( )
		{
			return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
		}

		protected bool IsDsp( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
		}

		/// <summary>
		/// Reads the type from the combo and adjusts dependent fields. CH forces length 1 and
		/// validation "S,N"; FE forces length 0; AN and NU keep the entered length. Length is
		/// editable only for types other than FE and CH. Decimals are editable only for types other
		/// than FE, CH and AN. Validation is locked only for CH.
		/// </summary>
		public void Valid_Funatipo( )
		{
			n1141FunATipo = false;
			A1141FunATipo = cmbFunATipo.CurrentValue;
			n1141FunATipo = false;
			n1137FunALongit = false;
			n1143FunAValida = false;
			if ( StringUtil.StrCmp(A1141FunATipo, "CH") == 0 )
			{
				A1137FunALongit = 1;
				n1137FunALongit = false;
			}
			else
			{
				if ( StringUtil.StrCmp(A1141FunATipo, "FE") == 0 )
				{
					A1137FunALongit = 0;
					n1137FunALongit = false;
				}
			}
			if ( ( StringUtil.StrCmp(A1141FunATipo, "FE") == 0 ) || ( StringUtil.StrCmp(A1141FunATipo, "CH") == 0 ) )
			{
				edtFunALongit_Enabled = 0;
			}
			else
			{
				edtFunALongit_Enabled = 1;
			}
			// Decimals stay enabled for NU and also for a blank or unknown type, because only FE,
			// CH and AN are excluded.
			if ( ( StringUtil.StrCmp(A1141FunATipo, "FE") == 0 ) || ( StringUtil.StrCmp(A1141FunATipo, "CH") == 0 ) || ( StringUtil.StrCmp(A1141FunATipo, "AN") == 0 ) )
			{
				edtFunADecima_Enabled = 0;
			}
			else
			{
				edtFunADecima_Enabled = 1;
			}
			if ( StringUtil.StrCmp(A1141FunATipo, "CH") == 0 )
			{
				edtFunAValida_Enabled = 0;
			}
			else
			{
				edtFunAValida_Enabled = 1;
			}
			if ( StringUtil.StrCmp(A1141FunATipo, "CH") == 0 )
			{
				A1143FunAValida = "S,N";
				n1143FunAValida = false;
			}
			else
			{
				// For types other than CH, the validation list is uppercased when the uppercase
				// flag is "S", so its entries match values that are uppercased too.
				if ( StringUtil.StrCmp(A1138FunAMayusc, "S") == 0 )
				{
					A1143FunAValida = StringUtil.Upper( A1143FunAValida);
					n1143FunAValida = false;
				}
			}
			// AV12AFunATipo takes O1141FunATipo, not the value just read from the combo.
			AV12AFunATipo = O1141FunATipo;
			// A blank type is an error. The field changes above still happen and are still sent
			// back.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A1141FunATipo)) )
			{
				GX_msglist.addItem("Debe seleccionar el tipo para el atributo", 1, "FUNATIPO");
				AnyError = 1;
				GX_FocusControl = cmbFunATipo_Internalname;
			}
			dynload_actions( ) ;
			AssignAttri("", false, "A1137FunALongit", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1137FunALongit), 4, 0, ".", "")));
			AssignProp("", false, edtFunALongit_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunALongit_Enabled), 5, 0), true);
			AssignProp("", false, edtFunADecima_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunADecima_Enabled), 5, 0), true);
			AssignProp("", false, edtFunAValida_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunAValida_Enabled), 5, 0), true);
			AssignAttri("", false, "A1143FunAValida", StringUtil.RTrim( A1143FunAValida));
			AssignAttri("", false, "AV12AFunATipo", StringUtil.RTrim( AV12AFunATipo));
		}

		/// <summary>
		/// No checks. It only copies O1133FunAClasif into AV17AFunAClasif and sends that back.
		/// </summary>
		public void Valid_Funaclasif( )
		{
			n1133FunAClasif = false;
			AV17AFunAClasif = O1133FunAClasif;
			dynload_actions( ) ;
			AssignAttri("", false, "AV17AFunAClasif", StringUtil.RTrim( AV17AFunAClasif));
		}

		public void Valid_Funadescri( )
		{
			n1135FunADescri = false;
			AV11AFunADescripcion = O1135FunADescri;
			// The blank check does not stop the pctrldescripcion call below, so a blank
			// description can produce two messages.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A1135FunADescri)) )
			{
				GX_msglist.addItem("Debe ingresar una descripción para el atributo", 1, "FUNADESCRI");
				AnyError = 1;
				GX_FocusControl = edtFunADescri_Internalname;
			}
			GXt_int6 = 0;
			GXt_int3 = 1;
			new pctrldescripcion(context ).execute( ref  AV7FunAId, ref  GXt_int6, ref  A1135FunADescri, ref  GXt_int3, ref  AV21Retorno, ref  AV25msgFunADescripcion) ;
			// Return codes 1 to 4 report the procedure's message as it is. Code 5 adds " del
			// atributo adicional". Zero or any other code is not an error. For example, Retorno =
			// 3 adds the message unchanged and moves focus to the description.
			if ( ( AV21Retorno > 0 ) && ( AV21Retorno < 5 ) )
			{
				GX_msglist.addItem(AV25msgFunADescripcion, 1, "FUNADESCRI");
				AnyError = 1;
				GX_FocusControl = edtFunADescri_Internalname;
			}
			if ( AV21Retorno == 5 )
			{
				GX_msglist.addItem(AV25msgFunADescripcion+" del atributo adicional", 1, "FUNADESCRI");
				AnyError = 1;
				GX_FocusControl = edtFunADescri_Internalname;
			}
			dynload_actions( ) ;
			AssignAttri("", false, "AV11AFunADescripcion", StringUtil.RTrim( AV11AFunADescripcion));
			AssignAttri("", false, "AV7FunAId", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7FunAId), 4, 0, ".", "")));
			AssignAttri("", false, "A1135FunADescri", StringUtil.RTrim( A1135FunADescri));
			AssignAttri("", false, "AV21Retorno", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21Retorno), 1, 0, ".", "")));
			AssignAttri("", false, "AV25msgFunADescripcion", StringUtil.RTrim( AV25msgFunADescripcion));
		}

		/// <summary>
		/// Length rules by type: AN needs a nonzero length of at most 200, NU a nonzero length of
		/// at most 15, CH exactly 1, and FE 0. The tests are independent, and a blank or unknown
		/// type passes all of them. For example, AN with length 250 fails only the 200 limit.
		/// </summary>
		public void Valid_Funalongit( )
		{
			n1137FunALongit = false;
			n1141FunATipo = false;
			A1141FunATipo = cmbFunATipo.CurrentValue;
			n1141FunATipo = false;
			AV15AFunALongitud = O1137FunALongit;
			if ( ( A1137FunALongit == 0 ) && ( ( StringUtil.StrCmp(A1141FunATipo, "AN") == 0 ) || ( StringUtil.StrCmp(A1141FunATipo, "NU") == 0 ) ) )
			{
				GX_msglist.addItem("Debe ingresar longitud para este tipo de atributo", 1, "FUNALONGIT");
				AnyError = 1;
				GX_FocusControl = edtFunALongit_Internalname;
			}
			if ( ( StringUtil.StrCmp(A1141FunATipo, "AN") == 0 ) && ( A1137FunALongit > 200 ) )
			{
				GX_msglist.addItem("La longitud máxima de un atributo de tipo alfanumérico es 200", 1, "FUNALONGIT");
				AnyError = 1;
				GX_FocusControl = edtFunALongit_Internalname;
			}
			if ( ( StringUtil.StrCmp(A1141FunATipo, "NU") == 0 ) && ( A1137FunALongit > 15 ) )
			{
				GX_msglist.addItem("La longitud máxima de un atributo de tipo numérico es 15", 1, "FUNALONGIT");
				AnyError = 1;
				GX_FocusControl = edtFunALongit_Internalname;
			}
			if ( ( StringUtil.StrCmp(A1141FunATipo, "CH") == 0 ) && ( A1137FunALongit != 1 ) )
			{
				GX_msglist.addItem("La longitud debe ser 1 para un atributo de tipo Si/No", 1, "FUNALONGIT");
				AnyError = 1;
				GX_FocusControl = edtFunALongit_Internalname;
			}
			if ( ( A1137FunALongit != 0 ) && ( StringUtil.StrCmp(A1141FunATipo, "FE") == 0 ) )
			{
				GX_msglist.addItem("No debe ingresar longitud para este tipo de atributo", 1, "FUNALONGIT");
				AnyError = 1;
				GX_FocusControl = edtFunALongit_Internalname;
			}
			dynload_actions( ) ;
			AssignAttri("", false, "AV15AFunALongitud", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15AFunALongitud), 4, 0, ".", "")));
		}

		/// <summary>
		/// Decimals are allowed only for NU, where they must be at most 5 and smaller than the
		/// length. Both NU tests can fire together: length 3 with 6 decimals gives the "mayor a 5"
		/// message and the "longitud debe ser mayor" message. Length 10 with 6 decimals gives only
		/// the first.
		/// </summary>
		public void Valid_Funadecima( )
		{
			n1134FunADecima = false;
			n1141FunATipo = false;
			A1141FunATipo = cmbFunATipo.CurrentValue;
			n1141FunATipo = false;
			n1137FunALongit = false;
			AV16AFunADecimales = O1134FunADecima;
			if ( ( StringUtil.StrCmp(A1141FunATipo, "NU") == 0 ) && ( A1134FunADecima > 5 ) )
			{
				GX_msglist.addItem("La cantidad de decimales no puede ser mayor a 5", 1, "FUNADECIMA");
				AnyError = 1;
				GX_FocusControl = edtFunADecima_Internalname;
			}
			if ( ( A1134FunADecima != 0 ) && ( StringUtil.StrCmp(A1141FunATipo, "NU") != 0 ) )
			{
				GX_msglist.addItem("No debe ingresar decimales para este tipo de atributo", 1, "FUNADECIMA");
				AnyError = 1;
				GX_FocusControl = edtFunADecima_Internalname;
			}
			if ( ( A1137FunALongit <= A1134FunADecima ) && ( StringUtil.StrCmp(A1141FunATipo, "NU") == 0 ) )
			{
				GX_msglist.addItem("La longitud debe ser mayor que la cantidad de decimales", 1, "FUNADECIMA");
				AnyError = 1;
				GX_FocusControl = edtFunADecima_Internalname;
			}
			dynload_actions( ) ;
			AssignAttri("", false, "AV16AFunADecimales", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16AFunADecimales), 2, 0, ".", "")));
		}

		public void Valid_Funamayusc( )
		{
			n1138FunAMayusc = false;
			n1141FunATipo = false;
			A1141FunATipo = cmbFunATipo.CurrentValue;
			n1141FunATipo = false;
			AV13AFunAMayusculas = O1138FunAMayusc;
			// FE and NU may not be uppercase, CH must be uppercase ("S"), and AN is left free.
			if ( ( ( StringUtil.StrCmp(A1141FunATipo, "FE") == 0 ) || ( StringUtil.StrCmp(A1141FunATipo, "NU") == 0 ) ) && ( StringUtil.StrCmp(A1138FunAMayusc, "S") == 0 ) )
			{
				GX_msglist.addItem("No puede seleccionar mayúsculas para este tipo de atributo", 1, "FUNAMAYUSC");
				AnyError = 1;
				GX_FocusControl = chkFunAMayusc_Internalname;
			}
			if ( ( StringUtil.StrCmp(A1141FunATipo, "CH") == 0 ) && ( StringUtil.StrCmp(A1138FunAMayusc, "S") != 0 ) )
			{
				GX_msglist.addItem("Los atributos de tipo Si/No deben ser en mayúsculas", 1, "FUNAMAYUSC");
				AnyError = 1;
				GX_FocusControl = chkFunAMayusc_Internalname;
			}
			dynload_actions( ) ;
			AssignAttri("", false, "AV13AFunAMayusculas", StringUtil.RTrim( AV13AFunAMayusculas));
		}

		public void Valid_Funaobliga( )
		{
			n1139FunAObliga = false;
			n1141FunATipo = false;
			A1141FunATipo = cmbFunATipo.CurrentValue;
			n1141FunATipo = false;
			AV14AFunAObligatorio = O1139FunAObliga;
			// A CH attribute must be required, with the flag exactly "S".
			if ( ( StringUtil.StrCmp(A1141FunATipo, "CH") == 0 ) && ( StringUtil.StrCmp(A1139FunAObliga, "S") != 0 ) )
			{
				GX_msglist.addItem("Los atributos de tipo Si/No deben ser obligatorios", 1, "FUNAOBLIGA");
				AnyError = 1;
				GX_FocusControl = chkFunAObliga_Internalname;
			}
			dynload_actions( ) ;
			AssignAttri("", false, "AV14AFunAObligatorio", StringUtil.RTrim( AV14AFunAObligatorio));
		}

		public void Valid_Funavalida( )
		{
			n1143FunAValida = false;
			n1141FunATipo = false;
			A1141FunATipo = cmbFunATipo.CurrentValue;
			n1141FunATipo = false;
			n1139FunAObliga = false;
			n1137FunALongit = false;
			n1134FunADecima = false;
			n1135FunADescri = false;
			AV18AFunAValidacion = O1143FunAValida;
			// For CH the validation list must be exactly "S,N", so a variant such as "S, N" is
			// rejected.
			if ( ( StringUtil.StrCmp(A1141FunATipo, "CH") == 0 ) && ( StringUtil.StrCmp(A1143FunAValida, "S,N") != 0 ) )
			{
				GX_msglist.addItem("Los atributos de tipo Si/No deben tener validación \"S,N\"", 1, "FUNAVALIDA");
				AnyError = 1;
				GX_FocusControl = edtFunAValida_Internalname;
			}
			// The existing-values check runs only in update mode. Outside that mode
			// AV22msgValFunAValor is not refreshed, and the IsUpd() test in the next condition
			// keeps an old message from being raised as an error.
			if ( IsUpd( ) )
			{
				new pctrvalatadicionales(context ).execute(  A1136FunAId,  A1141FunATipo,  A1139FunAObliga,  A1137FunALongit,  A1134FunADecima,  A1135FunADescri,  A1143FunAValida, out  AV22msgValFunAValor) ;
			}
			if ( IsUpd( ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV22msgValFunAValor)) )
			{
				GX_msglist.addItem(AV22msgValFunAValor, 1, "FUNAVALIDA");
				AnyError = 1;
				GX_FocusControl = edtFunAValida_Internalname;
			}
			dynload_actions( ) ;
			AssignAttri("", false, "AV18AFunAValidacion", StringUtil.RTrim( AV18AFunAValidacion));
			AssignAttri("", false, "AV22msgValFunAValor", StringUtil.RTrim( AV22msgValFunAValor));
		}

		public void Valid_Funavalini( )
		{
			n1144FunAValIni = false;
			n1138FunAMayusc = false;
			n1141FunATipo = false;
			A1141FunATipo = cmbFunATipo.CurrentValue;
			n1141FunATipo = false;
			n1139FunAObliga = false;
			n1137FunALongit = false;
			n1134FunADecima = false;
			n1135FunADescri = false;
			n1143FunAValida = false;
			// Uppercasing happens before validation, so pvalfunavalor sees the uppercased value
			// and the client gets it back. For example, "si" becomes "SI" when the uppercase flag
			// is "S".
			if ( StringUtil.StrCmp(A1138FunAMayusc, "S") == 0 )
			{
				A1144FunAValIni = StringUtil.Upper( A1144FunAValIni);
				n1144FunAValIni = false;
			}
			AV19AFunAValInicializacion = O1144FunAValIni;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1144FunAValIni)) )
			{
				new pvalfunavalor(context ).execute(  A1141FunATipo,  A1139FunAObliga,  A1137FunALongit,  A1134FunADecima,  A1135FunADescri,  A1143FunAValida,  A1144FunAValIni, out  AV23msgValInicializacion) ;
			}
			// The blank test is repeated here because a blank value skips validation and the
			// message field may still hold an earlier text. Messages are prefixed with "-Valor
			// sugerido- ".
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1144FunAValIni)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23msgValInicializacion)) ) )
			{
				GX_msglist.addItem("-Valor sugerido- "+AV23msgValInicializacion, 1, "FUNAVALINI");
				AnyError = 1;
				GX_FocusControl = edtFunAValIni_Internalname;
			}
			dynload_actions( ) ;
			AssignAttri("", false, "A1144FunAValIni", StringUtil.RTrim( A1144FunAValIni));
			AssignAttri("", false, "AV19AFunAValInicializacion", StringUtil.RTrim( AV19AFunAValInicializacion));
			AssignAttri("", false, "AV23msgValInicializacion", StringUtil.RTrim( AV23msgValInicializacion));
		}

		/// <summary>
		/// Reports that this form handles AJAX events.
		/// </summary>
		public override bool SupportAjaxEvent( )
		{
			return true;
		}

		/// <summary>
		/// The session-timeout behaviour for AJAX calls is given as "Warn".
		/// </summary>
		public override string AjaxOnSessionTimeout( )
		{
			return "Warn";
		}
	}
}

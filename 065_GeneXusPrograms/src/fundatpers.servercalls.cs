/*
 * Serves the AJAX requests of a personal-data web form: suggestion lists and lookups by name,
 * derived values such as age and capitalised names, parameter defaults, and field validation. Each
 * handler either reads through a pr_default cursor or calls a separate procedure, then pushes
 * changed values to the client with AssignAttri or AssignProp. Most handlers also write a
 * bracketed reply with AddString, where an inner array holds the values and a trailing "101" or
 * "ambiguousck" carries a status. The cursor handlers share the gxdynajaxctrlcodr and
 * gxdynajaxctrldescr lists, the gxhchits counter and the GXt_* temporaries, so each one resets
 * these before use.
 */
using System;
using GeneXus.Mime;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using System.Xml.XPath;
using System.Web.SessionState;
using System.Data.Common;
using System.Web;
using System.Web.UI;
using System.Runtime;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Web.Services.Protocols;

namespace GeneXus.Programs {
	public partial class fundatpers : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Writes the suggestion reply as an outer array whose first element is an array of
		/// {"c":code,"d":description} objects. For example, two rows "Melo" and "Minas" give
		/// [[{"c":"Melo","d":"Melo"},{"c":"Minas","d":"Minas"}]], with entries after the first
		/// separated by ",". The list is filled by GXSGALCLNACID_data2V0 before the loop reads it.
		/// </summary>
		protected void GXSGALCLNACID2V0( String A1120LclNacNom )
		{
			if ( ! context.isAjaxRequest( ) )
			{
				context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
			}
			AddString( "[[")  ;
			GXSGALCLNACID_data2V0( A1120LclNacNom) ;
			// The lists are read with 1-based indexes, from 1 through Count inclusive.
			gxdynajaxindex = 1;
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				AddString( gxwrpcisep)  ;
				AddString( "{\"c\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex))+"\",\"d\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex))+"\"}")  ;
				gxdynajaxindex = (int)(gxdynajaxindex+1);
				gxwrpcisep = ","  ;
			}
			AddString( "]")  ;
			// When no row matched, the reply carries the status instead, giving [[],101].
			if ( gxdynajaxctrlcodr.Count == 0 )
			{
				AddString( ",101")  ;
			}
			AddString( "]")  ;
		}

		protected void GXSGALCLNACID_data2V0( String A1120LclNacNom )
		{
			// Right-trims the typed text and pads it with "%" to 50 characters, then passes it as
			// the cursor parameter. For example, "Mon" becomes "Mon" followed by 47 "%"
			// characters.
			l1120LclNacNom = StringUtil.PadR( StringUtil.RTrim( A1120LclNacNom), 50, "%");
			/* Using cursor T002V63 */
			pr_default.execute(61, new Object[] {l1120LclNacNom});
			// Clears both lists so entries from an earlier request do not carry over. Code and
			// description are added in step, so the same index refers to the same row in both
			// lists.
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			// Status 101 from the cursor ends the loop when there are no more rows.
			while ( (pr_default.getStatus(61) != 101) )
			{
				// The name is stored as both the code and the description.
				gxdynajaxctrlcodr.Add(StringUtil.RTrim( T002V63_A1120LclNacNom[0]));
				gxdynajaxctrldescr.Add(StringUtil.RTrim( T002V63_A1120LclNacNom[0]));
				pr_default.readNext(61);
			}
			pr_default.close(61);
		}

		/// <summary>
		/// Looks up the row whose name equals A1131LclDomNom and returns its id as [["id"]]. It
		/// appends ,"ambiguousck" when more than one row matches and ,101 when none does.
		/// </summary>
		protected void GXHCALCLDOMID2V42( String A1131LclDomNom )
		{
			/* Using cursor T002V64 */
			pr_default.execute(62, new Object[] {A1131LclDomNom});
			gxhchits = (short)(0) ;
			while ( (pr_default.getStatus(62) != 101) )
			{
				gxhchits = (short)(gxhchits+1) ;
				// Reading stops at the second hit, so gxhchits never goes above 2 and the id
				// always comes from the first row.
				if ( ( gxhchits > 1 ) )
				{
					break;
				}
				A1131LclDomNom = T002V64_A1131LclDomNom[0] ;
				A1130LclDomId = T002V64_A1130LclDomId[0] ;
				n1130LclDomId = T002V64_n1130LclDomId[0] ;
				AssignAttri(sPrefix, false, "A1130LclDomId", StringUtil.LTrimStr( (decimal)(A1130LclDomId), 6, 0));
				pr_default.readNext(62);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			// When no row was found, A1130LclDomId keeps the value it had before the call, and
			// that value is what gets sent.
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A1130LclDomId), 6, 0, ".", "")))+"\"") ;
			AddString( "]") ;
			if ( ( gxhchits > 1 ) )
			{
				AddString( "," ) ;
				AddString( "\"ambiguousck\"") ;
			}
			if ( gxhchits == 0 )
			{
				AddString( "," ) ;
				AddString( "101") ;
			}
			AddString( "]") ;
			// The cursor is closed only after the reply is written, and this also happens on the
			// path that left the loop through the break.
			pr_default.close(62);
		}

		/// <summary>
		/// Works the same way as GXHCALCLDOMID2V42, but for the nationality locality: it matches on
		/// A1120LclNacNom, returns A1119LclNacId, and uses cursor 63.
		/// </summary>
		protected void GXHCALCLNACID2V42( String A1120LclNacNom )
		{
			/* Using cursor T002V65 */
			pr_default.execute(63, new Object[] {A1120LclNacNom});
			gxhchits = (short)(0) ;
			while ( (pr_default.getStatus(63) != 101) )
			{
				gxhchits = (short)(gxhchits+1) ;
				if ( ( gxhchits > 1 ) )
				{
					break;
				}
				A1120LclNacNom = T002V65_A1120LclNacNom[0] ;
				A1119LclNacId = T002V65_A1119LclNacId[0] ;
				n1119LclNacId = T002V65_n1119LclNacId[0] ;
				AssignAttri(sPrefix, false, "A1119LclNacId", StringUtil.LTrimStr( (decimal)(A1119LclNacId), 6, 0));
				pr_default.readNext(63);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A1119LclNacId), 6, 0, ".", "")))+"\"") ;
			AddString( "]") ;
			if ( ( gxhchits > 1 ) )
			{
				AddString( "," ) ;
				AddString( "\"ambiguousck\"") ;
			}
			if ( gxhchits == 0 )
			{
				AddString( "," ) ;
				AddString( "101") ;
			}
			AddString( "]") ;
			pr_default.close(63);
		}

		/// <summary>
		/// Computes the age by passing the day, month and year of A503FunNacim separately to
		/// calcedad. It stores the result in A1170FunEdad and replies with the age in up to 3
		/// digits, followed by ,101.
		/// </summary>
		protected void GX5ASAFUNEDAD2V42( DateTime A503FunNacim )
		{
			GXt_int9 = A1170FunEdad ;
			new calcedad(context ).execute( (short)(DateTimeUtil.Day( A503FunNacim)), (short)(DateTimeUtil.Month( A503FunNacim)), (short)(DateTimeUtil.Year( A503FunNacim)), out  GXt_int9) ;
			A1170FunEdad = GXt_int9 ;
			AssignAttri(sPrefix, false, "A1170FunEdad", StringUtil.LTrimStr( (decimal)(A1170FunEdad), 3, 0));
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A1170FunEdad), 3, 0, ".", "")))+"\"") ;
			AddString( "]") ;
			AddString( "," ) ;
			AddString( "101") ;
			AddString( "]") ;
		}

		/// <summary>
		/// Runs the first surname through pinicialmay, which can rewrite it through ref. It sends
		/// the result back both as an attribute and in the reply. The next three handlers do the
		/// same for the other name fields.
		/// </summary>
		protected void XC_37_2V42( String A87FunApe1 )
		{
			new pinicialmay(context ).execute( ref  A87FunApe1) ;
			AssignAttri(sPrefix, false, "A87FunApe1", A87FunApe1);
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A87FunApe1))+"\"") ;
			AddString( "]") ;
			AddString( "," ) ;
			AddString( "101") ;
			AddString( "]") ;
		}

		protected void XC_38_2V42( String A88FunApe2 )
		{
			new pinicialmay(context ).execute( ref  A88FunApe2) ;
			AssignAttri(sPrefix, false, "A88FunApe2", A88FunApe2);
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A88FunApe2))+"\"") ;
			AddString( "]") ;
			AddString( "," ) ;
			AddString( "101") ;
			AddString( "]") ;
		}

		protected void XC_39_2V42( String A85FunNom1 )
		{
			new pinicialmay(context ).execute( ref  A85FunNom1) ;
			AssignAttri(sPrefix, false, "A85FunNom1", A85FunNom1);
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A85FunNom1))+"\"") ;
			AddString( "]") ;
			AddString( "," ) ;
			AddString( "101") ;
			AddString( "]") ;
		}

		protected void XC_40_2V42( String A86FunNom2 )
		{
			new pinicialmay(context ).execute( ref  A86FunNom2) ;
			AssignAttri(sPrefix, false, "A86FunNom2", A86FunNom2);
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A86FunNom2))+"\"") ;
			AddString( "]") ;
			AddString( "," ) ;
			AddString( "101") ;
			AddString( "]") ;
		}

		/// <summary>
		/// Passes AV34nro by ref to pbuscnrofunc and returns whatever value comes back, formatted
		/// with up to 9 digits.
		/// </summary>
		protected void XC_44_2V42( int AV34nro )
		{
			new pbuscnrofunc(context ).execute( ref  AV34nro) ;
			AssignAttri(sPrefix, false, "AV34nro", StringUtil.LTrimStr( (decimal)(AV34nro), 9, 0));
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV34nro), 9, 0, ".", "")))+"\"") ;
			AddString( "]") ;
			AddString( "," ) ;
			AddString( "101") ;
			AddString( "]") ;
		}

		/// <summary>
		/// Reads the "Sexo" entry of the "Default" group through pparamlee. All three ref values
		/// (text, number and date) come back in one array. The number is formatted with 5 decimals,
		/// so 12.5 is sent as "12.50000", and the date is formatted with the "99/99/99" picture.
		/// </summary>
		protected void XC_45_2V42( String AV28FunSexo ,
		                           decimal AV30ParValorNum ,
		                           DateTime AV29ParValorFec )
		{
			GXt_char8 = "Default" ;
			GXt_char7 = "Sexo" ;
			GXt_int9 = 0 ;
			new pparamlee(context ).execute( ref  GXt_char8, ref  GXt_char7, ref  GXt_int9, ref  AV28FunSexo, ref  AV30ParValorNum, ref  AV29ParValorFec) ;
			AssignAttri(sPrefix, false, "AV28FunSexo", AV28FunSexo);
			AssignAttri(sPrefix, false, "AV30ParValorNum", StringUtil.LTrimStr( AV30ParValorNum, 18, 5));
			AssignAttri(sPrefix, false, "AV29ParValorFec", context.localUtil.Format(AV29ParValorFec, "99/99/99"));
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV28FunSexo))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( AV30ParValorNum, 18, 5, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( context.localUtil.Format(AV29ParValorFec, "99/99/99"))+"\"") ;
			AddString( "]") ;
			AddString( "," ) ;
			AddString( "101") ;
			AddString( "]") ;
		}

		protected void XC_46_2V42( String AV27FunNacionalidad ,
		                           decimal AV30ParValorNum ,
		                           DateTime AV29ParValorFec )
		{
			// Same pattern as the previous handler, with "Nacionali" as the entry read.
			GXt_char8 = "Default" ;
			GXt_char7 = "Nacionali" ;
			GXt_int9 = 0 ;
			new pparamlee(context ).execute( ref  GXt_char8, ref  GXt_char7, ref  GXt_int9, ref  AV27FunNacionalidad, ref  AV30ParValorNum, ref  AV29ParValorFec) ;
			AssignAttri(sPrefix, false, "AV27FunNacionalidad", AV27FunNacionalidad);
			AssignAttri(sPrefix, false, "AV30ParValorNum", StringUtil.LTrimStr( AV30ParValorNum, 18, 5));
			AssignAttri(sPrefix, false, "AV29ParValorFec", context.localUtil.Format(AV29ParValorFec, "99/99/99"));
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV27FunNacionalidad))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( AV30ParValorNum, 18, 5, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( context.localUtil.Format(AV29ParValorFec, "99/99/99"))+"\"") ;
			AddString( "]") ;
			AddString( "," ) ;
			AddString( "101") ;
			AddString( "]") ;
		}

		protected void XC_47_2V42( String AV26FunEstCivil ,
		                           decimal AV30ParValorNum ,
		                           DateTime AV29ParValorFec )
		{
			// Same pattern again, with "EstCivil" as the entry read.
			GXt_char8 = "Default" ;
			GXt_char7 = "EstCivil" ;
			GXt_int9 = 0 ;
			new pparamlee(context ).execute( ref  GXt_char8, ref  GXt_char7, ref  GXt_int9, ref  AV26FunEstCivil, ref  AV30ParValorNum, ref  AV29ParValorFec) ;
			AssignAttri(sPrefix, false, "AV26FunEstCivil", AV26FunEstCivil);
			AssignAttri(sPrefix, false, "AV30ParValorNum", StringUtil.LTrimStr( AV30ParValorNum, 18, 5));
			AssignAttri(sPrefix, false, "AV29ParValorFec", context.localUtil.Format(AV29ParValorFec, "99/99/99"));
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV26FunEstCivil))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( AV30ParValorNum, 18, 5, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( context.localUtil.Format(AV29ParValorFec, "99/99/99"))+"\"") ;
			AddString( "]") ;
			AddString( "," ) ;
			AddString( "101") ;
			AddString( "]") ;
		}

		/// <summary>
		/// Fills the four combo boxes with fixed codes and labels. When an attribute is blank, it
		/// sets a starting value and clears its null flag so the value is stored.
		/// </summary>
		protected void init_web_controls( )
		{
			cmbFunSexo.Name = "FUNSEXO";
			cmbFunSexo.WebTags = "";
			cmbFunSexo.addItem("F", "Femenino", 0);
			cmbFunSexo.addItem("M", "Masculino", 0);
			// The ItemCount check always passes here, because the items were added just above.
			if ( cmbFunSexo.ItemCount > 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( A504FunSexo)) )
				{
					// A blank sex takes the value held in the AV28FunSexo field.
					A504FunSexo = AV28FunSexo;
					n504FunSexo = false;
				AssignAttri(sPrefix, false, "A504FunSexo", A504FunSexo);
				}
			}
			cmbFunNaciona.Name = "FUNNACIONA";
			cmbFunNaciona.WebTags = "";
			cmbFunNaciona.addItem("U", "Uruguayo", 0);
			cmbFunNaciona.addItem("E", "Extranjero", 0);
			cmbFunNaciona.addItem("L", "Legalizado", 0);
			if ( cmbFunNaciona.ItemCount > 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( A505FunNaciona)) )
				{
					A505FunNaciona = AV27FunNacionalidad;
					n505FunNaciona = false;
				AssignAttri(sPrefix, false, "A505FunNaciona", A505FunNaciona);
				}
			}
			cmbFunEstCivi.Name = "FUNESTCIVI";
			cmbFunEstCivi.WebTags = "";
			// The first civil-status option is empty, so a blank status is one of the choices.
			cmbFunEstCivi.addItem("", "", 0);
			cmbFunEstCivi.addItem("S", "Soltero/a", 0);
			cmbFunEstCivi.addItem("C", "Casado/a", 0);
			cmbFunEstCivi.addItem("R", "Separado/a", 0);
			cmbFunEstCivi.addItem("V", "Viudo/a", 0);
			cmbFunEstCivi.addItem("D", "Divorciado/a", 0);
			cmbFunEstCivi.addItem("B", "Concubino/a", 0);
			if ( cmbFunEstCivi.ItemCount > 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( A509FunEstCivi)) )
				{
					A509FunEstCivi = AV26FunEstCivil;
					n509FunEstCivi = false;
				AssignAttri(sPrefix, false, "A509FunEstCivi", A509FunEstCivi);
				}
			}
			cmbFunActEgr.Name = "FUNACTEGR";
			cmbFunActEgr.WebTags = "";
			cmbFunActEgr.addItem("A", "Activo", 0);
			cmbFunActEgr.addItem("E", "Egresado", 0);
			cmbFunActEgr.addItem("G", "Eventual", 0);
			if ( cmbFunActEgr.ItemCount > 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( A118FunActEgr)) )
				{
					// A blank status defaults to "A".
					A118FunActEgr = "A";
					n118FunActEgr = false;
				AssignAttri(sPrefix, false, "A118FunActEgr", A118FunActEgr);
				}
			}
		}

		/// <summary>
		/// The four mode helpers compare Gx_mode with the exact codes "INS", "DLT", "UPD" and
		/// "DSP".
		/// </summary>
		protected bool IsIns( )
		{
			return (GeneXus.Utils.StringUtil.StrCmp(Gx_mode, "INS")==0) ;
		}

		protected bool IsDlt( )
		{
			return (GeneXus.Utils.StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
		}

		protected bool IsUpd( )
		{
			return (GeneXus.Utils.StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
		}

		protected bool IsDsp( )
		{
			return (GeneXus.Utils.StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
		}

		/// <summary>
		/// Marks the first name as non-null and copies O85FunNom1 into AV46AFunNom1. A blank name
		/// adds an error, sets AnyError and moves focus to the field. The name is still passed
		/// through pinicialmay and sent back, even when the error was raised.
		/// </summary>
		public void Valid_Funnom1( )
		{
			n85FunNom1 = false;
			AV46AFunNom1 = O85FunNom1;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A85FunNom1)) )
			{
				GX_msglist.addItem("Falta Primer nombre", 1, "FUNNOM1");
				AnyError = 1;
				GX_FocusControl = edtFunNom1_Internalname;
			}
			new pinicialmay(context ).execute( ref  A85FunNom1) ;
			dynload_actions( ) ;
			AssignAttri(sPrefix, false, "AV46AFunNom1", StringUtil.RTrim( AV46AFunNom1));
			AssignAttri(sPrefix, false, "A85FunNom1", StringUtil.RTrim( A85FunNom1));
		}

		/// <summary>
		/// Works like Valid_Funnom1 but has no blank check, so the second name may be empty.
		/// </summary>
		public void Valid_Funnom2( )
		{
			n86FunNom2 = false;
			AV47AFunNom2 = O86FunNom2;
			new pinicialmay(context ).execute( ref  A86FunNom2) ;
			dynload_actions( ) ;
			AssignAttri(sPrefix, false, "AV47AFunNom2", StringUtil.RTrim( AV47AFunNom2));
			AssignAttri(sPrefix, false, "A86FunNom2", StringUtil.RTrim( A86FunNom2));
		}

		public void Valid_Funape1( )
		{
			n87FunApe1 = false;
			AV37AFunApe1 = O87FunApe1;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A87FunApe1)) )
			{
				GX_msglist.addItem("Falta Primer apellido", 1, "FUNAPE1");
				AnyError = 1;
				GX_FocusControl = edtFunApe1_Internalname;
			}
			new pinicialmay(context ).execute( ref  A87FunApe1) ;
			dynload_actions( ) ;
			AssignAttri(sPrefix, false, "AV37AFunApe1", StringUtil.RTrim( AV37AFunApe1));
			AssignAttri(sPrefix, false, "A87FunApe1", StringUtil.RTrim( A87FunApe1));
		}

		/// <summary>
		/// Rebuilds both combined-name attributes before A88FunApe2 goes through pinicialmay, so
		/// they use the surname exactly as it was received.
		/// </summary>
		public void Valid_Funape2( )
		{
			n85FunNom1 = false;
			n86FunNom2 = false;
			n87FunApe1 = false;
			n88FunApe2 = false;
			// The outputs go through ref temporaries that start with the current values.
			// pconcatnomapew receives trimmed copies in the order first name, second name, first
			// surname, second surname. pconcatapenomw receives the attributes themselves by ref.
			GXt_char8 = A119FunNomApe;
			GXt_char7 = StringUtil.Trim( A85FunNom1);
			GXt_char5 = StringUtil.Trim( A86FunNom2);
			GXt_char4 = StringUtil.Trim( A87FunApe1);
			GXt_char2 = StringUtil.Trim( A88FunApe2);
			new pconcatnomapew(context ).execute( ref  GXt_char7, ref  GXt_char5, ref  GXt_char4, ref  GXt_char2, ref  GXt_char8) ;
			A119FunNomApe = GXt_char8;
			GXt_char8 = A84FunApeNom;
			new pconcatapenomw(context ).execute( ref  A85FunNom1, ref  A86FunNom2, ref  A87FunApe1, ref  A88FunApe2, ref  GXt_char8) ;
			A84FunApeNom = GXt_char8;
			AV38AFunApe2 = O88FunApe2;
			new pinicialmay(context ).execute( ref  A88FunApe2) ;
			dynload_actions( ) ;
			AssignAttri(sPrefix, false, "A119FunNomApe", StringUtil.RTrim( A119FunNomApe));
			AssignAttri(sPrefix, false, "A84FunApeNom", StringUtil.RTrim( A84FunApeNom));
			AssignAttri(sPrefix, false, "AV38AFunApe2", StringUtil.RTrim( AV38AFunApe2));
			AssignAttri(sPrefix, false, "A88FunApe2", StringUtil.RTrim( A88FunApe2));
		}

		/// <summary>
		/// Takes the value from the combo and accepts only "M", "F" or a single space. For example,
		/// "X" raises "Campo Sexo fuera de rango", sets AnyError and moves focus to the combo.
		/// </summary>
		public void Valid_Funsexo( )
		{
			n504FunSexo = false;
			A504FunSexo = cmbFunSexo.CurrentValue;
			n504FunSexo = false;
			if ( ( GeneXus.Utils.StringUtil.StrCmp(A504FunSexo, "M") != 0 ) && ( GeneXus.Utils.StringUtil.StrCmp(A504FunSexo, "F") != 0 ) && ! ( GeneXus.Utils.StringUtil.StrCmp(A504FunSexo, " ") == 0 ) )
			{
				GX_msglist.addItem("Campo Sexo fuera de rango", "OutOfRange", 1, "FUNSEXO");
				AnyError = 1;
				GX_FocusControl = cmbFunSexo_Internalname;
			}
			AV48AFunSexo = O504FunSexo;
			dynload_actions( ) ;
			AssignAttri(sPrefix, false, "AV48AFunSexo", StringUtil.RTrim( AV48AFunSexo));
		}

		/// <summary>
		/// Takes the nationality from the combo and copies O505FunNaciona into
		/// AV45AFunNacionalidad. The value is not checked against a range.
		/// </summary>
		public void Valid_Funnaciona( )
		{
			n505FunNaciona = false;
			A505FunNaciona = cmbFunNaciona.CurrentValue;
			n505FunNaciona = false;
			AV45AFunNacionalidad = O505FunNaciona;
			dynload_actions( ) ;
			AssignAttri(sPrefix, false, "AV45AFunNacionalidad", StringUtil.RTrim( AV45AFunNacionalidad));
		}

		/// <summary>
		/// Takes the civil status from the combo and copies O509FunEstCivi into AV43AFunEstCivil.
		/// The value is not checked against a range.
		/// </summary>
		public void Valid_Funestcivi( )
		{
			n509FunEstCivi = false;
			A509FunEstCivi = cmbFunEstCivi.CurrentValue;
			n509FunEstCivi = false;
			AV43AFunEstCivil = O509FunEstCivi;
			dynload_actions( ) ;
			AssignAttri(sPrefix, false, "AV43AFunEstCivil", StringUtil.RTrim( AV43AFunEstCivil));
		}

		/// <summary>
		/// Status "E" hides the age field and its label by setting their visibility to 0.
		/// </summary>
		public void Valid_Funactegr( )
		{
			n118FunActEgr = false;
			A118FunActEgr = cmbFunActEgr.CurrentValue;
			n118FunActEgr = false;
			if ( GeneXus.Utils.StringUtil.StrCmp(A118FunActEgr, "E") == 0 )
			{
				edtFunEdad_Visible = 0;
			}
			// The visibility is only ever set to 0 in this method, so choosing another status
			// afterwards leaves whatever visibility value was already held. Both properties are
			// sent to the client on every call.
			if ( GeneXus.Utils.StringUtil.StrCmp(A118FunActEgr, "E") == 0 )
			{
				lblLbledad_Visible = 0;
			}
			AV36AFunActEgr = O118FunActEgr;
			dynload_actions( ) ;
			AssignProp(sPrefix, false, edtFunEdad_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtFunEdad_Visible), 5, 0), true);
			AssignProp(sPrefix, false, lblLbledad_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblLbledad_Visible), 5, 0), true);
			AssignAttri(sPrefix, false, "AV36AFunActEgr", StringUtil.RTrim( AV36AFunActEgr));
		}

		/// <summary>
		/// Marks the third address field as non-null, copies O1121FunDomici3 into AV41AFunDomici3
		/// and sends it to the client.
		/// </summary>
		public void Valid_Fundomici3( )
		{
			n1121FunDomici3 = false;
			AV41AFunDomici3 = O1121FunDomici3;
			dynload_actions( ) ;
			AssignAttri(sPrefix, false, "AV41AFunDomici3", StringUtil.RTrim( AV41AFunDomici3));
		}

	}

}

using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	/// <summary>
	/// The pieces of the required-education page that its other files call and that no part holds:
	/// the controls' names and defaults (initialize_properties), the mode tests, the combo boxes'
	/// lists (init_web_controls, dynload_actions, dyncall), and the answers to the client's calls
	/// that suggest a level, area or career by what the user typed (GXSGA...), give the code of a
	/// description (GXHCA...) and the number of a new requirement (GX1ASADCEDUID45169).
	/// </summary>
	public partial class dcreqeducacion : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected bool IsIns( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
		}

		protected bool IsDlt( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false) ;
		}

		protected bool IsUpd( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false) ;
		}

		protected bool IsDsp( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
		}

		/// <summary>
		/// The combo boxes' values: required or desired, the level's state, whether the level is
		/// formal, and the areas of the descriptions (DCArea).
		/// </summary>
		protected void init_web_controls( )
		{
			cmbDCEdRD.Name = "DCEDRD";
			cmbDCEdRD.WebTags = "";
			cmbDCEdRD.addItem("R", "Requerido", 0);
			cmbDCEdRD.addItem("D", "Deseado", 0);
			if ( cmbDCEdRD.ItemCount > 0 )
			{
				A1359DCEdRD = cmbDCEdRD.getValidValue(A1359DCEdRD);
				AssignAttri("", false, "A1359DCEdRD", A1359DCEdRD);
			}
			cmbDCEdCompl.Name = "DCEDCOMPL";
			cmbDCEdCompl.WebTags = "";
			cmbDCEdCompl.addItem("C", "Completo", 0);
			cmbDCEdCompl.addItem("I", "Incompleto", 0);
			cmbDCEdCompl.addItem("E", "Cursando", 0);
			if ( cmbDCEdCompl.ItemCount > 0 )
			{
				A1360DCEdCompl = cmbDCEdCompl.getValidValue(A1360DCEdCompl);
				AssignAttri("", false, "A1360DCEdCompl", A1360DCEdCompl);
			}
			cmbDCEdNiForm.Name = "DCEDNIFORM";
			cmbDCEdNiForm.WebTags = "";
			cmbDCEdNiForm.addItem("F", "Formal", 0);
			cmbDCEdNiForm.addItem("N", "No formal", 0);
			if ( cmbDCEdNiForm.ItemCount > 0 )
			{
				A1358DCEdNiForm = cmbDCEdNiForm.getValidValue(A1358DCEdNiForm);
				AssignAttri("", false, "A1358DCEdNiForm", A1358DCEdNiForm);
			}
			dynDCArId.Name = "DCARID";
			dynDCArId.WebTags = "";
			dynDCArId.removeAllItems();
			/* Using cursor T004536 */
			pr_default.execute(34);
			while ( (pr_default.getStatus(34) != 101) )
			{
				dynDCArId.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(T004536_A1315DCArId[0]), 4, 0)), T004536_A1316DCArDesc[0], 0);
				pr_default.readNext(34);
			}
			pr_default.close(34);
			if ( dynDCArId.ItemCount > 0 )
			{
				if ( 0 == A1315DCArId )
				{
					A1315DCArId = 0;
					AssignAttri("", false, "A1315DCArId", StringUtil.LTrimStr( (decimal)(A1315DCArId), 4, 0));
				}
			}
		}

		/// <summary>The areas' combo box filled anew (DCArea), as a validation leaves it for the client.</summary>
		protected void dynload_actions( )
		{
			GXADCARID_html45169( ) ;
		}

		protected void GXDLADCARID45169( )
		{
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			/* Using cursor T004529 */
			pr_default.execute(27);
			while ( (pr_default.getStatus(27) != 101) )
			{
				gxdynajaxctrlcodr.Add(StringUtil.LTrimStr( (decimal)(T004529_A1315DCArId[0]), 4, 0));
				gxdynajaxctrldescr.Add(StringUtil.RTrim( T004529_A1316DCArDesc[0]));
				pr_default.readNext(27);
			}
			pr_default.close(27);
		}

		protected void GXADCARID_html45169( )
		{
			dynDCArId.removeAllItems();
			GXDLADCARID45169( ) ;
			gxdynajaxindex = 1;
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				dynDCArId.addItem(gxdynajaxctrlcodr.Item(gxdynajaxindex), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
				gxdynajaxindex = (int)(gxdynajaxindex+1);
			}
		}

		/// <summary>The list of a dynamic combo box that the client asks for again: its codes, then its descriptions.</summary>
		protected void dyncall( String MethodName )
		{
			if ( StringUtil.StrCmp(MethodName, "DCARID") == 0 )
			{
				GXDLADCARID45169( ) ;
				gxdynajaxindex = 1;
				AddString( "[[") ;
				while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
				{
					AddString( ((gxdynajaxindex>1) ? "," : "")+"\""+GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex))+"\"") ;
					gxdynajaxindex = (int)(gxdynajaxindex+1);
				}
				AddString( "],[") ;
				gxdynajaxindex = 1;
				while ( gxdynajaxindex <= gxdynajaxctrldescr.Count )
				{
					AddString( ((gxdynajaxindex>1) ? "," : "")+"\""+GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex))+"\"") ;
					gxdynajaxindex = (int)(gxdynajaxindex+1);
				}
				AddString( "]]") ;
			}
		}

		/// <summary>The levels of the education type whose description begins with what was typed.</summary>
		protected void GXSGADCEDNIID450( String AV7TipoEdu ,
		                                 String A1181NiDesc )
		{
			l1181NiDesc = StringUtil.RTrim( A1181NiDesc) + "%";
			/* Using cursor T004530 */
			pr_default.execute(28, new Object[] {l1181NiDesc, AV7TipoEdu});
			AddString( "[") ;
			gxhchits = 0;
			while ( (pr_default.getStatus(28) != 101) )
			{
				AddString( ((gxhchits>0) ? "," : "")+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( T004530_A1181NiDesc[0]))+"\"") ;
				gxhchits = (short)(gxhchits+1);
				pr_default.readNext(28);
			}
			pr_default.close(28);
			AddString( "]") ;
		}

		/// <summary>The areas of knowledge whose description begins with what was typed.</summary>
		protected void GXSGADCEDARID450( String A1368DCEdArDesc )
		{
			l1368DCEdArDesc = StringUtil.RTrim( A1368DCEdArDesc) + "%";
			/* Using cursor T004531 */
			pr_default.execute(29, new Object[] {l1368DCEdArDesc});
			AddString( "[") ;
			gxhchits = 0;
			while ( (pr_default.getStatus(29) != 101) )
			{
				AddString( ((gxhchits>0) ? "," : "")+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( T004531_A1368DCEdArDesc[0]))+"\"") ;
				gxhchits = (short)(gxhchits+1);
				pr_default.readNext(29);
			}
			pr_default.close(29);
			AddString( "]") ;
		}

		/// <summary>The careers or courses whose description begins with what was typed.</summary>
		protected void GXSGADCCARRID450( String A1362DCCarrDesc )
		{
			l1362DCCarrDesc = StringUtil.RTrim( A1362DCCarrDesc) + "%";
			/* Using cursor T004532 */
			pr_default.execute(30, new Object[] {l1362DCCarrDesc});
			AddString( "[") ;
			gxhchits = 0;
			while ( (pr_default.getStatus(30) != 101) )
			{
				AddString( ((gxhchits>0) ? "," : "")+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( T004532_A1362DCCarrDesc[0]))+"\"") ;
				gxhchits = (short)(gxhchits+1);
				pr_default.readNext(30);
			}
			pr_default.close(30);
			AddString( "]") ;
		}

		/// <summary>The code of the level described (of the education type): one code, or none when no level or several have that description.</summary>
		protected void GXHCADCEDNIID45169( String AV7TipoEdu ,
		                                   String h1356DCEdNiId )
		{
			A1181NiDesc = h1356DCEdNiId;
			/* Using cursor T004533 */
			pr_default.execute(31, new Object[] {A1181NiDesc, AV7TipoEdu});
			gxhchits = 0;
			A1356DCEdNiId = 0;
			while ( (pr_default.getStatus(31) != 101) )
			{
				A1356DCEdNiId = T004533_A1180NiId[0];
				gxhchits = (short)(gxhchits+1);
				pr_default.readNext(31);
			}
			pr_default.close(31);
			AddString( "[\""+((gxhchits==1) ? StringUtil.LTrimStr( (decimal)(A1356DCEdNiId), 6, 0) : "")+"\"]") ;
		}

		/// <summary>The code of the area of knowledge described.</summary>
		protected void GXHCADCEDARID45169( String h1367DCEdArId )
		{
			A1368DCEdArDesc = h1367DCEdArId;
			/* Using cursor T004534 */
			pr_default.execute(32, new Object[] {A1368DCEdArDesc});
			gxhchits = 0;
			A1367DCEdArId = 0;
			while ( (pr_default.getStatus(32) != 101) )
			{
				A1367DCEdArId = T004534_A1367DCEdArId[0];
				gxhchits = (short)(gxhchits+1);
				pr_default.readNext(32);
			}
			pr_default.close(32);
			AddString( "[\""+((gxhchits==1) ? StringUtil.LTrimStr( (decimal)(A1367DCEdArId), 6, 0) : "")+"\"]") ;
		}

		/// <summary>The code of the career or course described.</summary>
		protected void GXHCADCCARRID45169( String h1361DCCarrId )
		{
			A1362DCCarrDesc = h1361DCCarrId;
			/* Using cursor T004535 */
			pr_default.execute(33, new Object[] {A1362DCCarrDesc});
			gxhchits = 0;
			A1361DCCarrId = "";
			while ( (pr_default.getStatus(33) != 101) )
			{
				A1361DCCarrId = T004535_A1361DCCarrId[0];
				gxhchits = (short)(gxhchits+1);
				pr_default.readNext(33);
			}
			pr_default.close(33);
			AddString( "[\""+((gxhchits==1) ? GXUtil.EncodeJSConstant( StringUtil.RTrim( A1361DCCarrId)) : "")+"\"]") ;
		}

		/// <summary>The requirement's number: a new one (calcdceduid) on insert, else the one given.</summary>
		protected void GX1ASADCEDUID45169( short AV9DCEduId ,
		                                   String Gx_mode ,
		                                   short A95CarId ,
		                                   DateTime A1261CoCaFecVig ,
		                                   short A1315DCArId ,
		                                   short A1317DCDepId )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				GXt_int1 = A1355DCEduId;
				new calcdceduid(context ).execute(  A95CarId,  A1261CoCaFecVig,  A1315DCArId,  A1317DCDepId, out  GXt_int1) ;
				A1355DCEduId = GXt_int1;
			}
			else
			{
				A1355DCEduId = AV9DCEduId;
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A1355DCEduId), 4, 0, ".", "")))+"\"") ;
			AddString( "]") ;
			AddString( "]") ;
		}

		/// <summary>The theme's style sheets are not part of the program: nothing to add.</summary>
		protected void define_styles( )
		{
		}

		protected void include_jscripts( )
		{
			context.AddJavascriptSource("dcreqeducacion.js", "?"+context.GetBuildNumber( 159740), false, true);
		}

		protected void init_default_properties( )
		{
			lblTextblock2_Internalname = "TEXTBLOCK2";
			cmbDCEdRD_Internalname = "DCEDRD";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			edtDCEdNiId_Internalname = "DCEDNIID";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			cmbDCEdCompl_Internalname = "DCEDCOMPL";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			edtDCEdArId_Internalname = "DCEDARID";
			lblTxtcarrera_Internalname = "TXTCARRERA";
			edtDCCarrId_Internalname = "DCCARRID";
			edtDCEdCarrDe_Internalname = "DCEDCARRDE";
			lblTextblock13_Internalname = "TEXTBLOCK13";
			edtDCEdObserv_Internalname = "DCEDOBSERV";
			tblTable5_Internalname = "TABLE5";
			bttBtn_enter3_Internalname = "BTN_ENTER3";
			bttBtn_cancel3_Internalname = "BTN_CANCEL3";
			tblTblbuttons_Internalname = "TBLBUTTONS";
			tblTable3_Internalname = "TABLE3";
			edtCarId_Internalname = "CARID";
			edtCoCaFecVig_Internalname = "COCAFECVIG";
			cmbDCEdNiForm_Internalname = "DCEDNIFORM";
			edtDCEduId_Internalname = "DCEDUID";
			edtDCDepId_Internalname = "DCDEPID";
			dynDCArId_Internalname = "DCARID";
			tblOcultas_Internalname = "OCULTAS";
			Form.Internalname = "FORM";
		}

		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Humano");
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			init_default_properties( ) ;
			dynDCArId_Jsonclick = "";
			dynDCArId.Enabled = 1;
			edtDCDepId_Jsonclick = "";
			edtDCDepId_Enabled = 1;
			edtDCEduId_Jsonclick = "";
			edtDCEduId_Enabled = 0;
			cmbDCEdNiForm_Jsonclick = "";
			cmbDCEdNiForm.Enabled = 0;
			edtCoCaFecVig_Jsonclick = "";
			edtCoCaFecVig_Enabled = 1;
			edtCarId_Jsonclick = "";
			edtCarId_Enabled = 1;
			tblOcultas_Visible = 1;
			bttBtn_cancel3_Visible = 1;
			bttBtn_enter3_Visible = 1;
			bttBtn_enter3_Enabled = 1;
			tblTblbuttons_Visible = 1;
			edtDCEdObserv_Enabled = 1;
			edtDCEdCarrDe_Jsonclick = "";
			edtDCEdCarrDe_Enabled = 1;
			edtDCEdCarrDe_Visible = 1;
			edtDCCarrId_Jsonclick = "";
			edtDCCarrId_Enabled = 1;
			lblTxtcarrera_Caption = "Carrera";
			edtDCEdArId_Jsonclick = "";
			edtDCEdArId_Enabled = 1;
			cmbDCEdCompl_Jsonclick = "";
			cmbDCEdCompl.Enabled = 1;
			edtDCEdNiId_Jsonclick = "";
			edtDCEdNiId_Enabled = 1;
			cmbDCEdRD_Jsonclick = "";
			cmbDCEdRD.Enabled = 1;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Requisito - Educación";
			context.GX_msglist.DisplayMode = 1;
			if ( context.isSpaRequest( ) )
			{
				enableJsOutput();
			}
		}
	}
}

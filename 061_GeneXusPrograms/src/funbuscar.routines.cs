/*
 * Event handlers and subroutines for a search screen that keeps its criteria in AV13SDTFunBuscar,
 * a structure holding the collections Fundatpers, Funfamiliar, Fundatcargo, Funeducacion,
 * Funidioma and Fundocumentos. The grid load routines walk the Funfamiliar and Fundatcargo
 * collections and turn each stored value into display text. E353E2 moves the selected education
 * criterion one place down, re-sorts the collection, saves the structure as XML in the web session
 * and refreshes grid 30. S122 renumbers criteria, S132 rebuilds their summary text and S142 checks
 * that brackets balance. S112 hides whole sections according to characters of a permission string,
 * and E223E2 opens the export page in a pop-up.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Localization;
using GeneXus.Mail;
using GeneXus.Preferences;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Sessions;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Webservice;
using GeneXus.WebSocket;
using GeneXus.WebSocket.Connections;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Search;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class funbuscar : GeneXus.Http.GXDataArea
											, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Moves the education criterion on the current grid row one place down. It swaps the row's
		/// Nro, Parentesisabre, Parentesiscierra and Andor with those of the criterion numbered one
		/// higher, so the row content moves while the brackets and connector stay at their
		/// positions. Example: with Nros 1, 2, 3 and row 2 current, row 2 takes number 3 and row
		/// 3's brackets and connector, row 3 takes 2, and the sort puts the old row 3 second. A row
		/// at the last position is left unchanged.
		/// </summary>
		protected void E353E2( )
		{
			// Points each collection's CurrentItem at the row the event came from in its grid. An
			// index of 0, or one beyond the collection's count, leaves CurrentItem as it was.
			AV71GXV1 = nGXsfl_30_idx;
			if ( ( AV71GXV1 > 0 ) && (AV13SDTFunBuscar.gxTpr_Fundatpers.Count >= AV71GXV1) )
			{
				AV13SDTFunBuscar.gxTpr_Fundatpers.CurrentItem = ((SdtSDTFunBuscar_FunDatPersItem)AV13SDTFunBuscar.gxTpr_Fundatpers.Item(AV71GXV1));
			}
			AV75GXV5 = nGXsfl_55_idx;
			if ( ( AV75GXV5 > 0 ) && (AV13SDTFunBuscar.gxTpr_Funfamiliar.Count >= AV75GXV5) )
			{
				AV13SDTFunBuscar.gxTpr_Funfamiliar.CurrentItem = ((SdtSDTFunBuscar_FunFamiliarItem)AV13SDTFunBuscar.gxTpr_Funfamiliar.Item(AV75GXV5));
			}
			AV79GXV9 = nGXsfl_79_idx;
			if ( ( AV79GXV9 > 0 ) && (AV13SDTFunBuscar.gxTpr_Fundatcargo.Count >= AV79GXV9) )
			{
				AV13SDTFunBuscar.gxTpr_Fundatcargo.CurrentItem = ((SdtSDTFunBuscar_FunDatCargoItem)AV13SDTFunBuscar.gxTpr_Fundatcargo.Item(AV79GXV9));
			}
			AV83GXV13 = nGXsfl_102_idx;
			if ( ( AV83GXV13 > 0 ) && (AV13SDTFunBuscar.gxTpr_Funeducacion.Count >= AV83GXV13) )
			{
				AV13SDTFunBuscar.gxTpr_Funeducacion.CurrentItem = ((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV83GXV13));
			}
			AV89GXV19 = nGXsfl_131_idx;
			if ( ( AV89GXV19 > 0 ) && (AV13SDTFunBuscar.gxTpr_Funidioma.Count >= AV89GXV19) )
			{
				AV13SDTFunBuscar.gxTpr_Funidioma.CurrentItem = ((SdtSDTFunBuscar_FunIdiomaItem)AV13SDTFunBuscar.gxTpr_Funidioma.Item(AV89GXV19));
			}
			AV93GXV23 = nGXsfl_156_idx;
			if ( ( AV93GXV23 > 0 ) && (AV13SDTFunBuscar.gxTpr_Fundocumentos.Count >= AV93GXV23) )
			{
				AV13SDTFunBuscar.gxTpr_Fundocumentos.CurrentItem = ((SdtSDTFunBuscar_FunDocumentosItem)AV13SDTFunBuscar.gxTpr_Fundocumentos.Item(AV93GXV23));
			}
			returnInSub = false;
			AV29lin = 0;
			// The Nro to move comes from the education item selected above. AV29lin counts
			// positions so the loop can tell whether that item is the last one.
			AV16Nro = ((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.CurrentItem).gxTpr_Nro;
			AV45ultimo = false;
			AV106GXV28 = 1;
			while ( AV106GXV28 <= AV13SDTFunBuscar.gxTpr_Funeducacion.Count )
			{
				AV9FunEducacionItem = ((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV106GXV28));
				AV29lin = (short)(AV29lin+1);
				if ( AV16Nro == AV9FunEducacionItem.gxTpr_Nro )
				{
					// The last-row test compares position, not number, so it matches only while
					// the collection is ordered by Nro with no gaps, as the sort and S122's
					// renumbering leave it. Breaking here also skips the swap below.
					if ( AV29lin == AV13SDTFunBuscar.gxTpr_Funeducacion.Count )
					{
						AV45ultimo = true;
						if (true) break;
					}
					// Keeps the selected row's number, brackets and connector, which the swap
					// below hands to the next row.
					AV33Nro1 = AV9FunEducacionItem.gxTpr_Nro;
					AssignAttri("", false, "AV33Nro1", StringUtil.LTrimStr( (decimal)(AV33Nro1), 4, 0));
					AV36ParAbre1 = AV9FunEducacionItem.gxTpr_Parentesisabre;
					AssignAttri("", false, "AV36ParAbre1", AV36ParAbre1);
					AV39ParCierra1 = AV9FunEducacionItem.gxTpr_Parentesiscierra;
					AssignAttri("", false, "AV39ParCierra1", AV39ParCierra1);
					AV19AndOr1 = AV9FunEducacionItem.gxTpr_Andor;
					AssignAttri("", false, "AV19AndOr1", AV19AndOr1);
				}
				else if ( AV16Nro+1 == AV9FunEducacionItem.gxTpr_Nro )
				{
					// Keeps the values of the row numbered one higher, which the selected row
					// takes over.
					AV34Nro2 = AV9FunEducacionItem.gxTpr_Nro;
					AssignAttri("", false, "AV34Nro2", StringUtil.LTrimStr( (decimal)(AV34Nro2), 4, 0));
					AV37ParAbre2 = AV9FunEducacionItem.gxTpr_Parentesisabre;
					AssignAttri("", false, "AV37ParAbre2", AV37ParAbre2);
					AV40ParCierra2 = AV9FunEducacionItem.gxTpr_Parentesiscierra;
					AssignAttri("", false, "AV40ParCierra2", AV40ParCierra2);
					AV20AndOr2 = AV9FunEducacionItem.gxTpr_Andor;
					AssignAttri("", false, "AV20AndOr2", AV20AndOr2);
				}
				AV106GXV28 = (int)(AV106GXV28+1);
			}
			if ( ! AV45ultimo )
			{
				AV107GXV29 = 1;
				while ( AV107GXV29 <= AV13SDTFunBuscar.gxTpr_Funeducacion.Count )
				{
					AV9FunEducacionItem = ((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV107GXV29));
					// Each item is visited once by index and tested against the original AV16Nro.
					// An item already renumbered on this pass is therefore not swapped back, even
					// though its new Nro matches the other branch.
					if ( AV16Nro == AV9FunEducacionItem.gxTpr_Nro )
					{
						AV9FunEducacionItem.gxTpr_Nro = AV34Nro2;
						AV9FunEducacionItem.gxTpr_Parentesisabre = AV37ParAbre2;
						AV9FunEducacionItem.gxTpr_Parentesiscierra = AV40ParCierra2;
						AV9FunEducacionItem.gxTpr_Andor = AV20AndOr2;
					}
					else if ( AV16Nro+1 == AV9FunEducacionItem.gxTpr_Nro )
					{
						AV9FunEducacionItem.gxTpr_Nro = AV33Nro1;
						AV9FunEducacionItem.gxTpr_Parentesisabre = AV36ParAbre1;
						AV9FunEducacionItem.gxTpr_Parentesiscierra = AV39ParCierra1;
						AV9FunEducacionItem.gxTpr_Andor = AV19AndOr1;
					}
					AV107GXV29 = (int)(AV107GXV29+1);
				}
				// Sorting by Nro puts the swapped rows in their new order. gx_BV102 marks the
				// education grid for redraw, and the session entry SDTFunBuscar is replaced with
				// the XML of the updated structure.
				AV13SDTFunBuscar.gxTpr_Funeducacion.Sort("Nro");
				gx_BV102 = true;
				AV6Websession.Set("SDTFunBuscar", AV13SDTFunBuscar.ToXml(false, true, "", ""));
			}
			// The structure is sent to the client even when nothing moved.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13SDTFunBuscar", AV13SDTFunBuscar);
			// The grid 30 refresh changes nGXsfl_30_idx, so the index is saved first and restored
			// afterwards. sGXsfl_30_idx is then rebuilt from it as a zero-padded four-digit
			// string, for example 3 becomes "0003".
			nGXsfl_30_bak_idx = nGXsfl_30_idx;
			gxgrGriddatpers_refresh( subGridresultados_Rows, AV12respuesta, AV17index, AV13SDTFunBuscar, AV11proceso, AV60Modifico, AV56SdtGlobal) ;
			nGXsfl_30_idx = nGXsfl_30_bak_idx;
			sGXsfl_30_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_30_idx), 4, 0), 4, "0");
			SubsflControlProps_302( ) ;
		}

		/// <summary>
		/// Opens funbuscarexportar.aspx in a pop-up with no parameters.
		/// </summary>
		protected void E223E2( )
		{
			returnInSub = false;
			context.PopUp(formatLink("funbuscarexportar.aspx") ,new Object[]{});
		}

		/// <summary>
		/// Renumbers the education or language criteria as 1, 2, 3 in their current collection
		/// order, chosen by AV11proceso being exactly "Educa" or "Idioma". It then stores the
		/// highest number in Ultnroedu or Ultnroidi. An empty collection stores 0, and any other
		/// AV11proceso value changes nothing.
		/// </summary>
		protected void S122( )
		{
			returnInSub = false;
			AV29lin = 0;
			if ( StringUtil.StrCmp(AV11proceso, "Educa") == 0 )
			{
				AV108GXV30 = 1;
				while ( AV108GXV30 <= AV13SDTFunBuscar.gxTpr_Funeducacion.Count )
				{
					AV9FunEducacionItem = ((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV108GXV30));
					AV29lin = (short)(AV29lin+1);
					AV9FunEducacionItem.gxTpr_Nro = AV29lin;
					AV108GXV30 = (int)(AV108GXV30+1);
				}
				AV13SDTFunBuscar.gxTpr_Ultnroedu = AV29lin;
			}
			else if ( StringUtil.StrCmp(AV11proceso, "Idioma") == 0 )
			{
				AV109GXV31 = 1;
				while ( AV109GXV31 <= AV13SDTFunBuscar.gxTpr_Funidioma.Count )
				{
					AV28FunIdiomaItem = ((SdtSDTFunBuscar_FunIdiomaItem)AV13SDTFunBuscar.gxTpr_Funidioma.Item(AV109GXV31));
					AV29lin = (short)(AV29lin+1);
					AV28FunIdiomaItem.gxTpr_Nro = AV29lin;
					AV109GXV31 = (int)(AV109GXV31+1);
				}
				AV13SDTFunBuscar.gxTpr_Ultnroidi = AV29lin;
			}
		}

		/// <summary>
		/// Checks the education criteria for bracket balance by counting items whose Parentesisabre
		/// or Parentesiscierra is non-blank and comparing the two counts. AV18mal ends as "S" with
		/// a message when the counts differ, and as "N" otherwise. Only counts are compared, so
		/// order and nesting are not checked, and a field holding several brackets counts once. For
		/// example, two opening rows and one closing row give the missing-close message.
		/// </summary>
		protected void S142( )
		{
			returnInSub = false;
			AV18mal = "N";
			AssignAttri("", false, "AV18mal", AV18mal);
			AV35parAbre = 0;
			AV38parCierra = 0;
			AV110GXV32 = 1;
			while ( AV110GXV32 <= AV13SDTFunBuscar.gxTpr_Funeducacion.Count )
			{
				AV9FunEducacionItem = ((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV110GXV32));
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9FunEducacionItem.gxTpr_Parentesisabre)) )
				{
					AV35parAbre = (short)(AV35parAbre+1);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9FunEducacionItem.gxTpr_Parentesiscierra)) )
				{
					AV38parCierra = (short)(AV38parCierra+1);
				}
				AV110GXV32 = (int)(AV110GXV32+1);
			}
			if ( AV35parAbre > AV38parCierra )
			{
				GX_msglist.addItem("Falta cerrar paréntesis en Búsqueda por Educación");
				AV18mal = "S";
				AssignAttri("", false, "AV18mal", AV18mal);
			}
			else if ( AV35parAbre < AV38parCierra )
			{
				GX_msglist.addItem("Falta abrir paréntesis en Búsqueda por Educación");
				AV18mal = "S";
				AssignAttri("", false, "AV18mal", AV18mal);
			}
		}

		/// <summary>
		/// Rebuilds the Linea summary text of each education and language criterion from its Lineas
		/// entries, joined by " | ". Coded attributes are turned into words: NiFormal F followed by
		/// EdCompl C gives "Educación=Formal | completo". Other attributes append their Valores
		/// unchanged.
		/// </summary>
		protected void S132( )
		{
			returnInSub = false;
			AV111GXV33 = 1;
			while ( AV111GXV33 <= AV13SDTFunBuscar.gxTpr_Funeducacion.Count )
			{
				AV9FunEducacionItem = ((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV111GXV33));
				AV9FunEducacionItem.gxTpr_Linea = "";
				AV112GXV34 = 1;
				while ( AV112GXV34 <= AV9FunEducacionItem.gxTpr_Lineas.Count )
				{
					AV30LineaItemEdu = ((SdtSDTFunBuscar_FunEducacionItem_LineasItem)AV9FunEducacionItem.gxTpr_Lineas.Item(AV112GXV34));
					// The separator is left out while Linea is still blank after trimming, so the
					// first appended part has no leading bar.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9FunEducacionItem.gxTpr_Linea)) )
					{
						AV42separador = "";
					}
					else
					{
						AV42separador = " | ";
					}
					// NiFormal treats any value other than F as non-formal.
					if ( StringUtil.StrCmp(AV30LineaItemEdu.gxTpr_Atributo, "NiFormal") == 0 )
					{
						if ( StringUtil.StrCmp(AV30LineaItemEdu.gxTpr_Valores, "F") == 0 )
						{
							AV9FunEducacionItem.gxTpr_Linea = AV9FunEducacionItem.gxTpr_Linea+AV42separador+"Educación=Formal";
						}
						else
						{
							AV9FunEducacionItem.gxTpr_Linea = AV9FunEducacionItem.gxTpr_Linea+AV42separador+"Educación=No formal";
						}
					}
					else if ( StringUtil.StrCmp(AV30LineaItemEdu.gxTpr_Atributo, "EdCompl") == 0 )
					{
						if ( StringUtil.StrCmp(AV30LineaItemEdu.gxTpr_Valores, "C") == 0 )
						{
							AV9FunEducacionItem.gxTpr_Linea = AV9FunEducacionItem.gxTpr_Linea+AV42separador+"completo";
						}
						else if ( StringUtil.StrCmp(AV30LineaItemEdu.gxTpr_Valores, "I") == 0 )
						{
							AV9FunEducacionItem.gxTpr_Linea = AV9FunEducacionItem.gxTpr_Linea+AV42separador+"incompleto";
						}
						else if ( StringUtil.StrCmp(AV30LineaItemEdu.gxTpr_Valores, "E") == 0 )
						{
							AV9FunEducacionItem.gxTpr_Linea = AV9FunEducacionItem.gxTpr_Linea+AV42separador+"cursando";
						}
					}
					else
					{
						AV9FunEducacionItem.gxTpr_Linea = AV9FunEducacionItem.gxTpr_Linea+AV42separador+AV30LineaItemEdu.gxTpr_Valores;
					}
					AV112GXV34 = (int)(AV112GXV34+1);
				}
				AV111GXV33 = (int)(AV111GXV33+1);
			}
			AV113GXV35 = 1;
			while ( AV113GXV35 <= AV13SDTFunBuscar.gxTpr_Funidioma.Count )
			{
				AV28FunIdiomaItem = ((SdtSDTFunBuscar_FunIdiomaItem)AV13SDTFunBuscar.gxTpr_Funidioma.Item(AV113GXV35));
				AV28FunIdiomaItem.gxTpr_Linea = "";
				AV114GXV36 = 1;
				while ( AV114GXV36 <= AV28FunIdiomaItem.gxTpr_Lineas.Count )
				{
					AV31LineaItemIdi = ((SdtSDTFunBuscar_FunIdiomaItem_LineasItem)AV28FunIdiomaItem.gxTpr_Lineas.Item(AV114GXV36));
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV28FunIdiomaItem.gxTpr_Linea)) )
					{
						AV42separador = "";
					}
					else
					{
						AV42separador = " | ";
					}
					// Lee, Habla and Escribe are shown as label=value. EdIdiAnios is shown as the
					// value followed by the years suffix, so 5 gives "5 año(s)".
					if ( StringUtil.StrCmp(AV31LineaItemIdi.gxTpr_Atributo, "EdIdiLee") == 0 )
					{
						AV28FunIdiomaItem.gxTpr_Linea = AV28FunIdiomaItem.gxTpr_Linea+AV42separador+"Lee="+AV31LineaItemIdi.gxTpr_Valores;
					}
					else if ( StringUtil.StrCmp(AV31LineaItemIdi.gxTpr_Atributo, "EdIdiHabla") == 0 )
					{
						AV28FunIdiomaItem.gxTpr_Linea = AV28FunIdiomaItem.gxTpr_Linea+AV42separador+"Habla="+AV31LineaItemIdi.gxTpr_Valores;
					}
					else if ( StringUtil.StrCmp(AV31LineaItemIdi.gxTpr_Atributo, "EdIdiEscribe") == 0 )
					{
						AV28FunIdiomaItem.gxTpr_Linea = AV28FunIdiomaItem.gxTpr_Linea+AV42separador+"Escribe="+AV31LineaItemIdi.gxTpr_Valores;
					}
					else if ( StringUtil.StrCmp(AV31LineaItemIdi.gxTpr_Atributo, "EdIdiAnios") == 0 )
					{
						AV28FunIdiomaItem.gxTpr_Linea = AV28FunIdiomaItem.gxTpr_Linea+AV42separador+AV31LineaItemIdi.gxTpr_Valores+" año(s)";
					}
					else
					{
						AV28FunIdiomaItem.gxTpr_Linea = AV28FunIdiomaItem.gxTpr_Linea+AV42separador+AV31LineaItemIdi.gxTpr_Valores;
					}
					AV114GXV36 = (int)(AV114GXV36+1);
				}
				AV113GXV35 = (int)(AV113GXV35+1);
			}
		}

		/// <summary>
		/// Hides screen sections according to single characters of the permission string in
		/// AV56SdtGlobal. The character at position 101 controls Tbldatgenerales and Tbldatcargo,
		/// 104 controls Tbleducacion and Tblidiomas, and 102 controls Tbldocumentos. A table is
		/// left as it is when its character is C or M and hidden for any other character. Nothing
		/// here makes a table visible again.
		/// </summary>
		protected void S112( )
		{
			returnInSub = false;
			if ( ! ( ( StringUtil.StrCmp(StringUtil.Substring( AV56SdtGlobal.gxTpr_Permisos, 101, 1), "C") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV56SdtGlobal.gxTpr_Permisos, 101, 1), "M") == 0 ) ) )
			{
				tblTbldatgenerales_Visible = 0;
				AssignProp("", false, tblTbldatgenerales_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbldatgenerales_Visible), 5, 0), true);
				tblTbldatcargo_Visible = 0;
				AssignProp("", false, tblTbldatcargo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbldatcargo_Visible), 5, 0), true);
			}
			if ( ! ( ( StringUtil.StrCmp(StringUtil.Substring( AV56SdtGlobal.gxTpr_Permisos, 104, 1), "C") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV56SdtGlobal.gxTpr_Permisos, 104, 1), "M") == 0 ) ) )
			{
				tblTbleducacion_Visible = 0;
				AssignProp("", false, tblTbleducacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbleducacion_Visible), 5, 0), true);
				tblTblidiomas_Visible = 0;
				AssignProp("", false, tblTblidiomas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblidiomas_Visible), 5, 0), true);
			}
			if ( ! ( ( StringUtil.StrCmp(StringUtil.Substring( AV56SdtGlobal.gxTpr_Permisos, 102, 1), "C") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV56SdtGlobal.gxTpr_Permisos, 102, 1), "M") == 0 ) ) )
			{
				tblTbldocumentos_Visible = 0;
				AssignProp("", false, tblTbldocumentos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbldocumentos_Visible), 5, 0), true);
			}
		}

		/// <summary>
		/// Load routine for grid 79. It emits one row per Fundatcargo item, making each item
		/// CurrentItem first so the row reads from it, and fills AV61ValoresCargo and the value
		/// tooltip with display text.
		/// </summary>
		private void E373E3( )
		{
			/* Load Routine */
			returnInSub = false;
			AV79GXV9 = 1;
			while ( AV79GXV9 <= AV13SDTFunBuscar.gxTpr_Fundatcargo.Count )
			{
				AV13SDTFunBuscar.gxTpr_Fundatcargo.CurrentItem = ((SdtSDTFunBuscar_FunDatCargoItem)AV13SDTFunBuscar.gxTpr_Fundatcargo.Item(AV79GXV9));
				// For CargosActBaja the stored Valores is a whole filter fragment. It is matched
				// character for character, including its leading space, to pick "Activo" or "Dado
				// de baja"; any other text shows blank.
				if ( StringUtil.StrCmp(((SdtSDTFunBuscar_FunDatCargoItem)AV13SDTFunBuscar.gxTpr_Fundatcargo.CurrentItem).gxTpr_Atributo, "CargosActBaja") == 0 )
				{
					if ( StringUtil.StrCmp(((SdtSDTFunBuscar_FunDatCargoItem)AV13SDTFunBuscar.gxTpr_Fundatcargo.CurrentItem).gxTpr_Valores, " AND CargosFu.FunFecBaja = '01/01/1753'") == 0 )
					{
						edtavCtlvalorescargo_Tooltiptext = "Activo";
						AV61ValoresCargo = "Activo";
						AssignAttri("", false, edtavValorescargo_Internalname, AV61ValoresCargo);
					}
					else if ( StringUtil.StrCmp(((SdtSDTFunBuscar_FunDatCargoItem)AV13SDTFunBuscar.gxTpr_Fundatcargo.CurrentItem).gxTpr_Valores, " AND CargosFu.FunFecBaja <> '01/01/1753'") == 0 )
					{
						edtavCtlvalorescargo_Tooltiptext = "Dado de baja";
						AV61ValoresCargo = "Dado de baja";
						AssignAttri("", false, edtavValorescargo_Internalname, AV61ValoresCargo);
					}
					else
					{
						edtavCtlvalorescargo_Tooltiptext = "";
						AV61ValoresCargo = "";
						AssignAttri("", false, edtavValorescargo_Internalname, AV61ValoresCargo);
					}
				}
				else if ( StringUtil.StrCmp(((SdtSDTFunBuscar_FunDatCargoItem)AV13SDTFunBuscar.gxTpr_Fundatcargo.CurrentItem).gxTpr_Atributo, "FunAdmObr") == 0 )
				{
					// FunAdmObr and FunMenJor store single-letter codes that map to words here.
					// Any unknown code shows blank.
					if ( StringUtil.StrCmp(((SdtSDTFunBuscar_FunDatCargoItem)AV13SDTFunBuscar.gxTpr_Fundatcargo.CurrentItem).gxTpr_Valores, "A") == 0 )
					{
						edtavCtlvalorescargo_Tooltiptext = "Administrativo";
						AV61ValoresCargo = "Administrativo";
						AssignAttri("", false, edtavValorescargo_Internalname, AV61ValoresCargo);
					}
					else if ( StringUtil.StrCmp(((SdtSDTFunBuscar_FunDatCargoItem)AV13SDTFunBuscar.gxTpr_Fundatcargo.CurrentItem).gxTpr_Valores, "O") == 0 )
					{
						edtavCtlvalorescargo_Tooltiptext = "Obrero";
						AV61ValoresCargo = "Obrero";
						AssignAttri("", false, edtavValorescargo_Internalname, AV61ValoresCargo);
					}
					else
					{
						edtavCtlvalorescargo_Tooltiptext = "";
						AV61ValoresCargo = "";
						AssignAttri("", false, edtavValorescargo_Internalname, AV61ValoresCargo);
					}
				}
				else if ( StringUtil.StrCmp(((SdtSDTFunBuscar_FunDatCargoItem)AV13SDTFunBuscar.gxTpr_Fundatcargo.CurrentItem).gxTpr_Atributo, "FunMenJor") == 0 )
				{
					if ( StringUtil.StrCmp(((SdtSDTFunBuscar_FunDatCargoItem)AV13SDTFunBuscar.gxTpr_Fundatcargo.CurrentItem).gxTpr_Valores, "M") == 0 )
					{
						edtavCtlvalorescargo_Tooltiptext = "Mensual";
						AV61ValoresCargo = "Mensual";
						AssignAttri("", false, edtavValorescargo_Internalname, AV61ValoresCargo);
					}
					else if ( StringUtil.StrCmp(((SdtSDTFunBuscar_FunDatCargoItem)AV13SDTFunBuscar.gxTpr_Fundatcargo.CurrentItem).gxTpr_Valores, "J") == 0 )
					{
						edtavCtlvalorescargo_Tooltiptext = "Jornalero";
						AV61ValoresCargo = "Jornalero";
						AssignAttri("", false, edtavValorescargo_Internalname, AV61ValoresCargo);
					}
					else
					{
						edtavCtlvalorescargo_Tooltiptext = "";
						AV61ValoresCargo = "";
						AssignAttri("", false, edtavValorescargo_Internalname, AV61ValoresCargo);
					}
				}
				else
				{
					// Other attributes show the trimmed value, while the tooltip keeps the
					// untrimmed one.
					edtavCtlvalorescargo_Tooltiptext = ((SdtSDTFunBuscar_FunDatCargoItem)AV13SDTFunBuscar.gxTpr_Fundatcargo.CurrentItem).gxTpr_Valores;
					AV61ValoresCargo = StringUtil.Trim( ((SdtSDTFunBuscar_FunDatCargoItem)AV13SDTFunBuscar.gxTpr_Fundatcargo.CurrentItem).gxTpr_Valores);
					AssignAttri("", false, edtavValorescargo_Internalname, AV61ValoresCargo);
				}
				// The help tooltip is set only when Ayuda is non-blank. Otherwise it keeps the
				// text it already held, which may come from an earlier row.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( ((SdtSDTFunBuscar_FunDatCargoItem)AV13SDTFunBuscar.gxTpr_Fundatcargo.CurrentItem).gxTpr_Ayuda)) )
				{
					edtavCtlayudacargo_Tooltiptext = ((SdtSDTFunBuscar_FunDatCargoItem)AV13SDTFunBuscar.gxTpr_Fundatcargo.CurrentItem).gxTpr_Ayuda;
				}
				// wbStart is set to this grid's number unless it holds -1, and then sendrow_793
				// writes the row. In full AJAX mode the row is also sent through DoAjaxLoad,
				// unless the grid is being refreshed.
				if ( wbStart != -1 )
				{
					wbStart = 79;
				}
				sendrow_793( ) ;
				if ( isFullAjaxMode( ) && ( ! bGXsfl_79_Refreshing ) )
				{
					context.DoAjaxLoad(79, GriddatcargoRow);
				}
				AV79GXV9 = (int)(AV79GXV9+1);
			}
		}

		/// <summary>
		/// Load routine for grid 55. It emits one row per Funfamiliar item, showing the item's
		/// trimmed Valores, or the text returned by getprtdes when the attribute is FamPrtId.
		/// </summary>
		private void E363E4( )
		{
			/* Load Routine */
			returnInSub = false;
			AV75GXV5 = 1;
			while ( AV75GXV5 <= AV13SDTFunBuscar.gxTpr_Funfamiliar.Count )
			{
				AV13SDTFunBuscar.gxTpr_Funfamiliar.CurrentItem = ((SdtSDTFunBuscar_FunFamiliarItem)AV13SDTFunBuscar.gxTpr_Funfamiliar.Item(AV75GXV5));
				if ( StringUtil.StrCmp(((SdtSDTFunBuscar_FunFamiliarItem)AV13SDTFunBuscar.gxTpr_Funfamiliar.CurrentItem).gxTpr_Atributo, "FamPrtId") == 0 )
				{
					// For FamPrtId, Valores holds a number as text. NumberUtil.Val parses it with
					// "." as the decimal separator and the result is cast to short. getprtdes then
					// returns the display text through its out parameter, staged in GXt_char1.
					AV68PrtId = (short)(NumberUtil.Val( ((SdtSDTFunBuscar_FunFamiliarItem)AV13SDTFunBuscar.gxTpr_Funfamiliar.CurrentItem).gxTpr_Valores, "."));
					GXt_char1 = AV66ValoresFamiliar;
					new getprtdes(context ).execute(  AV68PrtId, out  GXt_char1) ;
					AV66ValoresFamiliar = GXt_char1;
					AssignAttri("", false, edtavValoresfamiliar_Internalname, AV66ValoresFamiliar);
				}
				else
				{
					AV66ValoresFamiliar = StringUtil.Trim( ((SdtSDTFunBuscar_FunFamiliarItem)AV13SDTFunBuscar.gxTpr_Funfamiliar.CurrentItem).gxTpr_Valores);
					AssignAttri("", false, edtavValoresfamiliar_Internalname, AV66ValoresFamiliar);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( ((SdtSDTFunBuscar_FunFamiliarItem)AV13SDTFunBuscar.gxTpr_Funfamiliar.CurrentItem).gxTpr_Ayuda)) )
				{
					edtavCtlvaloresfamiliar_Tooltiptext = ((SdtSDTFunBuscar_FunFamiliarItem)AV13SDTFunBuscar.gxTpr_Funfamiliar.CurrentItem).gxTpr_Ayuda;
				}
				// Row output works as in grid 79, here with grid number 55, sendrow_554 and
				// GriddatfamiliarRow.
				if ( wbStart != -1 )
				{
					wbStart = 55;
				}
				sendrow_554( ) ;
				if ( isFullAjaxMode( ) && ( ! bGXsfl_55_Refreshing ) )
				{
					context.DoAjaxLoad(55, GriddatfamiliarRow);
				}
				AV75GXV5 = (int)(AV75GXV5+1);
			}
		}

	}
}

/*
 * Validates, on the server, the fields of a document record entered on a web page: type, country,
 * number, category and expiry date. Each Valid_* handler first reads the type chosen in the
 * dynTDocId list into A1153TDocId, since several rules depend on it. Where needed it runs a
 * numbered cursor on pr_default. On failure it adds a message, sets AnyError and moves focus to
 * the field, then calls dynload_actions and sends changed values back to the browser through
 * AssignAttri and AssignProp. InitializeDynEvents declares which client fields each handler
 * receives and returns, and cleanup releases the cursors and the connection.
 */
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using System;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class documentos : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Looks up the selected type with cursor 17, where status 101 is treated as no matching
		/// row. The type's expiry flag then drives visibility: when A1156TDocVto is "S", the expiry
		/// label, the date field and the control check box are shown (1); any other value, such as
		/// "N", hides all three (0).
		/// </summary>
		public void Valid_Tdocid( )
		{
			/* Using cursor T003219 */
			A1153TDocId = (short)(NumberUtil.Val( ((GXWebListControl)dynTDocId).CurrentValue, "."));
			pr_default.execute(17, new Object[] {A1153TDocId});
			if ( (pr_default.getStatus(17) == 101) )
			{
				GX_msglist.addItem("No existe 'Tipo de documento'.", "ForeignKeyNotFound", 1, "TDOCID");
				AnyError = 1;
				GX_FocusControl = dynTDocId_Internalname;
			}
			A1154TDocDes = T003219_A1154TDocDes[0];
			A1155TDocObl = T003219_A1155TDocObl[0];
			A1156TDocVto = T003219_A1156TDocVto[0];
			pr_default.close(17);
			if ( StringUtil.StrCmp(A1156TDocVto, "S") != 0 )
			{
				lblTextblockdocvto_Visible = 0;
			}
			else
			{
				if ( StringUtil.StrCmp(A1156TDocVto, "S") == 0 )
				{
					lblTextblockdocvto_Visible = 1;
				}
			}
			if ( StringUtil.StrCmp(A1156TDocVto, "S") != 0 )
			{
				edtDocVto_Visible = 0;
			}
			else
			{
				if ( StringUtil.StrCmp(A1156TDocVto, "S") == 0 )
				{
					edtDocVto_Visible = 1;
				}
			}
			if ( StringUtil.StrCmp(A1156TDocVto, "S") != 0 )
			{
				chkDocControl.Visible = 0;
			}
			else
			{
				if ( StringUtil.StrCmp(A1156TDocVto, "S") == 0 )
				{
					chkDocControl.Visible = 1;
				}
			}
			// Keeps the type value held before this edit, so later handlers can compare old and
			// new values.
			AV19ATDocId = O1153TDocId;
			// A zero type is rejected apart from the lookup result, so both the not-found message
			// and "Falta tipo" can be queued in the same pass.
			if ( 0 == A1153TDocId )
			{
				GX_msglist.addItem("Falta tipo", 1, "TDOCID");
				AnyError = 1;
				GX_FocusControl = dynTDocId_Internalname;
			}
			// Visibility and looked-up values reach the browser only through the Assign calls
			// below, and each must also be listed in the VALID_TDOCID output parameters to be
			// applied.
			dynload_actions( ) ;
			AssignAttri("", false, "A1154TDocDes", StringUtil.RTrim( A1154TDocDes));
			// The number is formatted as a single digit with no decimals, matching the '9' picture
			// declared for TDOCOBL.
			AssignAttri("", false, "A1155TDocObl", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1155TDocObl), 1, 0, ".", "")));
			AssignAttri("", false, "A1156TDocVto", StringUtil.RTrim( A1156TDocVto));
			AssignProp("", false, lblTextblockdocvto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdocvto_Visible), 5, 0), true);
			AssignProp("", false, edtDocVto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDocVto_Visible), 5, 0), true);
			AssignProp("", false, chkDocControl_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkDocControl.Visible), 5, 0), true);
			AssignAttri("", false, "AV19ATDocId", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV19ATDocId), 3, 0, ".", "")));
		}

		/// <summary>
		/// Resolves the country id from the text in h1157PaiDocId, which is treated as a name and
		/// searched with cursor 24. It then confirms that the resulting id exists with cursor 18
		/// and reloads the name from that row.
		/// </summary>
		public void Valid_Paidocid( )
		{
			n1157PaiDocId = false;
			A1153TDocId = (short)(NumberUtil.Val( ((GXWebListControl)dynTDocId).CurrentValue, "."));
			// Blank input clears the id and sets its null flag, because RTrim of "" is empty, so
			// the value is stored as null rather than as an empty key.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( h1157PaiDocId)) )
			{
				A1157PaiDocId = "";
				n1157PaiDocId = false;
				n1157PaiDocId = (String.IsNullOrEmpty(StringUtil.RTrim( A1157PaiDocId)) ? true : false);
			}
			else
			{
				A1158PaiDocNom = h1157PaiDocId;
				/* Using cursor T003226 */
				pr_default.execute(24, new Object[] {A1158PaiDocNom});
				A1157PaiDocId = T003226_A1157PaiDocId[0];
				n1157PaiDocId = T003226_n1157PaiDocId[0];
				A1157PaiDocId = T003226_A1157PaiDocId[0];
				n1157PaiDocId = T003226_n1157PaiDocId[0];
				// After a first row is found, one more readNext is tried; a second row means the
				// name matches several ids and is reported as ambiguous instead of picking one.
				if ( (pr_default.getStatus(24) != 101) )
				{
					pr_default.readNext(24);
					if ( (pr_default.getStatus(24) != 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Nombre"}), 1, "PAIDOCID");
						AnyError = 1;
						GX_FocusControl = edtPaiDocId_Internalname;
					}
				}
				else
				{
					// No row matched the name, so the null flag follows whatever id is currently
					// held.
					n1157PaiDocId = (String.IsNullOrEmpty(StringUtil.RTrim( A1157PaiDocId)) ? true : false);
				}
				pr_default.close(24);
			}
			AssignAttri("", false, "h1157PaiDocId", h1157PaiDocId);
			/* Using cursor T003220 */
			pr_default.execute(18, new Object[] {n1157PaiDocId, A1157PaiDocId});
			if ( (pr_default.getStatus(18) == 101) )
			{
				// A missing row is an error only if an id or a name was given and the id is not an
				// empty null. For example, id "" with n1157PaiDocId true passes, so leaving the
				// country out is allowed.
				if ( (! String.IsNullOrEmpty(StringUtil.RTrim( A1157PaiDocId)) || ! String.IsNullOrEmpty(StringUtil.RTrim( A1158PaiDocNom))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( A1157PaiDocId)) && n1157PaiDocId) )
				{
					GX_msglist.addItem("No existe 'Pai Doc'.", "ForeignKeyNotFound", 1, "PAIDOCID");
					AnyError = 1;
					GX_FocusControl = edtPaiDocId_Internalname;
				}
			}
			A1158PaiDocNom = T003220_A1158PaiDocNom[0];
			pr_default.close(18);
			// Keeps the country value held before this edit.
			AV18APaiDocID = O1157PaiDocId;
			dynload_actions( ) ;
			AssignAttri("", false, "A1157PaiDocId", StringUtil.RTrim( A1157PaiDocId));
			AssignAttri("", false, "A1158PaiDocNom", StringUtil.RTrim( A1158PaiDocNom));
			AssignAttri("", false, "AV18APaiDocID", StringUtil.RTrim( AV18APaiDocID));
			AssignAttri("", false, "h1157PaiDocId", StringUtil.RTrim( h1157PaiDocId));
		}

		/// <summary>
		/// Requires a number only for types 1 to 3. For example, type 2 with a blank number gets
		/// "Falta nº", while type 4 with a blank number passes.
		/// </summary>
		public void Valid_Docnro( )
		{
			A1153TDocId = (short)(NumberUtil.Val( ((GXWebListControl)dynTDocId).CurrentValue, "."));
			AV16ADocNro = O1148DocNro;
			// Taking the negation apart, the error is raised when the number is blank and the type
			// is 3 or lower.
			if ( ! ( (!String.IsNullOrEmpty(StringUtil.RTrim( A1148DocNro)) || ( A1153TDocId > 3 )) ) )
			{
				GX_msglist.addItem("Falta nº", 1, "DOCNRO");
				AnyError = 1;
				GX_FocusControl = edtDocNro_Internalname;
			}
			dynload_actions( ) ;
			AssignAttri("", false, "AV16ADocNro", StringUtil.RTrim( AV16ADocNro));
		}

		/// <summary>
		/// For types above 3, rejects a record with no number, category or country whose type is
		/// not flagged for expiry.
		/// </summary>
		public void Valid_Doccat( )
		{
			n1149DocCat = false;
			n1157PaiDocId = false;
			A1153TDocId = (short)(NumberUtil.Val( ((GXWebListControl)dynTDocId).CurrentValue, "."));
			AV14ADocCat = O1149DocCat;
			// Unwrapping the negations, the error fires only when all three fields are blank,
			// A1156TDocVto is exactly "N" and the type is above 3. For example, type 5 with all
			// blanks and "N" fails, type 3 with the same values passes, and type 5 with a category
			// given passes.
			if ( ! ( ! ((String.IsNullOrEmpty(StringUtil.RTrim( A1148DocNro)) && String.IsNullOrEmpty(StringUtil.RTrim( A1149DocCat)) && String.IsNullOrEmpty(StringUtil.RTrim( A1157PaiDocId)) && StringUtil.StrCmp(A1156TDocVto, "N") == 0)) || ( A1153TDocId <= 3 ) ) )
			{
				GX_msglist.addItem("Falta nº, categoría o pais", 1, "DOCCAT");
				AnyError = 1;
				GX_FocusControl = edtDocCat_Internalname;
			}
			dynload_actions( ) ;
			AssignAttri("", false, "AV14ADocCat", StringUtil.RTrim( AV14ADocCat));
		}

		/// <summary>
		/// Applies two date rules: a range check and a required-when-flagged check.
		/// </summary>
		public void Valid_Docvto( )
		{
			n1150DocVto = false;
			A1153TDocId = (short)(NumberUtil.Val( ((GXWebListControl)dynTDocId).CurrentValue, "."));
			// An empty date (DateTime.MinValue) is always in range; any other date must fall on or
			// after 1753-01-01, time of day ignored.
			if ( ! ( (DateTime.MinValue==A1150DocVto) || ( DateTimeUtil.ResetTime ( A1150DocVto ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Fecha de vencimiento fuera de rango", "OutOfRange", 1, "DOCVTO");
				AnyError = 1;
				GX_FocusControl = edtDocVto_Internalname;
			}
			AV17ADocVto = O1150DocVto;
			// The date is required only when the type's expiry flag is "S". For example, an empty
			// date with "S" fails, while an empty date with "N" passes.
			if ( ! ( ! (DateTime.MinValue==A1150DocVto) || (StringUtil.StrCmp(A1156TDocVto, "S") != 0) ) )
			{
				GX_msglist.addItem("Falta vencimiento", 1, "DOCVTO");
				AnyError = 1;
				GX_FocusControl = edtDocVto_Internalname;
			}
			dynload_actions( ) ;
			// The previous date is sent back formatted with the "99/99/99" picture.
			AssignAttri("", false, "AV17ADocVto", context.localUtil.Format(AV17ADocVto, "99/99/99"));
		}

		/// <summary>
		/// Returning true lets the page handle events through Ajax calls instead of full posts.
		/// </summary>
		public override bool SupportAjaxEvent( )
		{
			return true ;
		}

		public override string AjaxOnSessionTimeout( )
		{
			// On session timeout during an Ajax call, the page asks for a warning.
			return "Warn";
		}

		/// <summary>
		/// Each event is registered in two halves: the first string opens the object with the
		/// handler and iparms, and the second, starting with ",oparms" and ending with "}", closes
		/// it. Keep the two halves paired and in this order. Every event lists dynTDocId,
		/// A1153TDocId and A1378DocControl among both its inputs and outputs.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV8DocId',fld:'vDOCID',pic:'ZZZ9',hsh:true},{av:'AV10TDocId',fld:'vTDOCID',pic:'ZZ9',hsh:true},{av:'dynTDocId'},{av:'A1153TDocId',fld:'TDOCID',pic:'ZZ9'},{av:'A1378DocControl',fld:'DOCCONTROL',pic:''}]");
			setEventMetadata("ENTER",",oparms:[{av:'dynTDocId'},{av:'A1153TDocId',fld:'TDOCID',pic:'ZZ9'},{av:'A1378DocControl',fld:'DOCCONTROL',pic:''}]}");
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV8DocId',fld:'vDOCID',pic:'ZZZ9',hsh:true},{av:'AV10TDocId',fld:'vTDOCID',pic:'ZZ9',hsh:true},{av:'A1147DocId',fld:'DOCID',pic:'ZZZ9'},{av:'dynTDocId'},{av:'A1153TDocId',fld:'TDOCID',pic:'ZZ9'},{av:'A1378DocControl',fld:'DOCCONTROL',pic:''}]");
			setEventMetadata("REFRESH",",oparms:[{av:'dynTDocId'},{av:'A1153TDocId',fld:'TDOCID',pic:'ZZ9'},{av:'A1378DocControl',fld:'DOCCONTROL',pic:''}]}");
			setEventMetadata("AFTER TRN","{handler:'E13322',iparms:[{av:'A1157PaiDocId',fld:'PAIDOCID',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'A1148DocNro',fld:'DOCNRO',pic:''},{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'A1149DocCat',fld:'DOCCAT',pic:'@!'},{av:'A1150DocVto',fld:'DOCVTO',pic:''},{av:'A1154TDocDes',fld:'TDOCDES',pic:''},{av:'A1158PaiDocNom',fld:'PAIDOCNOM',pic:''},{av:'AV19ATDocId',fld:'vATDOCID',pic:'ZZ9'},{av:'AV18APaiDocID',fld:'vAPAIDOCID',pic:''},{av:'AV16ADocNro',fld:'vADOCNRO',pic:''},{av:'AV14ADocCat',fld:'vADOCCAT',pic:'@!'},{av:'AV17ADocVto',fld:'vADOCVTO',pic:''},{av:'AV15ADocControla',fld:'vADOCCONTROLA',pic:''},{av:'dynTDocId'},{av:'A1153TDocId',fld:'TDOCID',pic:'ZZ9'},{av:'A1378DocControl',fld:'DOCCONTROL',pic:''}]");
			setEventMetadata("AFTER TRN",",oparms:[{av:'AV20Ok',fld:'vOK',pic:''},{av:'A1150DocVto',fld:'DOCVTO',pic:''},{av:'A1149DocCat',fld:'DOCCAT',pic:'@!'},{av:'A1148DocNro',fld:'DOCNRO',pic:''},{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'dynTDocId'},{av:'A1153TDocId',fld:'TDOCID',pic:'ZZ9'},{av:'A1378DocControl',fld:'DOCCONTROL',pic:''}]}");
			setEventMetadata("'HELPPAIS'","{handler:'E1132103',iparms:[{av:'dynTDocId'},{av:'A1153TDocId',fld:'TDOCID',pic:'ZZ9'},{av:'A1378DocControl',fld:'DOCCONTROL',pic:''}]");
			setEventMetadata("'HELPPAIS'",",oparms:[{av:'dynTDocId'},{av:'A1153TDocId',fld:'TDOCID',pic:'ZZ9'},{av:'A1378DocControl',fld:'DOCCONTROL',pic:''}]}");
			setEventMetadata("TDOCID.ISVALID","{handler:'E14322',iparms:[{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'dynTDocId'},{av:'A1153TDocId',fld:'TDOCID',pic:'ZZ9'},{av:'A1378DocControl',fld:'DOCCONTROL',pic:''}]");
			setEventMetadata("TDOCID.ISVALID",",oparms:[{av:'AV13ExisteDoc',fld:'vEXISTEDOC',pic:''},{av:'dynTDocId'},{av:'A1153TDocId',fld:'TDOCID',pic:'ZZ9'},{av:'A1378DocControl',fld:'DOCCONTROL',pic:''}]}");
			// The outputs include the three Visible properties that Valid_Tdocid sets, so a new
			// property must be added both here and in an AssignProp call.
			setEventMetadata("VALID_TDOCID","{handler:'Valid_Tdocid',iparms:[{av:'O1153TDocId'},{av:'A1156TDocVto',fld:'TDOCVTO',pic:''},{av:'A1154TDocDes',fld:'TDOCDES',pic:''},{av:'A1155TDocObl',fld:'TDOCOBL',pic:'9'},{av:'AV19ATDocId',fld:'vATDOCID',pic:'ZZ9'},{av:'dynTDocId'},{av:'A1153TDocId',fld:'TDOCID',pic:'ZZ9'},{av:'A1378DocControl',fld:'DOCCONTROL',pic:''}]");
			setEventMetadata("VALID_TDOCID",",oparms:[{av:'A1154TDocDes',fld:'TDOCDES',pic:''},{av:'A1155TDocObl',fld:'TDOCOBL',pic:'9'},{av:'A1156TDocVto',fld:'TDOCVTO',pic:''},{av:'lblTextblockdocvto_Visible',ctrl:'TEXTBLOCKDOCVTO',prop:'Visible'},{av:'edtDocVto_Visible',ctrl:'DOCVTO',prop:'Visible'},{av:'chkDocControl.Visible',ctrl:'DOCCONTROL',prop:'Visible'},{av:'AV19ATDocId',fld:'vATDOCID',pic:'ZZ9'},{av:'dynTDocId'},{av:'A1153TDocId',fld:'TDOCID',pic:'ZZ9'},{av:'A1378DocControl',fld:'DOCCONTROL',pic:''}]}");
			// O1157PaiDocId and h1157PaiDocId are sent without a field binding; Valid_Paidocid
			// needs h1157PaiDocId as the name to search.
			setEventMetadata("VALID_PAIDOCID","{handler:'Valid_Paidocid',iparms:[{av:'O1157PaiDocId'},{av:'h1157PaiDocId'},{av:'A1157PaiDocId',fld:'PAIDOCID',pic:''},{av:'A1158PaiDocNom',fld:'PAIDOCNOM',pic:''},{av:'AV18APaiDocID',fld:'vAPAIDOCID',pic:''},{av:'dynTDocId'},{av:'A1153TDocId',fld:'TDOCID',pic:'ZZ9'},{av:'A1378DocControl',fld:'DOCCONTROL',pic:''}]");
			setEventMetadata("VALID_PAIDOCID",",oparms:[{av:'A1157PaiDocId',fld:'PAIDOCID',pic:''},{av:'A1158PaiDocNom',fld:'PAIDOCNOM',pic:''},{av:'AV18APaiDocID',fld:'vAPAIDOCID',pic:''},{av:'h1157PaiDocId'},{av:'dynTDocId'},{av:'A1153TDocId',fld:'TDOCID',pic:'ZZ9'},{av:'A1378DocControl',fld:'DOCCONTROL',pic:''}]}");
			setEventMetadata("VALID_DOCNRO","{handler:'Valid_Docnro',iparms:[{av:'O1148DocNro'},{av:'A1148DocNro',fld:'DOCNRO',pic:''},{av:'AV16ADocNro',fld:'vADOCNRO',pic:''},{av:'dynTDocId'},{av:'A1153TDocId',fld:'TDOCID',pic:'ZZ9'},{av:'A1378DocControl',fld:'DOCCONTROL',pic:''}]");
			setEventMetadata("VALID_DOCNRO",",oparms:[{av:'AV16ADocNro',fld:'vADOCNRO',pic:''},{av:'dynTDocId'},{av:'A1153TDocId',fld:'TDOCID',pic:'ZZ9'},{av:'A1378DocControl',fld:'DOCCONTROL',pic:''}]}");
			setEventMetadata("VALID_DOCCAT","{handler:'Valid_Doccat',iparms:[{av:'O1149DocCat'},{av:'A1149DocCat',fld:'DOCCAT',pic:'@!'},{av:'A1148DocNro',fld:'DOCNRO',pic:''},{av:'A1157PaiDocId',fld:'PAIDOCID',pic:''},{av:'A1156TDocVto',fld:'TDOCVTO',pic:''},{av:'AV14ADocCat',fld:'vADOCCAT',pic:'@!'},{av:'dynTDocId'},{av:'A1153TDocId',fld:'TDOCID',pic:'ZZ9'},{av:'A1378DocControl',fld:'DOCCONTROL',pic:''}]");
			setEventMetadata("VALID_DOCCAT",",oparms:[{av:'AV14ADocCat',fld:'vADOCCAT',pic:'@!'},{av:'dynTDocId'},{av:'A1153TDocId',fld:'TDOCID',pic:'ZZ9'},{av:'A1378DocControl',fld:'DOCCONTROL',pic:''}]}");
			setEventMetadata("VALID_DOCVTO","{handler:'Valid_Docvto',iparms:[{av:'O1150DocVto'},{av:'A1150DocVto',fld:'DOCVTO',pic:''},{av:'A1156TDocVto',fld:'TDOCVTO',pic:''},{av:'AV17ADocVto',fld:'vADOCVTO',pic:''},{av:'dynTDocId'},{av:'A1153TDocId',fld:'TDOCID',pic:'ZZ9'},{av:'A1378DocControl',fld:'DOCCONTROL',pic:''}]");
			setEventMetadata("VALID_DOCVTO",",oparms:[{av:'AV17ADocVto',fld:'vADOCVTO',pic:''},{av:'dynTDocId'},{av:'A1153TDocId',fld:'TDOCID',pic:'ZZ9'},{av:'A1378DocControl',fld:'DOCCONTROL',pic:''}]}");
			setEventMetadata("VALID_DOCCONTROL","{handler:'Valid_Doccontrol',iparms:[{av:'dynTDocId'},{av:'A1153TDocId',fld:'TDOCID',pic:'ZZ9'},{av:'A1378DocControl',fld:'DOCCONTROL',pic:''}]");
			setEventMetadata("VALID_DOCCONTROL",",oparms:[{av:'dynTDocId'},{av:'A1153TDocId',fld:'TDOCID',pic:'ZZ9'},{av:'A1378DocControl',fld:'DOCCONTROL',pic:''}]}");
			setEventMetadata("VALIDV_EXISTEDOC","{handler:'Validv_Existedoc',iparms:[{av:'dynTDocId'},{av:'A1153TDocId',fld:'TDOCID',pic:'ZZ9'},{av:'A1378DocControl',fld:'DOCCONTROL',pic:''}]");
			setEventMetadata("VALIDV_EXISTEDOC",",oparms:[{av:'dynTDocId'},{av:'A1153TDocId',fld:'TDOCID',pic:'ZZ9'},{av:'A1378DocControl',fld:'DOCCONTROL',pic:''}]}");
		}

		/// <summary>
		/// Flushes buffered output before closing cursors. Connections are closed only when this
		/// page is the main program, so a page called from another one leaves them open.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Cursors 17 and 18 are the lookups from the type and country handlers; cursor 24 is
		/// already closed inside Valid_Paidocid, so it is not listed here.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(17);
			pr_default.close(18);
		}
	}

}

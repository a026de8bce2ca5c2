/*
 * Handles server-side AJAX validation for the eduidiomas data area. Each Valid_ handler parses the
 * three dynamic combo values into their short attributes, checks or resolves its own field against
 * the database through pr_default cursors, and sends the results back with AssignAttri or
 * AssignProp. The institution and exam fields accept either a code or typed text held in an
 * h-prefixed value; that text is searched as a description, a second matching row raises an
 * ambiguity error, and a final lookup by code reports a missing reference. Handlers copy
 * O-prefixed earlier values into AV-prefixed variables, and Valid_Edidiobs refreshes all of those
 * O values from the current attributes. InitializeDynEvents declares, for each event, the handler
 * name, the values the client sends in and the values it receives back.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.SoapServer;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Db;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.WebControls;
namespace GeneXus.Programs {
    public partial class eduidiomas : GXDataArea, IRequiresSessionState {
      /// <summary>
      /// Validates the institution input. Typed text in h1173InsId is turned into a code through
      /// cursor 51, and an empty entry clears the code. The code is then checked with cursor 35,
      /// which also supplies its description. Errors set AnyError to 1 and move focus to the INSID
      /// control rather than throwing, so the method runs to the end and sends every output either
      /// way.
      /// </summary>
      public void Valid_Insid( )
      {
         // Every handler starts this way because every registered event sends and returns these
         // three combos. Each current value is parsed with "." as the decimal point and narrowed
         // to short, so a combo value of "3" becomes 3.
         A1212EdIdiEscri = (short)(NumberUtil.Val( dynEdIdiEscri.CurrentValue, "."));
         A1211EdIdiHabla = (short)(NumberUtil.Val( dynEdIdiHabla.CurrentValue, "."));
         A1210EdIdiLee = (short)(NumberUtil.Val( dynEdIdiLee.CurrentValue, "."));
         // RTrim makes an all-blank entry count as empty. That clears the code instead of running
         // a description search.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( h1173InsId)) )
         {
            A1173InsId = "";
         }
         else
         {
            // The typed text becomes the description that cursor 51 is searched by, and the code
            // is taken from the first row's buffer.
            A1174InsDesc = h1173InsId;
            /* Using cursor T003C53 */
            pr_default.execute(51, new Object[] {A1174InsDesc});
            A1173InsId = T003C53_A1173InsId[0];
            A1173InsId = T003C53_A1173InsId[0];
            // Status 101 is what this code treats as no row. When a first row was found, reading
            // one more row tells whether the description matches more than one institution.
            if ( (pr_default.getStatus(51) != 101) )
            {
               pr_default.readNext(51);
               if ( (pr_default.getStatus(51) != 101) )
               {
                  // When two rows match, the code from the first row stays in A1173InsId. The
                  // entry is flagged as ambiguous on the Descripción column, and focus returns to
                  // INSID.
                  GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Descripción"}), 1, "INSID");
                  AnyError = 1;
                  GX_FocusControl = edtInsId_Internalname;
               }
            }
            pr_default.close(51);
         }
         // Returns the typed text to the client unchanged. It is sent again, right-trimmed, with
         // the other outputs.
         AssignAttri("", false, "h1173InsId", h1173InsId);
         /* Using cursor T003C37 */
         pr_default.execute(35, new Object[] {A1173InsId});
         // A code with no row in cursor 35 adds a ForeignKeyNotFound message. Unlike Valid_Idieid,
         // no exemption is made here for an empty or zero code.
         if ( (pr_default.getStatus(35) == 101) )
         {
            GX_msglist.addItem("No existe 'Institución'.", "ForeignKeyNotFound", 1, "INSID");
            AnyError = 1;
            GX_FocusControl = edtInsId_Internalname;
         }
         A1174InsDesc = T003C37_A1174InsDesc[0];
         pr_default.close(35);
         // The code "O" is the only value for which A1218IdiInsDesc keeps what the user entered
         // and its field is shown (Visible 1). For any other code, for example "AB", the looked-up
         // description overwrites it and the field is hidden (Visible 0).
         if ( StringUtil.StrCmp(A1173InsId, "O") != 0 )
         {
            A1218IdiInsDesc = A1174InsDesc;
         }
         if ( StringUtil.StrCmp(A1173InsId, "O") != 0 )
         {
            edtIdiInsDesc_Visible = 0;
         }
         else
         {
            if ( StringUtil.StrCmp(A1173InsId, "O") == 0 )
            {
               edtIdiInsDesc_Visible = 1;
            }
         }
         // AV14AInsId gets the earlier code from O1173InsId, which Valid_Edidiobs last set from
         // A1173InsId, and is returned as vAINSID.
         AV14AInsId = O1173InsId;
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "A1173InsId", StringUtil.RTrim( A1173InsId));
         AssignAttri("", false, "A1174InsDesc", StringUtil.RTrim( A1174InsDesc));
         AssignAttri("", false, "A1218IdiInsDesc", StringUtil.RTrim( A1218IdiInsDesc));
         // Sent as a property change on the IDIINSDESC control, matching the edtIdiInsDesc_Visible
         // entry in the VALID_INSID output list. LTrimStr renders it as "0" or "1".
         AssignProp("", false, edtIdiInsDesc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtIdiInsDesc_Visible), 5, 0), true);
         AssignAttri("", false, "AV14AInsId", StringUtil.RTrim( AV14AInsId));
         AssignAttri("", false, "h1173InsId", StringUtil.RTrim( h1173InsId));
      }

      /// <summary>
      /// Validates the years field with no database check. It clears the field's null flag so a
      /// value counts as entered, then returns the earlier value from O1213EdIdiAnios as
      /// AV15AEdIdiAnios.
      /// </summary>
      public void Valid_Edidianios( )
      {
         n1213EdIdiAnios = false;
         A1212EdIdiEscri = (short)(NumberUtil.Val( dynEdIdiEscri.CurrentValue, "."));
         A1211EdIdiHabla = (short)(NumberUtil.Val( dynEdIdiHabla.CurrentValue, "."));
         A1210EdIdiLee = (short)(NumberUtil.Val( dynEdIdiLee.CurrentValue, "."));
         AV15AEdIdiAnios = O1213EdIdiAnios;
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "AV15AEdIdiAnios", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15AEdIdiAnios), 2, 0, ".", "")));
      }

      /// <summary>
      /// Validates the exam reference in the same way Valid_Insid validates the institution, except
      /// that the reference may be null. n1207IDIEId set to true marks A1207IDIEId as null, and a
      /// null or zero reference is not reported as missing.
      /// </summary>
      public void Valid_Idieid( )
      {
         n1207IDIEId = false;
         A1212EdIdiEscri = (short)(NumberUtil.Val( dynEdIdiEscri.CurrentValue, "."));
         A1211EdIdiHabla = (short)(NumberUtil.Val( dynEdIdiHabla.CurrentValue, "."));
         A1210EdIdiLee = (short)(NumberUtil.Val( dynEdIdiLee.CurrentValue, "."));
         // With no typed text the id becomes 0, and the comparison 0==0 sets the null flag to
         // true, so the reference is stored as null.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( h1207IDIEId)) )
         {
            A1207IDIEId = 0;
            n1207IDIEId = false;
            n1207IDIEId = ((0==A1207IDIEId) ? true : false);
         }
         else
         {
            // Cursor 52 searches by the typed description together with A1219EduIDIId. This is why
            // the VALID_IDIEID input list carries EDUIDIID.
            A1208IDIEDesc = h1207IDIEId;
            /* Using cursor T003C54 */
            pr_default.execute(52, new Object[] {A1208IDIEDesc, A1219EduIDIId});
            A1207IDIEId = T003C54_A1207IDIEId[0];
            n1207IDIEId = T003C54_n1207IDIEId[0];
            A1207IDIEId = T003C54_A1207IDIEId[0];
            n1207IDIEId = T003C54_n1207IDIEId[0];
            if ( (pr_default.getStatus(52) != 101) )
            {
               pr_default.readNext(52);
               if ( (pr_default.getStatus(52) != 101) )
               {
                  // A second row with the same description flags the entry as ambiguous on the
                  // Nombre column, keeping the id from the first row.
                  GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Nombre"}), 1, "IDIEID");
                  AnyError = 1;
                  GX_FocusControl = edtIDIEId_Internalname;
               }
            }
            else
            {
               // When nothing matches, the id left in the buffer decides the null flag, and 0
               // makes it null.
               n1207IDIEId = ((0==A1207IDIEId) ? true : false);
            }
            pr_default.close(52);
         }
         AssignAttri("", false, "h1207IDIEId", h1207IDIEId);
         /* Using cursor T003C38 */
         pr_default.execute(36, new Object[] {n1207IDIEId, A1207IDIEId});
         // A missing row is an error only when a real reference was given. An id of 0 with an
         // empty description, or an id of 0 flagged null, passes silently. An id of 5 with no row
         // adds "No existe 'Examen de idioma'.".
         if ( (pr_default.getStatus(36) == 101) )
         {
            if ( ! ( (0==A1207IDIEId) && String.IsNullOrEmpty(StringUtil.RTrim( A1208IDIEDesc)) ) && ! ( (0==A1207IDIEId) && n1207IDIEId ) )
            {
               GX_msglist.addItem("No existe 'Examen de idioma'.", "ForeignKeyNotFound", 1, "IDIEID");
               AnyError = 1;
               GX_FocusControl = edtIDIEId_Internalname;
            }
         }
         // The description comes from the cursor 36 buffer after the check and is returned as
         // IDIEDESC.
         A1208IDIEDesc = T003C38_A1208IDIEDesc[0];
         pr_default.close(36);
         // AV16AIDIEId gets the earlier id held in O1207IDIEId, which Valid_Edidiobs refreshes.
         AV16AIDIEId = O1207IDIEId;
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "A1207IDIEId", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1207IDIEId), 2, 0, ".", "")));
         AssignAttri("", false, "A1208IDIEDesc", StringUtil.RTrim( A1208IDIEDesc));
         AssignAttri("", false, "AV16AIDIEId", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16AIDIEId), 2, 0, ".", "")));
         AssignAttri("", false, "h1207IDIEId", StringUtil.RTrim( h1207IDIEId));
      }

      /// <summary>
      /// Validates the observations field and then refreshes every O-prefixed earlier value from
      /// the current attributes. After this call, the AV copies made by Valid_Insid,
      /// Valid_Edidianios and Valid_Idieid return values as they stood here.
      /// </summary>
      public void Valid_Edidiobs( )
      {
         n1213EdIdiAnios = false;
         n1207IDIEId = false;
         n1214EdIdiObs = false;
         A1212EdIdiEscri = (short)(NumberUtil.Val( dynEdIdiEscri.CurrentValue, "."));
         A1211EdIdiHabla = (short)(NumberUtil.Val( dynEdIdiHabla.CurrentValue, "."));
         A1210EdIdiLee = (short)(NumberUtil.Val( dynEdIdiLee.CurrentValue, "."));
         // This copy must come before the next line overwrites O1214EdIdiObs. If the two lines
         // were swapped, AV17AEdIdiObs would equal the current observation instead of the earlier
         // one.
         AV17AEdIdiObs = O1214EdIdiObs;
         O1214EdIdiObs = A1214EdIdiObs;
         n1214EdIdiObs = false;
         // These snapshots read A1207IDIEId, A1213EdIdiAnios, A1173InsId and A1219EduIDIId. That
         // is why the VALID_EDIDIOBS input list sends IDIEID, EDIDIANIOS, INSID and EDUIDIID
         // although this handler returns only AV17AEdIdiObs.
         O1207IDIEId = A1207IDIEId;
         n1207IDIEId = false;
         O1213EdIdiAnios = A1213EdIdiAnios;
         n1213EdIdiAnios = false;
         O1173InsId = A1173InsId;
         O1212EdIdiEscri = A1212EdIdiEscri;
         O1211EdIdiHabla = A1211EdIdiHabla;
         O1210EdIdiLee = A1210EdIdiLee;
         O1219EduIDIId = A1219EduIDIId;
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "AV17AEdIdiObs", StringUtil.RTrim( AV17AEdIdiObs));
      }

      /// <summary>
      /// Returning true lets the events registered in InitializeDynEvents run as AJAX calls.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Returns "Warn" to the framework as the session-timeout setting for AJAX calls.
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }

      /// <summary>
      /// Registers each event under its name. An event's handler must read only the values named in
      /// its input list, and its changed values appear in its output list.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // Each event is registered in two calls whose strings join into one object. The first
         // call opens with the handler and iparms, and the second starts with ",oparms:" and
         // closes with "]}". In each entry, av names the variable, fld the form field and pic the
         // picture ('Z9' for up to two digits, 'ZZ9' for three). hsh:true appears only on Gx_mode,
         // vEDIDIID and FUNID.
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV7EdIdiId',fld:'vEDIDIID',pic:'ZZ9',hsh:true},{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'dynEdIdiEscri'},{av:'A1212EdIdiEscri',fld:'EDIDIESCRI',pic:'Z9'},{av:'dynEdIdiHabla'},{av:'A1211EdIdiHabla',fld:'EDIDIHABLA',pic:'Z9'},{av:'dynEdIdiLee'},{av:'A1210EdIdiLee',fld:'EDIDILEE',pic:'Z9'}]");
         setEventMetadata("ENTER",",oparms:[{av:'dynEdIdiEscri'},{av:'A1212EdIdiEscri',fld:'EDIDIESCRI',pic:'Z9'},{av:'dynEdIdiHabla'},{av:'A1211EdIdiHabla',fld:'EDIDIHABLA',pic:'Z9'},{av:'dynEdIdiLee'},{av:'A1210EdIdiLee',fld:'EDIDILEE',pic:'Z9'}]}");
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV7EdIdiId',fld:'vEDIDIID',pic:'ZZ9',hsh:true},{av:'A1209EdIdiId',fld:'EDIDIID',pic:'ZZ9'},{av:'dynEdIdiEscri'},{av:'A1212EdIdiEscri',fld:'EDIDIESCRI',pic:'Z9'},{av:'dynEdIdiHabla'},{av:'A1211EdIdiHabla',fld:'EDIDIHABLA',pic:'Z9'},{av:'dynEdIdiLee'},{av:'A1210EdIdiLee',fld:'EDIDILEE',pic:'Z9'}]");
         setEventMetadata("REFRESH",",oparms:[{av:'dynEdIdiEscri'},{av:'A1212EdIdiEscri',fld:'EDIDIESCRI',pic:'Z9'},{av:'dynEdIdiHabla'},{av:'A1211EdIdiHabla',fld:'EDIDIHABLA',pic:'Z9'},{av:'dynEdIdiLee'},{av:'A1210EdIdiLee',fld:'EDIDILEE',pic:'Z9'}]}");
         // The three help-click events, handled by E113C116, E123C116 and E133C116, pass and
         // return only the combo controls and their attributes.
         setEventMetadata("HELPIDIOMA.CLICK","{handler:'E113C116',iparms:[{av:'dynEdIdiEscri'},{av:'A1212EdIdiEscri',fld:'EDIDIESCRI',pic:'Z9'},{av:'dynEdIdiHabla'},{av:'A1211EdIdiHabla',fld:'EDIDIHABLA',pic:'Z9'},{av:'dynEdIdiLee'},{av:'A1210EdIdiLee',fld:'EDIDILEE',pic:'Z9'}]");
         setEventMetadata("HELPIDIOMA.CLICK",",oparms:[{av:'dynEdIdiEscri'},{av:'A1212EdIdiEscri',fld:'EDIDIESCRI',pic:'Z9'},{av:'dynEdIdiHabla'},{av:'A1211EdIdiHabla',fld:'EDIDIHABLA',pic:'Z9'},{av:'dynEdIdiLee'},{av:'A1210EdIdiLee',fld:'EDIDILEE',pic:'Z9'}]}");
         setEventMetadata("HELPINSTITUCION.CLICK","{handler:'E123C116',iparms:[{av:'dynEdIdiEscri'},{av:'A1212EdIdiEscri',fld:'EDIDIESCRI',pic:'Z9'},{av:'dynEdIdiHabla'},{av:'A1211EdIdiHabla',fld:'EDIDIHABLA',pic:'Z9'},{av:'dynEdIdiLee'},{av:'A1210EdIdiLee',fld:'EDIDILEE',pic:'Z9'}]");
         setEventMetadata("HELPINSTITUCION.CLICK",",oparms:[{av:'dynEdIdiEscri'},{av:'A1212EdIdiEscri',fld:'EDIDIESCRI',pic:'Z9'},{av:'dynEdIdiHabla'},{av:'A1211EdIdiHabla',fld:'EDIDIHABLA',pic:'Z9'},{av:'dynEdIdiLee'},{av:'A1210EdIdiLee',fld:'EDIDILEE',pic:'Z9'}]}");
         setEventMetadata("HELPEXAMEN.CLICK","{handler:'E133C116',iparms:[{av:'dynEdIdiEscri'},{av:'A1212EdIdiEscri',fld:'EDIDIESCRI',pic:'Z9'},{av:'dynEdIdiHabla'},{av:'A1211EdIdiHabla',fld:'EDIDIHABLA',pic:'Z9'},{av:'dynEdIdiLee'},{av:'A1210EdIdiLee',fld:'EDIDILEE',pic:'Z9'}]");
         setEventMetadata("HELPEXAMEN.CLICK",",oparms:[{av:'dynEdIdiEscri'},{av:'A1212EdIdiEscri',fld:'EDIDIESCRI',pic:'Z9'},{av:'dynEdIdiHabla'},{av:'A1211EdIdiHabla',fld:'EDIDIHABLA',pic:'Z9'},{av:'dynEdIdiLee'},{av:'A1210EdIdiLee',fld:'EDIDILEE',pic:'Z9'}]}");
         // AFTER TRN, handled by E143C2, receives every field attribute together with each
         // AV-prefixed copy, from vAEDUIDIID to vAEDIDIOBS, but returns only the combo values.
         setEventMetadata("AFTER TRN","{handler:'E143C2',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'A1219EduIDIId',fld:'EDUIDIID',pic:'Z9'},{av:'A1220EduIDIDesc',fld:'EDUIDIDESC',pic:''},{av:'A1215EdIdiLDesc',fld:'EDIDILDESC',pic:''},{av:'A1216EdIdiHDesc',fld:'EDIDIHDESC',pic:''},{av:'A1217EdIdiEDesc',fld:'EDIDIEDESC',pic:''},{av:'A1173InsId',fld:'INSID',pic:'@!'},{av:'A1218IdiInsDesc',fld:'IDIINSDESC',pic:''},{av:'A1213EdIdiAnios',fld:'EDIDIANIOS',pic:'Z9'},{av:'A1207IDIEId',fld:'IDIEID',pic:'Z9'},{av:'A1208IDIEDesc',fld:'IDIEDESC',pic:''},{av:'A1214EdIdiObs',fld:'EDIDIOBS',pic:''},{av:'AV10AEduIDIId',fld:'vAEDUIDIID',pic:'Z9'},{av:'AV11AEdIdiLee',fld:'vAEDIDILEE',pic:'Z9'},{av:'AV12AEdIdiHabla',fld:'vAEDIDIHABLA',pic:'Z9'},{av:'AV13AEdIdiEscribe',fld:'vAEDIDIESCRIBE',pic:'Z9'},{av:'AV14AInsId',fld:'vAINSID',pic:'@!'},{av:'AV15AEdIdiAnios',fld:'vAEDIDIANIOS',pic:'Z9'},{av:'AV16AIDIEId',fld:'vAIDIEID',pic:'Z9'},{av:'AV17AEdIdiObs',fld:'vAEDIDIOBS',pic:''},{av:'dynEdIdiEscri'},{av:'A1212EdIdiEscri',fld:'EDIDIESCRI',pic:'Z9'},{av:'dynEdIdiHabla'},{av:'A1211EdIdiHabla',fld:'EDIDIHABLA',pic:'Z9'},{av:'dynEdIdiLee'},{av:'A1210EdIdiLee',fld:'EDIDILEE',pic:'Z9'}]");
         setEventMetadata("AFTER TRN",",oparms:[{av:'dynEdIdiEscri'},{av:'A1212EdIdiEscri',fld:'EDIDIESCRI',pic:'Z9'},{av:'dynEdIdiHabla'},{av:'A1211EdIdiHabla',fld:'EDIDIHABLA',pic:'Z9'},{av:'dynEdIdiLee'},{av:'A1210EdIdiLee',fld:'EDIDILEE',pic:'Z9'}]}");
         // The validation events list O- and h-prefixed values without a fld entry. The handlers
         // read these as the earlier value and the typed text, and the h value is sent back in the
         // output list.
         setEventMetadata("VALID_EDUIDIID","{handler:'Valid_Eduidiid',iparms:[{av:'O1219EduIDIId'},{av:'h1219EduIDIId'},{av:'A1219EduIDIId',fld:'EDUIDIID',pic:'Z9'},{av:'A1220EduIDIDesc',fld:'EDUIDIDESC',pic:''},{av:'AV10AEduIDIId',fld:'vAEDUIDIID',pic:'Z9'},{av:'dynEdIdiEscri'},{av:'A1212EdIdiEscri',fld:'EDIDIESCRI',pic:'Z9'},{av:'dynEdIdiHabla'},{av:'A1211EdIdiHabla',fld:'EDIDIHABLA',pic:'Z9'},{av:'dynEdIdiLee'},{av:'A1210EdIdiLee',fld:'EDIDILEE',pic:'Z9'}]");
         setEventMetadata("VALID_EDUIDIID",",oparms:[{av:'A1219EduIDIId',fld:'EDUIDIID',pic:'Z9'},{av:'A1220EduIDIDesc',fld:'EDUIDIDESC',pic:''},{av:'AV10AEduIDIId',fld:'vAEDUIDIID',pic:'Z9'},{av:'h1219EduIDIId'},{av:'dynEdIdiEscri'},{av:'A1212EdIdiEscri',fld:'EDIDIESCRI',pic:'Z9'},{av:'dynEdIdiHabla'},{av:'A1211EdIdiHabla',fld:'EDIDIHABLA',pic:'Z9'},{av:'dynEdIdiLee'},{av:'A1210EdIdiLee',fld:'EDIDILEE',pic:'Z9'}]}");
         setEventMetadata("VALID_EDIDILEE","{handler:'Valid_Edidilee',iparms:[{av:'O1210EdIdiLee'},{av:'A1215EdIdiLDesc',fld:'EDIDILDESC',pic:''},{av:'AV11AEdIdiLee',fld:'vAEDIDILEE',pic:'Z9'},{av:'dynEdIdiEscri'},{av:'A1212EdIdiEscri',fld:'EDIDIESCRI',pic:'Z9'},{av:'dynEdIdiHabla'},{av:'A1211EdIdiHabla',fld:'EDIDIHABLA',pic:'Z9'},{av:'dynEdIdiLee'},{av:'A1210EdIdiLee',fld:'EDIDILEE',pic:'Z9'}]");
         setEventMetadata("VALID_EDIDILEE",",oparms:[{av:'A1215EdIdiLDesc',fld:'EDIDILDESC',pic:''},{av:'AV11AEdIdiLee',fld:'vAEDIDILEE',pic:'Z9'},{av:'dynEdIdiEscri'},{av:'A1212EdIdiEscri',fld:'EDIDIESCRI',pic:'Z9'},{av:'dynEdIdiHabla'},{av:'A1211EdIdiHabla',fld:'EDIDIHABLA',pic:'Z9'},{av:'dynEdIdiLee'},{av:'A1210EdIdiLee',fld:'EDIDILEE',pic:'Z9'}]}");
         setEventMetadata("VALID_EDIDIHABLA","{handler:'Valid_Edidihabla',iparms:[{av:'O1211EdIdiHabla'},{av:'A1216EdIdiHDesc',fld:'EDIDIHDESC',pic:''},{av:'AV12AEdIdiHabla',fld:'vAEDIDIHABLA',pic:'Z9'},{av:'dynEdIdiEscri'},{av:'A1212EdIdiEscri',fld:'EDIDIESCRI',pic:'Z9'},{av:'dynEdIdiHabla'},{av:'A1211EdIdiHabla',fld:'EDIDIHABLA',pic:'Z9'},{av:'dynEdIdiLee'},{av:'A1210EdIdiLee',fld:'EDIDILEE',pic:'Z9'}]");
         setEventMetadata("VALID_EDIDIHABLA",",oparms:[{av:'A1216EdIdiHDesc',fld:'EDIDIHDESC',pic:''},{av:'AV12AEdIdiHabla',fld:'vAEDIDIHABLA',pic:'Z9'},{av:'dynEdIdiEscri'},{av:'A1212EdIdiEscri',fld:'EDIDIESCRI',pic:'Z9'},{av:'dynEdIdiHabla'},{av:'A1211EdIdiHabla',fld:'EDIDIHABLA',pic:'Z9'},{av:'dynEdIdiLee'},{av:'A1210EdIdiLee',fld:'EDIDILEE',pic:'Z9'}]}");
         setEventMetadata("VALID_EDIDIESCRI","{handler:'Valid_Edidiescri',iparms:[{av:'O1212EdIdiEscri'},{av:'A1217EdIdiEDesc',fld:'EDIDIEDESC',pic:''},{av:'AV13AEdIdiEscribe',fld:'vAEDIDIESCRIBE',pic:'Z9'},{av:'dynEdIdiEscri'},{av:'A1212EdIdiEscri',fld:'EDIDIESCRI',pic:'Z9'},{av:'dynEdIdiHabla'},{av:'A1211EdIdiHabla',fld:'EDIDIHABLA',pic:'Z9'},{av:'dynEdIdiLee'},{av:'A1210EdIdiLee',fld:'EDIDILEE',pic:'Z9'}]");
         setEventMetadata("VALID_EDIDIESCRI",",oparms:[{av:'A1217EdIdiEDesc',fld:'EDIDIEDESC',pic:''},{av:'AV13AEdIdiEscribe',fld:'vAEDIDIESCRIBE',pic:'Z9'},{av:'dynEdIdiEscri'},{av:'A1212EdIdiEscri',fld:'EDIDIESCRI',pic:'Z9'},{av:'dynEdIdiHabla'},{av:'A1211EdIdiHabla',fld:'EDIDIHABLA',pic:'Z9'},{av:'dynEdIdiLee'},{av:'A1210EdIdiLee',fld:'EDIDILEE',pic:'Z9'}]}");
         // VALID_INSID returns both codes and descriptions and the Visible property of IDIINSDESC,
         // matching what Valid_Insid assigns. Its input list carries the earlier code in
         // O1173InsId for the AV14AInsId copy.
         setEventMetadata("VALID_INSID","{handler:'Valid_Insid',iparms:[{av:'O1173InsId'},{av:'h1173InsId'},{av:'A1173InsId',fld:'INSID',pic:'@!'},{av:'A1174InsDesc',fld:'INSDESC',pic:''},{av:'A1218IdiInsDesc',fld:'IDIINSDESC',pic:''},{av:'AV14AInsId',fld:'vAINSID',pic:'@!'},{av:'dynEdIdiEscri'},{av:'A1212EdIdiEscri',fld:'EDIDIESCRI',pic:'Z9'},{av:'dynEdIdiHabla'},{av:'A1211EdIdiHabla',fld:'EDIDIHABLA',pic:'Z9'},{av:'dynEdIdiLee'},{av:'A1210EdIdiLee',fld:'EDIDILEE',pic:'Z9'}]");
         setEventMetadata("VALID_INSID",",oparms:[{av:'A1173InsId',fld:'INSID',pic:'@!'},{av:'A1174InsDesc',fld:'INSDESC',pic:''},{av:'A1218IdiInsDesc',fld:'IDIINSDESC',pic:''},{av:'edtIdiInsDesc_Visible',ctrl:'IDIINSDESC',prop:'Visible'},{av:'AV14AInsId',fld:'vAINSID',pic:'@!'},{av:'h1173InsId'},{av:'dynEdIdiEscri'},{av:'A1212EdIdiEscri',fld:'EDIDIESCRI',pic:'Z9'},{av:'dynEdIdiHabla'},{av:'A1211EdIdiHabla',fld:'EDIDIHABLA',pic:'Z9'},{av:'dynEdIdiLee'},{av:'A1210EdIdiLee',fld:'EDIDILEE',pic:'Z9'}]}");
         setEventMetadata("VALID_IDIINSDESC","{handler:'Valid_Idiinsdesc',iparms:[{av:'dynEdIdiEscri'},{av:'A1212EdIdiEscri',fld:'EDIDIESCRI',pic:'Z9'},{av:'dynEdIdiHabla'},{av:'A1211EdIdiHabla',fld:'EDIDIHABLA',pic:'Z9'},{av:'dynEdIdiLee'},{av:'A1210EdIdiLee',fld:'EDIDILEE',pic:'Z9'}]");
         setEventMetadata("VALID_IDIINSDESC",",oparms:[{av:'dynEdIdiEscri'},{av:'A1212EdIdiEscri',fld:'EDIDIESCRI',pic:'Z9'},{av:'dynEdIdiHabla'},{av:'A1211EdIdiHabla',fld:'EDIDIHABLA',pic:'Z9'},{av:'dynEdIdiLee'},{av:'A1210EdIdiLee',fld:'EDIDILEE',pic:'Z9'}]}");
         setEventMetadata("VALID_EDIDIANIOS","{handler:'Valid_Edidianios',iparms:[{av:'O1213EdIdiAnios'},{av:'A1213EdIdiAnios',fld:'EDIDIANIOS',pic:'Z9'},{av:'AV15AEdIdiAnios',fld:'vAEDIDIANIOS',pic:'Z9'},{av:'dynEdIdiEscri'},{av:'A1212EdIdiEscri',fld:'EDIDIESCRI',pic:'Z9'},{av:'dynEdIdiHabla'},{av:'A1211EdIdiHabla',fld:'EDIDIHABLA',pic:'Z9'},{av:'dynEdIdiLee'},{av:'A1210EdIdiLee',fld:'EDIDILEE',pic:'Z9'}]");
         setEventMetadata("VALID_EDIDIANIOS",",oparms:[{av:'AV15AEdIdiAnios',fld:'vAEDIDIANIOS',pic:'Z9'},{av:'dynEdIdiEscri'},{av:'A1212EdIdiEscri',fld:'EDIDIESCRI',pic:'Z9'},{av:'dynEdIdiHabla'},{av:'A1211EdIdiHabla',fld:'EDIDIHABLA',pic:'Z9'},{av:'dynEdIdiLee'},{av:'A1210EdIdiLee',fld:'EDIDILEE',pic:'Z9'}]}");
         // VALID_IDIEID sends EDUIDIID along with the exam values because the description search
         // in cursor 52 is filtered by it.
         setEventMetadata("VALID_IDIEID","{handler:'Valid_Idieid',iparms:[{av:'O1207IDIEId'},{av:'h1207IDIEId'},{av:'A1207IDIEId',fld:'IDIEID',pic:'Z9'},{av:'A1219EduIDIId',fld:'EDUIDIID',pic:'Z9'},{av:'A1208IDIEDesc',fld:'IDIEDESC',pic:''},{av:'AV16AIDIEId',fld:'vAIDIEID',pic:'Z9'},{av:'dynEdIdiEscri'},{av:'A1212EdIdiEscri',fld:'EDIDIESCRI',pic:'Z9'},{av:'dynEdIdiHabla'},{av:'A1211EdIdiHabla',fld:'EDIDIHABLA',pic:'Z9'},{av:'dynEdIdiLee'},{av:'A1210EdIdiLee',fld:'EDIDILEE',pic:'Z9'}]");
         setEventMetadata("VALID_IDIEID",",oparms:[{av:'A1207IDIEId',fld:'IDIEID',pic:'Z9'},{av:'A1208IDIEDesc',fld:'IDIEDESC',pic:''},{av:'AV16AIDIEId',fld:'vAIDIEID',pic:'Z9'},{av:'h1207IDIEId'},{av:'dynEdIdiEscri'},{av:'A1212EdIdiEscri',fld:'EDIDIESCRI',pic:'Z9'},{av:'dynEdIdiHabla'},{av:'A1211EdIdiHabla',fld:'EDIDIHABLA',pic:'Z9'},{av:'dynEdIdiLee'},{av:'A1210EdIdiLee',fld:'EDIDILEE',pic:'Z9'}]}");
         // VALID_EDIDIOBS sends the attributes whose O snapshots Valid_Edidiobs refreshes, and
         // returns only vAEDIDIOBS with the combo values.
         setEventMetadata("VALID_EDIDIOBS","{handler:'Valid_Edidiobs',iparms:[{av:'A1219EduIDIId',fld:'EDUIDIID',pic:'Z9'},{av:'A1173InsId',fld:'INSID',pic:'@!'},{av:'A1213EdIdiAnios',fld:'EDIDIANIOS',pic:'Z9'},{av:'A1207IDIEId',fld:'IDIEID',pic:'Z9'},{av:'O1214EdIdiObs'},{av:'A1214EdIdiObs',fld:'EDIDIOBS',pic:''},{av:'AV17AEdIdiObs',fld:'vAEDIDIOBS',pic:''},{av:'dynEdIdiEscri'},{av:'A1212EdIdiEscri',fld:'EDIDIESCRI',pic:'Z9'},{av:'dynEdIdiHabla'},{av:'A1211EdIdiHabla',fld:'EDIDIHABLA',pic:'Z9'},{av:'dynEdIdiLee'},{av:'A1210EdIdiLee',fld:'EDIDILEE',pic:'Z9'}]");
         setEventMetadata("VALID_EDIDIOBS",",oparms:[{av:'AV17AEdIdiObs',fld:'vAEDIDIOBS',pic:''},{av:'dynEdIdiEscri'},{av:'A1212EdIdiEscri',fld:'EDIDIESCRI',pic:'Z9'},{av:'dynEdIdiHabla'},{av:'A1211EdIdiHabla',fld:'EDIDIHABLA',pic:'Z9'},{av:'dynEdIdiLee'},{av:'A1210EdIdiLee',fld:'EDIDILEE',pic:'Z9'}]}");
         return  ;
      }

   }
}

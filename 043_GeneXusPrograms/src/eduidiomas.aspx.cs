/*
 * Serves the server side of a web transaction form whose validation messages refer to an 'Edu
 * Idioma' and to reading, speaking and writing language levels, using numbered pr_default cursors
 * and the fields they fill. One group of methods answers AJAX calls with small JSON-like arrays:
 * dropdown item lists, type-ahead suggestions, description-to-id lookups and a computed key. Each
 * `*_data` method fills the shared lists gxdynajaxctrlcodr and gxdynajaxctrldescr, and its caller
 * reads them back 1-based and serializes them, so a data method must run before its lists are
 * read. init_web_controls loads the three level dropdowns, the Is* helpers test the Gx_mode field,
 * and the Valid_* methods check user input against reference rows, raising messages and AnyError.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Services;
using System.Web.Services.Protocols;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class eduidiomas : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Answers an AJAX request for the EDIDILEE item list. It writes "[[", one
      /// {"c":code,"d":description} object per row, then "]", appends ",101" when there are no
      /// rows, and closes with "]". For example, two rows give
      /// [[{"c":"1","d":"A"},{"c":"2","d":"B"}]] when gxwrpcisep starts empty. An empty result
      /// gives [[],101], where 101 is the same status the cursors use for "no more rows".
      /// </summary>
      protected void GXDLAEDIDILEE3C1( )
      {
         // The no-store header is added only for non-AJAX requests.
         if ( ! context.isAjaxRequest( ) )
         {
            context.GX_webresponse.AppendHeader( "Cache-Control", "no-store");
         }
         AddString( "[[") ;
         GXDLAEDIDILEE_data3C1( ) ;
         // The shared lists are read 1-based, so the loop runs from 1 to Count inclusive.
         gxdynajaxindex = 1 ;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            // The separator comes from the gxwrpcisep field, so the first object uses whatever
            // value it held on entry. After each object it is set to ",", which places commas
            // between later objects.
            AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex))) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrldescr.Item(gxdynajaxindex))) + "\"" + "}") ;
            gxdynajaxindex = (int)(gxdynajaxindex+1) ;
            gxwrpcisep = ",";
         }
         AddString( "]") ;
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101");
         }
         AddString( "]");
      }

      /// <summary>
      /// Rebuilds the server-side EDIDILEE dropdown from the same rows as the AJAX list. Each code
      /// string is parsed back to a number and re-rendered as a trimmed 2-digit string, so "5"
      /// becomes the item value "5".
      /// </summary>
      protected void GXAEDIDILEE_html3C1( )
      {
         GXDLAEDIDILEE_data3C1 ();
         gxdynajaxindex = 1 ;
         // The existing items are kept only while dynamic controls are refreshing inside an AJAX
         // request. In that case the new rows are added after the existing ones instead of
         // replacing them.
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynEdIdiLee.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            dynEdIdiLee.addItem(StringUtil.Trim( StringUtil.Str( (decimal)((short)(NumberUtil.Val( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex)), "."))), 2, 0)), ((string)gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1) ;
         }
      }

      /// <summary>
      /// Fills the shared code and description lists from cursor 40, which takes no parameters.
      /// Each code is the numeric id formatted with 2 digits, no decimals and left-trimmed, and
      /// each description is right-trimmed.
      /// </summary>
      protected void GXDLAEDIDILEE_data3C1( )
      {
         // The lists are cleared first so rows from an earlier call on the same page object do not
         // carry over.
         gxdynajaxctrlcodr.Clear()
         ;
         gxdynajaxctrldescr.Clear()
         ;
         /* Using cursor T003C42 */
         pr_default.execute(40);
         // Status 101 means the cursor has no more rows. Each pass reads the current row from slot
         // 0 of the cursor's output buffer and then advances.
         while ( (pr_default.getStatus(40) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T003C42_A1204IDINId[0]), 2, 0, ".", ""))) ;
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T003C42_A1205IDINDesc[0])) ;
            pr_default.readNext(40);
         }
         // Closing the cursor lets the same cursor number be executed again by a later call.
         pr_default.close(40);
      }

      /// <summary>
      /// Type-ahead suggestions for the EDUIDIID description, written in the same [[{"c","d"}...]]
      /// format as GXDLAEDIDILEE3C1. Both c and d carry the description text, because the matches
      /// are themselves descriptions.
      /// </summary>
      protected void GXSGAEDUIDIID3C0( string A1220EduIDIDesc )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            context.GX_webresponse.AppendHeader( "Cache-Control", "no-store");
         }
         AddString( "[[") ;
         GXSGAEDUIDIID_data3C0( A1220EduIDIDesc) ;
         gxdynajaxindex = 1 ;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex))) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrldescr.Item(gxdynajaxindex))) + "\"" + "}") ;
            gxdynajaxindex = (int)(gxdynajaxindex+1) ;
            gxwrpcisep = ",";
         }
         AddString( "]") ;
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101");
         }
         AddString( "]");
      }

      protected void GXSGAEDUIDIID_data3C0( string A1220EduIDIDesc )
      {
         // The trimmed input is padded with '%' up to 20 characters before it goes to cursor 41,
         // so the typed text acts as a prefix. For example, "Ing" becomes "Ing" followed by 17 '%'
         // characters.
         l1220EduIDIDesc = StringUtil.PadR( StringUtil.RTrim( A1220EduIDIDesc), 20, "%");
         /* Using cursor T003C43 */
         pr_default.execute(41, new Object[] {l1220EduIDIDesc});
         gxdynajaxctrlcodr.Clear()
         ;
         gxdynajaxctrldescr.Clear()
         ;
         while ( (pr_default.getStatus(41) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.RTrim( T003C43_A1220EduIDIDesc[0])) ;
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T003C43_A1220EduIDIDesc[0])) ;
            pr_default.readNext(41);
         }
         pr_default.close(41);
      }

      /// <summary>
      /// Same suggestion protocol as GXSGAEDUIDIID3C0, here for the institution description field
      /// A1174InsDesc.
      /// </summary>
      protected void GXSGAINSID3C0( string A1174InsDesc )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            context.GX_webresponse.AppendHeader( "Cache-Control", "no-store");
         }
         AddString( "[[") ;
         GXSGAINSID_data3C0( A1174InsDesc) ;
         gxdynajaxindex = 1 ;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex))) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrldescr.Item(gxdynajaxindex))) + "\"" + "}") ;
            gxdynajaxindex = (int)(gxdynajaxindex+1) ;
            gxwrpcisep = ",";
         }
         AddString( "]") ;
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101");
         }
         AddString( "]");
      }

      protected void GXSGAINSID_data3C0( string A1174InsDesc )
      {
         // The pad width here is 30 characters rather than 20.
         l1174InsDesc = StringUtil.PadR( StringUtil.RTrim( A1174InsDesc), 30, "%");
         /* Using cursor T003C44 */
         pr_default.execute(42, new Object[] {l1174InsDesc});
         gxdynajaxctrlcodr.Clear()
         ;
         gxdynajaxctrldescr.Clear()
         ;
         while ( (pr_default.getStatus(42) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.RTrim( T003C44_A1174InsDesc[0])) ;
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T003C44_A1174InsDesc[0])) ;
            pr_default.readNext(42);
         }
         pr_default.close(42);
      }

      /// <summary>
      /// Suggestions for the IDIE description, narrowed by the A1219EduIDIId passed in. The cursor
      /// receives the padded description first and the id second.
      /// </summary>
      protected void GXSGAIDIEID3C0( short A1219EduIDIId ,
                                     string A1208IDIEDesc )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            context.GX_webresponse.AppendHeader( "Cache-Control", "no-store");
         }
         AddString( "[[") ;
         GXSGAIDIEID_data3C0( A1219EduIDIId, A1208IDIEDesc) ;
         gxdynajaxindex = 1 ;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex))) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrldescr.Item(gxdynajaxindex))) + "\"" + "}") ;
            gxdynajaxindex = (int)(gxdynajaxindex+1) ;
            gxwrpcisep = ",";
         }
         AddString( "]") ;
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101");
         }
         AddString( "]");
      }

      protected void GXSGAIDIEID_data3C0( short A1219EduIDIId ,
                                          string A1208IDIEDesc )
      {
         // The pad width here is 50 characters.
         l1208IDIEDesc = StringUtil.PadR( StringUtil.RTrim( A1208IDIEDesc), 50, "%");
         /* Using cursor T003C45 */
         pr_default.execute(43, new Object[] {l1208IDIEDesc, A1219EduIDIId});
         gxdynajaxctrlcodr.Clear()
         ;
         gxdynajaxctrldescr.Clear()
         ;
         while ( (pr_default.getStatus(43) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.RTrim( T003C45_A1208IDIEDesc[0])) ;
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T003C45_A1208IDIEDesc[0])) ;
            pr_default.readNext(43);
         }
         pr_default.close(43);
      }

      /// <summary>
      /// Resolves a typed EDUIDIID description to its numeric id for the client. It stores the
      /// first matching row's id, pushes it with AssignAttri and replies [["id"]]. The reply gets
      /// ,"ambiguousck" appended when a second row exists, or ,101 when no row matched.
      /// </summary>
      protected void GXHCAEDUIDIID3C116( string A1220EduIDIDesc )
      {
         /* Using cursor T003C46 */
         pr_default.execute(44, new Object[] {A1220EduIDIDesc});
         gxhchits = 0;
         // The loop stops after seeing at most two rows. On the first row gxhchits becomes 1, the
         // values are copied and the cursor advances. If a second row exists, gxhchits becomes 2,
         // nothing is copied, and the loop condition ends the loop.
         while ( (pr_default.getStatus(44) != 101) && ( gxhchits <= 1 ) )
         {
            gxhchits = (short)(gxhchits+1) ;
            if ( gxhchits <= 1 )
            {
               A1220EduIDIDesc = T003C46_A1220EduIDIDesc[0];
               A1219EduIDIId = T003C46_A1219EduIDIId[0];
               AssignAttri("", false, "A1219EduIDIId", StringUtil.LTrimStr( (decimal)(A1219EduIDIId), 2, 0));
               pr_default.readNext(44);
            }
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         // When nothing matched, the id sent back is whatever A1219EduIDIId held before this call.
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A1219EduIDIId), 2, 0, ".", "")))+"\"") ;
         AddString( "]") ;
         if ( gxhchits > 1 )
         {
            AddString( ",") ;
            AddString( "\"ambiguousck\"") ;
         }
         if ( (gxhchits==0) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]");
         pr_default.close(44);
      }

      /// <summary>
      /// Same lookup protocol as GXHCAEDUIDIID3C116, resolving an institution description to its
      /// string id A1173InsId. That id is sent right-trimmed rather than number-formatted.
      /// </summary>
      protected void GXHCAINSID3C116( string A1174InsDesc )
      {
         /* Using cursor T003C47 */
         pr_default.execute(45, new Object[] {A1174InsDesc});
         gxhchits = 0;
         while ( (pr_default.getStatus(45) != 101) && ( gxhchits <= 1 ) )
         {
            gxhchits = (short)(gxhchits+1) ;
            if ( gxhchits <= 1 )
            {
               A1174InsDesc = T003C47_A1174InsDesc[0];
               A1173InsId = T003C47_A1173InsId[0];
               AssignAttri("", false, "A1173InsId", A1173InsId);
               pr_default.readNext(45);
            }
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1173InsId))+"\"") ;
         AddString( "]") ;
         if ( gxhchits > 1 )
         {
            AddString( ",") ;
            AddString( "\"ambiguousck\"") ;
         }
         if ( (gxhchits==0) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]");
         pr_default.close(45);
      }

      /// <summary>
      /// Same lookup protocol, matching the description together with A1219EduIDIId. The first row
      /// also sets A1202IDIId and the null flag n1207IDIEId, but only A1207IDIEId is pushed to the
      /// client and returned.
      /// </summary>
      protected void GXHCAIDIEID3C116( short A1219EduIDIId ,
                                       string A1208IDIEDesc )
      {
         /* Using cursor T003C48 */
         pr_default.execute(46, new Object[] {A1208IDIEDesc, A1219EduIDIId});
         gxhchits = 0;
         while ( (pr_default.getStatus(46) != 101) && ( gxhchits <= 1 ) )
         {
            gxhchits = (short)(gxhchits+1) ;
            if ( gxhchits <= 1 )
            {
               A1208IDIEDesc = T003C48_A1208IDIEDesc[0];
               A1202IDIId = T003C48_A1202IDIId[0];
               A1207IDIEId = T003C48_A1207IDIEId[0];
               n1207IDIEId = T003C48_n1207IDIEId[0];
               AssignAttri("", false, "A1207IDIEId", StringUtil.LTrimStr( (decimal)(A1207IDIEId), 2, 0));
               pr_default.readNext(46);
            }
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A1207IDIEId), 2, 0, ".", "")))+"\"") ;
         AddString( "]") ;
         if ( gxhchits > 1 )
         {
            AddString( ",") ;
            AddString( "\"ambiguousck\"") ;
         }
         if ( (gxhchits==0) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]");
         pr_default.close(46);
      }

      /// <summary>
      /// Works out the record key A1209EdIdiId from the current mode and returns it as
      /// [["key"],101]. In insert mode, calcedidiid computes it from A81FunId. In update or delete
      /// mode it is copied from AV7EdIdiId. In any other mode the key keeps its current value.
      /// </summary>
      protected void GX1ASAEDIDIID3C116( short AV7EdIdiId ,
                                         string Gx_mode ,
                                         int A81FunId )
      {
         if ( IsIns( )  )
         {
            // The key goes through the GXt_int1 temporary because calcedidiid returns its result
            // through the ref argument, which is then copied back.
            GXt_int1 = A1209EdIdiId;
            new calcedidiid(context ).execute(  A81FunId, ref  GXt_int1) ;
            A1209EdIdiId = GXt_int1;
            AssignAttri("", false, "A1209EdIdiId", StringUtil.LTrimStr( (decimal)(A1209EdIdiId), 3, 0));
         }
         else
         {
            if ( IsUpd( ) || IsDlt( )  )
            {
               A1209EdIdiId = AV7EdIdiId;
               AssignAttri("", false, "A1209EdIdiId", StringUtil.LTrimStr( (decimal)(A1209EdIdiId), 3, 0));
            }
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         // The key is formatted with 3 digits, unlike the 2-digit ids used elsewhere in this
         // class.
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A1209EdIdiId), 3, 0, ".", "")))+"\"") ;
         AddString( "]");
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]");
      }

      /// <summary>
      /// Names the three level dropdowns (EDIDILEE, EDIDIHABLA, EDIDIESCRI) and loads each one from
      /// its own parameterless cursor (47, 48, 49). Item values are the 2-digit ids and the texts
      /// are the descriptions.
      /// </summary>
      protected void init_web_controls( )
      {
         dynEdIdiLee.Name = "EDIDILEE";
         dynEdIdiLee.WebTags = "";
         dynEdIdiLee.removeAllItems();
         /* Using cursor T003C49 */
         pr_default.execute(47);
         while ( (pr_default.getStatus(47) != 101) )
         {
            dynEdIdiLee.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(T003C49_A1204IDINId[0]), 2, 0)), T003C49_A1205IDINDesc[0], 0);
            pr_default.readNext(47);
         }
         pr_default.close(47);
         // When a list has items, the current attribute value is passed through getValidValue
         // against that list. The parsed result is stored and pushed to the client. An empty list
         // leaves the attribute untouched.
         if ( dynEdIdiLee.ItemCount > 0 )
         {
            A1210EdIdiLee = (short)(NumberUtil.Val( dynEdIdiLee.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1210EdIdiLee), 2, 0))), "."));
            AssignAttri("", false, "A1210EdIdiLee", StringUtil.LTrimStr( (decimal)(A1210EdIdiLee), 2, 0));
         }
         dynEdIdiHabla.Name = "EDIDIHABLA";
         dynEdIdiHabla.WebTags = "";
         dynEdIdiHabla.removeAllItems();
         /* Using cursor T003C50 */
         pr_default.execute(48);
         while ( (pr_default.getStatus(48) != 101) )
         {
            dynEdIdiHabla.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(T003C50_A1204IDINId[0]), 2, 0)), T003C50_A1205IDINDesc[0], 0);
            pr_default.readNext(48);
         }
         pr_default.close(48);
         if ( dynEdIdiHabla.ItemCount > 0 )
         {
            A1211EdIdiHabla = (short)(NumberUtil.Val( dynEdIdiHabla.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1211EdIdiHabla), 2, 0))), "."));
            AssignAttri("", false, "A1211EdIdiHabla", StringUtil.LTrimStr( (decimal)(A1211EdIdiHabla), 2, 0));
         }
         dynEdIdiEscri.Name = "EDIDIESCRI";
         dynEdIdiEscri.WebTags = "";
         dynEdIdiEscri.removeAllItems();
         /* Using cursor T003C51 */
         pr_default.execute(49);
         while ( (pr_default.getStatus(49) != 101) )
         {
            dynEdIdiEscri.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(T003C51_A1204IDINId[0]), 2, 0)), T003C51_A1205IDINDesc[0], 0);
            pr_default.readNext(49);
         }
         pr_default.close(49);
         if ( dynEdIdiEscri.ItemCount > 0 )
         {
            A1212EdIdiEscri = (short)(NumberUtil.Val( dynEdIdiEscri.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1212EdIdiEscri), 2, 0))), "."));
            AssignAttri("", false, "A1212EdIdiEscri", StringUtil.LTrimStr( (decimal)(A1212EdIdiEscri), 2, 0));
         }
      }

      /// <summary>
      /// The four mode tests compare Gx_mode to "INS", "DLT", "UPD" and "DSP". Any other value
      /// makes all of them return false.
      /// </summary>
      protected bool IsIns( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            return true ;
         }
         return false ;
      }

      protected bool IsDlt( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            return true ;
         }
         return false ;
      }

      protected bool IsUpd( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            return true ;
         }
         return false ;
      }

      protected bool IsDsp( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Validates the EDUIDIID input. It first copies the three dropdowns' current values into the
      /// level attributes. It then turns the typed description h1219EduIDIId into an id, checks
      /// that the id exists, and rejects a zero id. Finally it sends the updated values back to the
      /// client.
      /// </summary>
      public void Valid_Eduidiid( )
      {
         A1212EdIdiEscri = (short)(NumberUtil.Val( dynEdIdiEscri.CurrentValue, "."));
         A1211EdIdiHabla = (short)(NumberUtil.Val( dynEdIdiHabla.CurrentValue, "."));
         A1210EdIdiLee = (short)(NumberUtil.Val( dynEdIdiLee.CurrentValue, "."));
         // A blank or whitespace-only description maps straight to id 0 without querying.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( h1219EduIDIId)) )
         {
            A1219EduIDIId = 0;
         }
         else
         {
            A1220EduIDIDesc = h1219EduIDIId;
            /* Using cursor T003C52 */
            pr_default.execute(50, new Object[] {A1220EduIDIDesc});
            // The id is taken from the buffer right after execute, before the status check. A
            // description with no match therefore leaves whatever value the buffer holds.
            A1219EduIDIId = T003C52_A1219EduIDIId[0];
            if ( (pr_default.getStatus(50) != 101) )
            {
               // If a second row follows the first, the description is ambiguous. The
               // GXM_ambiguousck message is raised on EDUIDIID and focus moves there.
               pr_default.readNext(50);
               if ( (pr_default.getStatus(50) != 101) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new Object[] {"Descripcion"}), 1, "EDUIDIID");
                  AnyError = 1 ;
                  GX_FocusControl = edtEduIDIId_Internalname ;
               }
            }
            pr_default.close(50);
         }
         AssignAttri("", false, "h1219EduIDIId", h1219EduIDIId);
         /* Using cursor T003C33 */
         pr_default.execute(31, new Object[] {A1219EduIDIId});
         if ( (pr_default.getStatus(31) == 101) )
         {
            // A missing row raises the foreign-key message, but execution continues. The
            // description on the next line is still read from the buffer.
            GX_msglist.addItem("No existe 'Edu Idioma'.", "ForeignKeyNotFound", 1, "EDUIDIID");
            AnyError = 1 ;
            GX_FocusControl = edtEduIDIId_Internalname ;
         }
         A1220EduIDIDesc = T003C33_A1220EduIDIDesc[0];
         pr_default.close(31);
         // The previous-value field O1219EduIDIId is copied into AV10AEduIDIId, which is then sent
         // to the client.
         AV10AEduIDIId = O1219EduIDIId;
         // This check runs independently of the existence check. A blank input gives id 0 and can
         // raise both this message and, when no row has id 0, the foreign-key message.
         if ( 0 == A1219EduIDIId )
         {
            GX_msglist.addItem("Debe indicar un idioma", 1, "EDUIDIID");
            AnyError = 1 ;
            GX_FocusControl = edtEduIDIId_Internalname ;
         }
         /*  Sending validation outputs */
         dynload_actions( ) ;
         AssignAttri("", false, "A1219EduIDIId", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1219EduIDIId), 2, 0, ".", "")));
         AssignAttri("", false, "A1220EduIDIDesc", StringUtil.RTrim( A1220EduIDIDesc));
         AssignAttri("", false, "AV10AEduIDIId", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10AEduIDIId), 2, 0, ".", "")));
         AssignAttri("", false, "h1219EduIDIId", StringUtil.RTrim( h1219EduIDIId));
      }

      /// <summary>
      /// Validates the reading level. It syncs the three dropdown values, then checks A1210EdIdiLee
      /// through cursor 32. A missing level adds a ForeignKeyNotFound message on EDIDILEE and sets
      /// AnyError. The level's description is then loaded from the buffer, and the previous value
      /// O1210EdIdiLee is copied into AV11AEdIdiLee.
      /// </summary>
      public void Valid_Edidilee( )
      {
         A1212EdIdiEscri = (short)(NumberUtil.Val( dynEdIdiEscri.CurrentValue, "."));
         A1211EdIdiHabla = (short)(NumberUtil.Val( dynEdIdiHabla.CurrentValue, "."));
         A1210EdIdiLee = (short)(NumberUtil.Val( dynEdIdiLee.CurrentValue, "."));
         /* Using cursor T003C34 */
         pr_default.execute(32, new Object[] {A1210EdIdiLee});
         if ( (pr_default.getStatus(32) == 101) )
         {
            GX_msglist.addItem("No existe 'Nivel de idioma lectura'.", "ForeignKeyNotFound", 1, "EDIDILEE");
            AnyError = 1 ;
            GX_FocusControl = dynEdIdiLee_Internalname ;
         }
         A1215EdIdiLDesc = T003C34_A1215EdIdiLDesc[0];
         pr_default.close(32);
         AV11AEdIdiLee = O1210EdIdiLee;
         /*  Sending validation outputs */
         dynload_actions( ) ;
         AssignAttri("", false, "A1215EdIdiLDesc", StringUtil.RTrim( A1215EdIdiLDesc));
         AssignAttri("", false, "AV11AEdIdiLee", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11AEdIdiLee), 2, 0, ".", "")));
      }

      /// <summary>
      /// Same pattern as Valid_Edidilee for the speaking level. It checks through cursor 33, loads
      /// A1216EdIdiHDesc and copies O1211EdIdiHabla into AV12AEdIdiHabla.
      /// </summary>
      public void Valid_Edidihabla( )
      {
         A1212EdIdiEscri = (short)(NumberUtil.Val( dynEdIdiEscri.CurrentValue, "."));
         A1211EdIdiHabla = (short)(NumberUtil.Val( dynEdIdiHabla.CurrentValue, "."));
         A1210EdIdiLee = (short)(NumberUtil.Val( dynEdIdiLee.CurrentValue, "."));
         /* Using cursor T003C35 */
         pr_default.execute(33, new Object[] {A1211EdIdiHabla});
         if ( (pr_default.getStatus(33) == 101) )
         {
            GX_msglist.addItem("No existe 'Nivel de idioma habla'.", "ForeignKeyNotFound", 1, "EDIDIHABLA");
            AnyError = 1 ;
            GX_FocusControl = dynEdIdiHabla_Internalname ;
         }
         A1216EdIdiHDesc = T003C35_A1216EdIdiHDesc[0];
         pr_default.close(33);
         AV12AEdIdiHabla = O1211EdIdiHabla;
         /*  Sending validation outputs */
         dynload_actions( ) ;
         AssignAttri("", false, "A1216EdIdiHDesc", StringUtil.RTrim( A1216EdIdiHDesc));
         AssignAttri("", false, "AV12AEdIdiHabla", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12AEdIdiHabla), 2, 0, ".", "")));
      }

      /// <summary>
      /// Same pattern for the writing level. It checks through cursor 34, loads A1217EdIdiEDesc and
      /// copies O1212EdIdiEscri into AV13AEdIdiEscribe.
      /// </summary>
      public void Valid_Edidiescri( )
      {
         A1212EdIdiEscri = (short)(NumberUtil.Val( dynEdIdiEscri.CurrentValue, "."));
         A1211EdIdiHabla = (short)(NumberUtil.Val( dynEdIdiHabla.CurrentValue, "."));
         A1210EdIdiLee = (short)(NumberUtil.Val( dynEdIdiLee.CurrentValue, "."));
         /* Using cursor T003C36 */
         pr_default.execute(34, new Object[] {A1212EdIdiEscri});
         if ( (pr_default.getStatus(34) == 101) )
         {
            GX_msglist.addItem("No existe 'Nivel de idioma escritura'.", "ForeignKeyNotFound", 1, "EDIDIESCRI");
            AnyError = 1 ;
            GX_FocusControl = dynEdIdiEscri_Internalname ;
         }
         A1217EdIdiEDesc = T003C36_A1217EdIdiEDesc[0];
         pr_default.close(34);
         AV13AEdIdiEscribe = O1212EdIdiEscri;
         /*  Sending validation outputs */
         dynload_actions( ) ;
         AssignAttri("", false, "A1217EdIdiEDesc", StringUtil.RTrim( A1217EdIdiEDesc));
         AssignAttri("", false, "AV13AEdIdiEscribe", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13AEdIdiEscribe), 2, 0, ".", "")));
      }

   }
}

/*
 * Serves the edit form of one competency record as a web component that a page embeds, or that
 * runs by itself through execute. The page calls componentprepare with its prefix, the mode and
 * the key, then componentstart or componentdraw, and sends posted events through componentprocess.
 * Each of these paths runs UserMain, which runs the Start event, rebuilds the record (from the
 * posted hidden fields, or by key on a first request), applies the mode to the buttons and fields,
 * and then dispatches the posted event. The record is held in A fields, the values as read in Z
 * fields and the values as last shown in O fields. Draw writes all of them into hidden fields
 * under the component's prefix so that the next post rebuilds the same state, and after a save
 * AfterTrn writes an audit line and, in insert mode, clears the form.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The pieces of the competency header that its other files call and that no part holds: the
   /// constructors, the component calls that its page makes (prepare, process, start, draw), the
   /// start of a request (the Start event, then the posted values or the record of the key), the
   /// event dispatch, the Start and After Trn events, the form (plain HTML: each control posted
   /// under its internal name, the state in hidden fields), and the field declarations.
   /// </summary>
   public partial class codicciocab : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the component runs on its own. It builds its own context, loads the data stores
      /// into it and sets IsMain, so the component acts as the main program of the request.
      /// </summary>
      public codicciocab( )
      {
         context = new GxContext(  );
         // The stores are loaded into the new context before the three lookups below read them by
         // name.
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used when a page embeds the component. The page's context is shared, so the component uses
      /// the same request, message list and data stores as the page, and IsMain is false.
      /// </summary>
      public codicciocab( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs the component by itself. The mode is a string that the code compares with "INS",
      /// "UPD" and "DLT", and the key is the competency's id. Both are kept in fields before the
      /// web cycle starts.
      /// </summary>
      public void execute( string aP0_Gx_mode ,
                           int aP1_CoCId )
      {
         this.Gx_mode = aP0_Gx_mode;
         this.AV7CoCId = aP1_CoCId;
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Builds the check box, the combo boxes and the radio group. Every path that starts the
      /// component calls this before initialize, because both the form and the reading of posted
      /// values go through these objects.
      /// </summary>
      protected override void createObjects( )
      {
         chkCoCActiva = new GXCheckbox();
         dynCoGId = new GXCombobox();
         radCoCCompTip = new GXRadio();
         dynCoEId = new GXCombobox();
         dynConEId = new GXCombobox();
         cmbCoVisuHU = new GXCombobox();
         cmbCoVisuAG = new GXCombobox();
      }

      /// <summary>
      /// AfterTrn uses the same two steps to reset the form after an insert, and componentprepare
      /// uses them for an instance that has not started yet.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         init_web_controls( ) ;
      }

      /// <summary>Run by itself (execute), the component starts, runs its event and writes its form.</summary>
      public override void webExecute( )
      {
         // The controls and the initial state are built only while initialized is still 0.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITTRN( ) ;
         UserMain( ) ;
         // Drawing is skipped when UserMain leaves GxWebError non-zero. cleanup runs in both
         // cases.
         if ( GxWebError == 0 )
         {
            Draw( ) ;
         }
         cleanup();
      }

      /// <summary>
      /// Takes the same two parameters as execute, by position: index 0 is the mode and index 1 is
      /// the key. Convert.ToInt32 turns "12" into 12 and a null object into 0.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         Gx_mode = (string)getParm(obj,0);
         AV7CoCId = Convert.ToInt32(getParm(obj,1));
      }

      /// <summary>
      /// Binding does nothing here. The parameters arrive through componentprepare instead.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
      }

      /// <summary>
      /// Only the combined prefix is rebuilt. The rest of the state is read from the post in
      /// standaloneStartupServer.
      /// </summary>
      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         sPrefix = sPPrefix + sPSFPrefix;
      }

      /// <summary>
      /// The page gives the prefix, the mode and the competency's key. When the page posts back
      /// with other parameters than the ones the component was drawn with, the component starts
      /// anew (its posted values belong to the former record).
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         // wbLoad is cleared at the start of each prepare.
         wbLoad = false;
         sCompPrefix = (string)getParm(obj,0);
         sSFPrefix = (string)getParm(obj,1);
         sPrefix = sCompPrefix + sSFPrefix;
         Gx_mode = Convert.ToString(getParm(obj,2));
         AV7CoCId = Convert.ToInt32(getParm(obj,3));
         // Registers this instance with the page under its full prefix, together with whether it
         // was just created.
         AddComponentObject(sPrefix, "codicciocab", GetJustCreated( ));
         // An instance that has not run its Start event and is not dynamic is fully initialised.
         // Otherwise only the default properties and controls are reset, and the state already
         // held is kept.
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITTRN( ) ;
         }
         else
         {
            init_default_properties( ) ;
            init_web_controls( ) ;
         }
         // Only a post to an instance that already existed carries hidden fields from an earlier
         // draw. The wcpO fields hold the mode and key that this instance was drawn with.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
            // Read back from the hidden field that SendCloseFormHiddens wrote under the same
            // prefixed name.
            wcpOAV7CoCId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV7CoCId"), ",", "."));
            // Example: the instance was drawn as UPD for key 5 and is now prepared as UPD for key
            // 7. The keys differ, so the instance is marked just created, and
            // standaloneStartupServer reads key 7 from the database instead of the posted fields
            // of key 5.
            if ( ( StringUtil.StrCmp(Gx_mode, wcpOGx_mode) != 0 ) || ( AV7CoCId != wcpOAV7CoCId ) )
            {
               setjustcreated();
            }
         }
         // Recorded after the comparison, so the next draw writes the current parameters as the
         // new baseline.
         wcpOGx_mode = Gx_mode;
         wcpOAV7CoCId = AV7CoCId;
      }

      public override void componentprocess( string sPPrefix ,
                                             string sPSFPrefix ,
                                             string sCompEvt )
      {
         // Handles a post aimed at this component, with the event name given by the page. While
         // UserMain runs, the page's message list is swapped for the component's own list, so the
         // messages raised here are saved under this prefix and not mixed with the page's.
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix + sSFPrefix;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         // nDraw is 0 on this processing pass and 1 on the start pass in WCStart.
         nDraw = 0;
         sEvt = sCompEvt;
         UserMain( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Starts the component at most once. standaloneStartupServer sets nDoneStart to 1, so a
      /// later componentdraw does not repeat the start.
      /// </summary>
      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// Uses the same message-list swap as componentprocess, with nDraw set to 1. sEvt is not set
      /// here, so Process runs only an event that is still pending.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         UserMain( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// If the page skipped componentstart, the component starts first. It then draws inside its
      /// own message list, so the list it writes holds its own messages.
      /// </summary>
      public override void componentdraw( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         if ( GxWebError == 0 )
         {
            Draw( ) ;
         }
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      public override String GetPgmname( )
      {
         // The help links that Draw writes use the same name, "HLP_CoDiccioCab.htm".
         return "CoDiccioCab" ;
      }

      public override String GetPgmdesc( )
      {
         return "Competencia" ;
      }

      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// The order matters. First the record and mode are settled, then buttons and fields are
      /// disabled for that mode, and only then does the posted event run against that state.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// Runs the Start event, then takes the record: on a post back, the values that the form
      /// holds (the Z copies as read from the database, the O copies as last shown, the state and
      /// the controls); else, out of insert mode, the competency of the key.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart is 0 only while the Start event runs, and 1 from then on.
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E113J2 ();
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         // If AnyError is already set, no record is loaded and no values are read.
         if ( AnyError == 0 )
         {
            // A post to an instance that componentprepare marked just created takes the else
            // branch and reads the record by key, because its posted fields belong to another
            // record.
            if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ! GetJustCreated( ) )
            {
               /* Read saved values. */
               Z1253CoCId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"Z1253CoCId"), ",", "."));
               // The Z values travel in hidden fields from draw to post, so the save compares
               // against the row as it was first read, not against what the user typed.
               Z1254CoCNom = cgiGet( sPrefix+"Z1254CoCNom");
               Z1256CoCDes = cgiGet( sPrefix+"Z1256CoCDes");
               Z1259CoCActiva = StringUtil.StrToBool( cgiGet( sPrefix+"Z1259CoCActiva"));
               Z1416CoCCompTip = (short)(context.localUtil.CToN( cgiGet( sPrefix+"Z1416CoCCompTip"), ",", "."));
               Z1582CoVisuHU = cgiGet( sPrefix+"Z1582CoVisuHU");
               Z1583CoVisuAG = cgiGet( sPrefix+"Z1583CoVisuAG");
               Z1257CoGId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"Z1257CoGId"), ",", "."));
               Z1243ConEId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"Z1243ConEId"), ",", "."));
               Z1407CoEId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"Z1407CoEId"), ",", "."));
               // The O values are the ones last shown to the user. Only seven fields keep such a
               // copy.
               O1583CoVisuAG = cgiGet( sPrefix+"O1583CoVisuAG");
               O1582CoVisuHU = cgiGet( sPrefix+"O1582CoVisuHU");
               O1407CoEId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"O1407CoEId"), ",", "."));
               O1257CoGId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"O1257CoGId"), ",", "."));
               O1256CoCDes = cgiGet( sPrefix+"O1256CoCDes");
               O1259CoCActiva = StringUtil.StrToBool( cgiGet( sPrefix+"O1259CoCActiva"));
               O1254CoCNom = cgiGet( sPrefix+"O1254CoCNom");
               E1407CoEId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"E1407CoEId"), ",", "."));
               E1257CoGId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"E1257CoGId"), ",", "."));
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsModified"), ",", "."));
               // The mode and key are taken from the post and replace the values that
               // componentprepare set.
               Gx_mode = cgiGet( sPrefix+"Mode");
               AV7CoCId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vCOCID"), ",", "."));
               // The record key and the three looked-up names are not edited on the form, so they
               // come back from hidden fields and not from controls.
               A1253CoCId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"COCID"), ",", "."));
               A1258CoGNom = cgiGet( sPrefix+"COGNOM");
               A1244CoENom = cgiGet( sPrefix+"COENOM");
               A1409ConENom = cgiGet( sPrefix+"CONENOM");
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vGXBSCREEN"), ",", "."));
               /* Read variables values. */
               A1254CoCNom = cgiGet( edtCoCNom_Internalname);
               // Each edited value is read by its control's internal name and reported with
               // AssignAttri under the prefix, which keeps instances on one page apart.
               AssignAttri(sPrefix, false, "A1254CoCNom", A1254CoCNom);
               A1259CoCActiva = StringUtil.StrToBool( cgiGet( chkCoCActiva_Internalname));
               AssignAttri(sPrefix, false, "A1259CoCActiva", A1259CoCActiva);
               A1256CoCDes = cgiGet( edtCoCDes_Internalname);
               AssignAttri(sPrefix, false, "A1256CoCDes", A1256CoCDes);
               dynCoGId.CurrentValue = cgiGet( dynCoGId_Internalname);
               // NumberUtil.Val reads the posted text with "." as the decimal point, and the
               // result is cast to short, so "12" gives 12.
               A1257CoGId = (short)(NumberUtil.Val( cgiGet( dynCoGId_Internalname), "."));
               AssignAttri(sPrefix, false, "A1257CoGId", StringUtil.LTrimStr( (decimal)(A1257CoGId), 4, 0));
               radCoCCompTip.CurrentValue = cgiGet( radCoCCompTip_Internalname);
               A1416CoCCompTip = (short)(NumberUtil.Val( cgiGet( radCoCCompTip_Internalname), "."));
               AssignAttri(sPrefix, false, "A1416CoCCompTip", StringUtil.LTrimStr( (decimal)(A1416CoCCompTip), 2, 0));
               dynCoEId.CurrentValue = cgiGet( dynCoEId_Internalname);
               A1407CoEId = (short)(NumberUtil.Val( cgiGet( dynCoEId_Internalname), "."));
               // True in an n flag marks the field as null. Reading the control always clears the
               // flag, so a posted selection is stored as a value.
               n1407CoEId = false;
               AssignAttri(sPrefix, false, "A1407CoEId", StringUtil.LTrimStr( (decimal)(A1407CoEId), 4, 0));
               dynConEId.CurrentValue = cgiGet( dynConEId_Internalname);
               A1243ConEId = (short)(NumberUtil.Val( cgiGet( dynConEId_Internalname), "."));
               n1243ConEId = false;
               AssignAttri(sPrefix, false, "A1243ConEId", StringUtil.LTrimStr( (decimal)(A1243ConEId), 4, 0));
               cmbCoVisuHU.CurrentValue = cgiGet( cmbCoVisuHU_Internalname);
               A1582CoVisuHU = cgiGet( cmbCoVisuHU_Internalname);
               n1582CoVisuHU = false;
               AssignAttri(sPrefix, false, "A1582CoVisuHU", A1582CoVisuHU);
               cmbCoVisuAG.CurrentValue = cgiGet( cmbCoVisuAG_Internalname);
               A1583CoVisuAG = cgiGet( cmbCoVisuAG_Internalname);
               n1583CoVisuAG = false;
               AssignAttri(sPrefix, false, "A1583CoVisuAG", A1583CoVisuAG);
               // On a post only the non-modal defaults run. The modal defaults and the key read
               // belong to the else branch.
               standaloneNotModal( ) ;
            }
            else
            {
               // This is a first request, or an instance just created. The defaults run, and
               // outside insert mode the row of the key is read. RcdFound123 is 1 when that row
               // was found.
               standaloneNotModal( ) ;
               standaloneModal( ) ;
               if ( ! IsIns( ) )
               {
                  getByPrimaryKey( ) ;
                  if ( RcdFound123 != 1 )
                  {
                     /* The key names no competency: nothing to show. */
                     GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Runs the event that the post names for this component (its prefix taken off by the
      /// page): "EENTER." saves the record, "ECANCEL." leaves without saving.
      /// </summary>
      protected void Process( )
      {
         // Runs only on a post that carries an event. The event string starts with a type letter
         // and, for an event, ends with a dot. For example, "EENTER." gives type "E", then
         // "ENTER.", and finally "ENTER".
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( StringUtil.Len( sEvt) > 0 ) )
         {
            sEvtType = StringUtil.Left( sEvt, 1);
            sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
            if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
            {
               sEvtType = StringUtil.Right( sEvt, 1);
               if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
               {
                  sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                  {
                     // wbHandled marks the event as taken. In display mode Enter is accepted but
                     // nothing is saved.
                     context.wbHandled = 1;
                     if ( ! IsDsp( ) )
                     {
                        /* Execute user event: Enter */
                        btn_enter( ) ;
                     }
                  }
                  else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
                  {
                     context.wbHandled = 1;
                     /* Cancel returns to the caller without saving. */
                     context.nUserReturn = 1;
                  }
               }
            }
            // Cleared so that any later pass through Process in this request finds no event and
            // cannot run the same one twice.
            sEvt = "";
         }
      }

      protected void AfterTrn( )
      {
         // Does nothing unless trnEnded is 1. In that case it shows the end message, writes the
         // audit line, clears the flag and resets the defaults. In insert mode it also empties the
         // record and the controls, ready for the next new competency.
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            /* Execute user event: After Trn */
            E123J2 ();
            // Cleared before the defaults are reset, so a later call in the same request does not
            // write the audit line again.
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion. */
               InitAll3J123( ) ;
               init_web_controls( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // The message text is cleared on every call, even when trnEnded is 0, so one message is
         // shown at most once.
         endTrnMsgTxt = "";
      }

      protected void disable_std_buttons( )
      {
         // In display mode the confirm button is hidden. In display and delete modes every field
         // is disabled, so a delete shows the record read-only but keeps the confirm button.
         if ( IsDsp( ) || IsDlt( ) )
         {
            if ( IsDsp( ) )
            {
               bttBtn_enter_Visible = 0;
               AssignProp(sPrefix, false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
            }
            DisableAttributes3J123( ) ;
         }
      }

      protected void standaloneNotModal( )
      {
         // Reset to 0 on every call and reported to the client. SendCloseFormHiddens writes it as
         // one digit, and the next post reads it back.
         Gx_BScreen = 0;
         AssignAttri(sPrefix, false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
      }

      /// <summary>
      /// Keeps the Z copies that the concurrency check compares with the stored row: 28 or 0 take
      /// them from the row just read (or from the form when inserting), -28 from the values loaded.
      /// </summary>
      protected void ZM3J123( short GX_JID )
      {
         if ( ( GX_JID == 28 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode the baseline comes from the first row of the T003J3 buffers, so
            // that read must have run before this call. In insert mode the form's own values
            // become the baseline.
            if ( ! IsIns( ) )
            {
               Z1254CoCNom = T003J3_A1254CoCNom[0];
               Z1256CoCDes = T003J3_A1256CoCDes[0];
               Z1259CoCActiva = T003J3_A1259CoCActiva[0];
               Z1416CoCCompTip = T003J3_A1416CoCCompTip[0];
               Z1582CoVisuHU = T003J3_A1582CoVisuHU[0];
               Z1583CoVisuAG = T003J3_A1583CoVisuAG[0];
               Z1257CoGId = T003J3_A1257CoGId[0];
               Z1243ConEId = T003J3_A1243ConEId[0];
               Z1407CoEId = T003J3_A1407CoEId[0];
            }
            else
            {
               Z1254CoCNom = A1254CoCNom;
               Z1256CoCDes = A1256CoCDes;
               Z1259CoCActiva = A1259CoCActiva;
               Z1416CoCCompTip = A1416CoCCompTip;
               Z1582CoVisuHU = A1582CoVisuHU;
               Z1583CoVisuAG = A1583CoVisuAG;
               Z1257CoGId = A1257CoGId;
               Z1243ConEId = A1243ConEId;
               Z1407CoEId = A1407CoEId;
            }
         }
         // -28 also copies the key and the three looked-up names, which 28 and 0 leave untouched.
         if ( GX_JID == -28 )
         {
            Z1253CoCId = A1253CoCId;
            Z1254CoCNom = A1254CoCNom;
            Z1256CoCDes = A1256CoCDes;
            Z1259CoCActiva = A1259CoCActiva;
            Z1416CoCCompTip = A1416CoCCompTip;
            Z1582CoVisuHU = A1582CoVisuHU;
            Z1583CoVisuAG = A1583CoVisuAG;
            Z1257CoGId = A1257CoGId;
            Z1243ConEId = A1243ConEId;
            Z1407CoEId = A1407CoEId;
            Z1258CoGNom = A1258CoGNom;
            Z1244CoENom = A1244CoENom;
            Z1409ConENom = A1409ConENom;
         }
      }

      protected void InitializeNonKey3J123( )
      {
         // Gives each non-key field its empty value or its i default and reports it to the client.
         // The O copies then take these new values, so the next change is measured from the
         // defaults, and the Z copies are emptied.
         A1254CoCNom = "";
         AssignAttri(sPrefix, false, "A1254CoCNom", A1254CoCNom);
         A1256CoCDes = "";
         AssignAttri(sPrefix, false, "A1256CoCDes", A1256CoCDes);
         A1258CoGNom = "";
         A1244CoENom = "";
         A1409ConENom = "";
         A1259CoCActiva = i1259CoCActiva;
         AssignAttri(sPrefix, false, "A1259CoCActiva", A1259CoCActiva);
         A1416CoCCompTip = i1416CoCCompTip;
         AssignAttri(sPrefix, false, "A1416CoCCompTip", StringUtil.LTrimStr( (decimal)(A1416CoCCompTip), 2, 0));
         A1582CoVisuHU = i1582CoVisuHU;
         n1582CoVisuHU = false;
         AssignAttri(sPrefix, false, "A1582CoVisuHU", A1582CoVisuHU);
         A1583CoVisuAG = i1583CoVisuAG;
         n1583CoVisuAG = false;
         AssignAttri(sPrefix, false, "A1583CoVisuAG", A1583CoVisuAG);
         A1257CoGId = i1257CoGId;
         AssignAttri(sPrefix, false, "A1257CoGId", StringUtil.LTrimStr( (decimal)(A1257CoGId), 4, 0));
         // The behaviour scale has no i default, so it always starts at 0 and is not null.
         A1243ConEId = 0;
         n1243ConEId = false;
         AssignAttri(sPrefix, false, "A1243ConEId", StringUtil.LTrimStr( (decimal)(A1243ConEId), 4, 0));
         A1407CoEId = i1407CoEId;
         n1407CoEId = false;
         AssignAttri(sPrefix, false, "A1407CoEId", StringUtil.LTrimStr( (decimal)(A1407CoEId), 4, 0));
         // The O copies are set after all the defaults, so each one holds the value a new record
         // starts with.
         O1583CoVisuAG = A1583CoVisuAG;
         O1582CoVisuHU = A1582CoVisuHU;
         O1407CoEId = A1407CoEId;
         O1257CoGId = A1257CoGId;
         O1256CoCDes = A1256CoCDes;
         O1259CoCActiva = A1259CoCActiva;
         O1254CoCNom = A1254CoCNom;
         Z1254CoCNom = "";
         Z1256CoCDes = "";
         Z1259CoCActiva = false;
         Z1416CoCCompTip = 0;
         Z1582CoVisuHU = "";
         Z1583CoVisuAG = "";
         Z1257CoGId = 0;
         Z1243ConEId = 0;
         Z1407CoEId = 0;
      }

      protected void InitAll3J123( )
      {
         // Clears the key to 0 before the other fields. AfterTrn uses this to leave an empty
         // record after an insert.
         A1253CoCId = 0;
         AssignAttri(sPrefix, false, "A1253CoCId", StringUtil.LTrimStr( (decimal)(A1253CoCId), 8, 0));
         InitializeNonKey3J123( ) ;
      }

      protected void ResetCaption3J0( )
      {
      }

      protected void ConfirmValues3J0( )
      {
      }

      protected void AfterConfirm3J123( )
      {
      }

      protected void BeforeInsert3J123( )
      {
      }

      protected void BeforeUpdate3J123( )
      {
      }

      protected void BeforeDelete3J123( )
      {
      }

      protected void BeforeComplete3J123( )
      {
      }

      protected void BeforeValidate3J123( )
      {
      }

      protected void DisableAttributes3J123( )
      {
         // Disables all nine editable controls, on the server object and on the client through
         // AssignProp. The 5 is the digit width of the value reported.
         edtCoCNom_Enabled = 0;
         AssignProp(sPrefix, false, edtCoCNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCoCNom_Enabled), 5, 0), true);
         chkCoCActiva.Enabled = 0;
         AssignProp(sPrefix, false, chkCoCActiva_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkCoCActiva.Enabled), 5, 0), true);
         edtCoCDes_Enabled = 0;
         AssignProp(sPrefix, false, edtCoCDes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCoCDes_Enabled), 5, 0), true);
         dynCoGId.Enabled = 0;
         AssignProp(sPrefix, false, dynCoGId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynCoGId.Enabled), 5, 0), true);
         radCoCCompTip.Enabled = 0;
         AssignProp(sPrefix, false, radCoCCompTip_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(radCoCCompTip.Enabled), 5, 0), true);
         dynCoEId.Enabled = 0;
         AssignProp(sPrefix, false, dynCoEId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynCoEId.Enabled), 5, 0), true);
         dynConEId.Enabled = 0;
         AssignProp(sPrefix, false, dynConEId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynConEId.Enabled), 5, 0), true);
         cmbCoVisuHU.Enabled = 0;
         AssignProp(sPrefix, false, cmbCoVisuHU_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbCoVisuHU.Enabled), 5, 0), true);
         cmbCoVisuAG.Enabled = 0;
         AssignProp(sPrefix, false, cmbCoVisuAG_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbCoVisuAG.Enabled), 5, 0), true);
      }

      protected void E113J2( )
      {
         /* Start Routine */
         returnInSub = false;
         // The Start event loads the global settings structure into AV9sdtGlobal. It runs on every
         // request, before the record is read.
         new get_sdtglobal(context ).execute( out  AV9sdtGlobal) ;
      }

      /// <summary>
      /// Writes the audit line of the saved competency (code 14, as the other dictionary tables):
      /// what was added, changed (each field that differs from the value shown before) or deleted.
      /// </summary>
      protected void E123J2( )
      {
         /* After Trn Routine */
         returnInSub = false;
         AV15AudDescripcion = "";
         // Only INS, UPD and DLT build a text. Any other mode leaves the text empty, and then no
         // audit line is written.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            S112 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            S122 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            S132 ();
            if (returnInSub) return;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15AudDescripcion)) )
         {
            // The table code is passed through GXt_int1 because auditoria takes it by reference.
            GXt_int1 = 14;
            new auditoria(context ).execute( ref  GXt_int1, ref  AV15AudDescripcion) ;
         }
      }

      protected void S112( )
      {
         /* 'STARTAUDIT' Routine */
         returnInSub = false;
         // The name and the group name are both trimmed. Example: name "Liderazgo " and group
         // "Gestión" give "Agrega competencia = Liderazgo, Grupo = Gestión".
         AV15AudDescripcion = "Agrega competencia = " + StringUtil.Trim( A1254CoCNom) + ", Grupo = " + StringUtil.Trim( A1258CoGNom);
      }

      protected void S122( )
      {
         /* 'UPDATEAUDIT' Routine */
         returnInSub = false;
         // Starts with the current name and appends one part for each field whose AV copy differs
         // from the record. The name part gives the old name; every other part gives the new
         // value.
         AV15AudDescripcion = "Modifica competencia = " + StringUtil.Trim( A1254CoCNom);
         if ( StringUtil.StrCmp(AV12ACoCNom, A1254CoCNom) != 0 )
         {
            AV15AudDescripcion = AV15AudDescripcion + ", Nombre anterior = " + StringUtil.Trim( AV12ACoCNom);
         }
         if ( StringUtil.StrCmp(AV11ACoCDes, A1256CoCDes) != 0 )
         {
            AV15AudDescripcion = AV15AudDescripcion + ", Descripción = " + StringUtil.Trim( A1256CoCDes);
         }
         // The group and scale are compared by id but reported by their looked-up names. Example:
         // AV14ACoGId 3 and A1257CoGId 5, with group name "Ventas", append ", Grupo = Ventas".
         if ( AV14ACoGId != A1257CoGId )
         {
            AV15AudDescripcion = AV15AudDescripcion + ", Grupo = " + StringUtil.Trim( A1258CoGNom);
         }
         if ( AV13ACoEId != A1407CoEId )
         {
            AV15AudDescripcion = AV15AudDescripcion + ", Escala de grados = " + StringUtil.Trim( A1244CoENom);
         }
         // The active flag is written as S or N.
         if ( AV10ACoCActiva != A1259CoCActiva )
         {
            AV15AudDescripcion = AV15AudDescripcion + ", Activa = " + (A1259CoCActiva ? "S" : "N");
         }
         if ( StringUtil.StrCmp(AV16ACoVisuHU, A1582CoVisuHU) != 0 )
         {
            AV15AudDescripcion = AV15AudDescripcion + ", Visibilidad en Humano = " + StringUtil.Trim( A1582CoVisuHU);
         }
         if ( StringUtil.StrCmp(AV17ACoVisuAG, A1583CoVisuAG) != 0 )
         {
            AV15AudDescripcion = AV15AudDescripcion + ", Visibilidad en autogestión = " + StringUtil.Trim( A1583CoVisuAG);
         }
      }

      protected void S132( )
      {
         /* 'DELETEAUDIT' Routine */
         returnInSub = false;
         // The delete text names only the competency.
         AV15AudDescripcion = "Elimina competencia = " + StringUtil.Trim( A1254CoCNom);
      }

      /// <summary>
      /// Writes the form: the messages, a labelled row for each field (the scale that the
      /// competency's type does not use is hidden), the buttons and the hidden state.
      /// </summary>
      protected void Draw( )
      {
         // If a redirect is already set for this request, drawing stops before any HTML is
         // written.
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         // The mode's button and field states are applied again here, because Draw can run in a
         // later call (componentdraw) than UserMain.
         disable_std_buttons( ) ;
         enableDisable( ) ;
         GXACOEID_html3J123( ) ;
         GXACONEID_html3J123( ) ;
         context.WriteHtmlText( "<div") ;
         // The body class is the form's class, or "Form" when that is empty, followed by "-fx".
         // For example, an empty class gives "gx-ct-body Form-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         // Writes the message list under this component's prefix.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         /* Name and active */
         wb_label_3J123( lblTextblockcocnom_Internalname, "Nombre", 1) ;
         TempTags = "";
         GxWebStd.gx_single_line_edit( context, edtCoCNom_Internalname, StringUtil.RTrim( A1254CoCNom), StringUtil.RTrim( context.localUtil.Format( A1254CoCNom, "")), TempTags, "", "", "", "", "", edtCoCNom_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCoCNom_Enabled, 0, "text", "", 50, "chr", 1, "row", 50, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_CoDiccioCab.htm");
         ClassString = "AttributeCheckBox";
         StyleString = "";
         GxWebStd.gx_checkbox_ctrl( context, chkCoCActiva_Internalname, StringUtil.BoolToStr( A1259CoCActiva), "", "", 1, chkCoCActiva.Enabled, "true", chkCoCActiva.Caption, StyleString, ClassString, "", "", TempTags);
         context.WriteHtmlText( "</td></tr>") ;
         /* Description */
         wb_label_3J123( lblTextblockcocdes_Internalname, "Descripción", 1) ;
         GxWebStd.gx_html_textarea( context, edtCoCDes_Internalname, StringUtil.RTrim( A1256CoCDes), 1, edtCoCDes_Enabled, 80, 8, 2000, "", "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         /* Group */
         wb_label_3J123( lblTextblockcogid_Internalname, "Grupo", 1) ;
         GxWebStd.gx_combobox_ctrl1( context, dynCoGId, dynCoGId_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A1257CoGId), 4, 0)), 1, dynCoGId_Jsonclick, 0, "", "int", "", 1, dynCoGId.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags, "", true, 0, "HLP_CoDiccioCab.htm");
         context.WriteHtmlText( "</td></tr>") ;
         /* Type of evaluation, and the scale that it uses */
         wb_label_3J123( lblTextblockevmetodo2_Internalname, "Tipo de evaluación", 1) ;
         GxWebStd.gx_radio_ctrl( context, radCoCCompTip, radCoCCompTip_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A1416CoCCompTip), 2, 0)), 1, radCoCCompTip.Enabled, "", "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         // Each scale row has two visibility settings: the label reads its own field and the combo
         // reads the control's Visible. Both must be set together to hide the whole row.
         wb_label_3J123( lblTextblockcoeid_Internalname, "Escala de grados", lblTextblockcoeid_Visible) ;
         GxWebStd.gx_combobox_ctrl1( context, dynCoEId, dynCoEId_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A1407CoEId), 4, 0)), 1, dynCoEId_Jsonclick, 0, "", "int", "", dynCoEId.Visible, dynCoEId.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags, "", true, 0, "HLP_CoDiccioCab.htm");
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_3J123( lblTextblockconeid_Internalname, "Escala de conductas", lblTextblockconeid_Visible) ;
         GxWebStd.gx_combobox_ctrl1( context, dynConEId, dynConEId_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A1243ConEId), 4, 0)), 1, dynConEId_Jsonclick, 0, "", "int", "", dynConEId.Visible, dynConEId.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags, "", true, 0, "HLP_CoDiccioCab.htm");
         context.WriteHtmlText( "</td></tr>") ;
         /* Visibility */
         wb_label_3J123( lblTextblockcovisuhu_Internalname, "Visibilidad en Humano", 1) ;
         GxWebStd.gx_combobox_ctrl1( context, cmbCoVisuHU, cmbCoVisuHU_Internalname, StringUtil.RTrim( A1582CoVisuHU), 1, cmbCoVisuHU_Jsonclick, 0, "", "char", "", 1, cmbCoVisuHU.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags, "", true, 0, "HLP_CoDiccioCab.htm");
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_3J123( lblTextblockcovisuag_Internalname, "Visibilidad en autogestión", 1) ;
         GxWebStd.gx_combobox_ctrl1( context, cmbCoVisuAG, cmbCoVisuAG_Internalname, StringUtil.RTrim( A1583CoVisuAG), 1, cmbCoVisuAG_Jsonclick, 0, "", "char", "", 1, cmbCoVisuAG.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags, "", true, 0, "HLP_CoDiccioCab.htm");
         context.WriteHtmlText( "</td></tr>") ;
         /* Buttons */
         context.WriteHtmlText( "<tr><td colspan=\"2\">") ;
         ClassString = "BtnEnter";
         StyleString = "";
         // Confirm posts "EENTER." under the prefix, which Process reduces to "ENTER". Cancel
         // posts "ECANCEL." in the same way.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, bttBtn_enter_Enabled, "standard", "'"+sPrefix+"',false,'"+sPrefix+"EENTER.'", TempTags, "", context.GetButtonType( ), "HLP_CoDiccioCab.htm");
         ClassString = "BtnCancel";
         // Cancel is always enabled, but whether it shows follows bttBtn_cancel_Visible.
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "standard", "'"+sPrefix+"',true,'"+sPrefix+"ECANCEL.'", TempTags, "", context.GetButtonType( ), "HLP_CoDiccioCab.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</tbody></table>") ;
         // The hidden state is written inside the component's div, after the table, so it is
         // posted with the form.
         SendCloseFormHiddens( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      /// <summary>Opens a row of the form with its label.</summary>
      protected void wb_label_3J123( string sLabelName ,
                                     string sCaption ,
                                     int nVisible )
      {
         // The value cell is left open after the label. Each caller writes its control and then
         // closes the row with "</td></tr>".
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, sLabelName, sCaption, "", "", "", "'"+sPrefix+"'"+",false,"+"''", "", "TextBlock", 0, "", nVisible, 1, 0, 0, "HLP_CoDiccioCab.htm");
         context.WriteHtmlText( "</td><td>") ;
      }

      /// <summary>The state that the next post reads back (standaloneStartupServer).</summary>
      protected void SendCloseFormHiddens( )
      {
         // Every name carries the prefix, so two instances on one page keep their fields apart.
         // Each name here must match the one that componentprepare or standaloneStartupServer
         // reads back.
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOGx_mode", StringUtil.RTrim( wcpOGx_mode));
         // Numbers are written with NToC at a fixed width (8 for keys, 4 for ids, 2 for the type)
         // and then left-trimmed, so 42 becomes "42".
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV7CoCId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV7CoCId), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1253CoCId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1253CoCId), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1254CoCNom", StringUtil.RTrim( Z1254CoCNom));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1256CoCDes", StringUtil.RTrim( Z1256CoCDes));
         GxWebStd.gx_boolean_hidden_field( context, sPrefix+"Z1259CoCActiva", Z1259CoCActiva);
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1416CoCCompTip", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1416CoCCompTip), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1582CoVisuHU", StringUtil.RTrim( Z1582CoVisuHU));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1583CoVisuAG", StringUtil.RTrim( Z1583CoVisuAG));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1257CoGId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1257CoGId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1243ConEId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1243ConEId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1407CoEId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1407CoEId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"O1583CoVisuAG", StringUtil.RTrim( O1583CoVisuAG));
         GxWebStd.gx_hidden_field( context, sPrefix+"O1582CoVisuHU", StringUtil.RTrim( O1582CoVisuHU));
         GxWebStd.gx_hidden_field( context, sPrefix+"O1407CoEId", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1407CoEId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"O1257CoGId", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1257CoGId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"O1256CoCDes", StringUtil.RTrim( O1256CoCDes));
         GxWebStd.gx_boolean_hidden_field( context, sPrefix+"O1259CoCActiva", O1259CoCActiva);
         GxWebStd.gx_hidden_field( context, sPrefix+"O1254CoCNom", StringUtil.RTrim( O1254CoCNom));
         GxWebStd.gx_hidden_field( context, sPrefix+"E1407CoEId", StringUtil.LTrim( StringUtil.NToC( (decimal)(E1407CoEId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"E1257CoGId", StringUtil.LTrim( StringUtil.NToC( (decimal)(E1257CoGId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCOCID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7CoCId), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"COCID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1253CoCId), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"COGNOM", StringUtil.RTrim( A1258CoGNom));
         GxWebStd.gx_hidden_field( context, sPrefix+"COENOM", StringUtil.RTrim( A1244CoENom));
         GxWebStd.gx_hidden_field( context, sPrefix+"CONENOM", StringUtil.RTrim( A1409ConENom));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
      }

      /// <summary>
      /// The A fields hold the record being edited and shown on the form.
      /// </summary>
      private short A1243ConEId ;
      private short A1257CoGId ;
      private short A1407CoEId ;
      private short A1416CoCCompTip ;
      /// <summary>
      /// The earlier values of scale and group that S122 compares with the record. The other AV
      /// fields whose names start with A play the same role for name, description, active flag and
      /// visibility.
      /// </summary>
      private short AV13ACoEId ;
      private short AV14ACoGId ;
      /// <summary>
      /// Non-zero stops standaloneStartupServer from loading the record.
      /// </summary>
      private short AnyError ;
      private short E1257CoGId ;
      private short E1407CoEId ;
      private short GXt_int1 ;
      /// <summary>
      /// Non-zero keeps webExecute and componentdraw from drawing.
      /// </summary>
      private short GxWebError ;
      private short Gx_BScreen ;
      private short IsConfirmed ;
      private short IsModified ;
      private short O1257CoGId ;
      private short O1407CoEId ;
      /// <summary>
      /// 1 when the read by key found the competency.
      /// </summary>
      private short RcdFound123 ;
      private short Z1243ConEId ;
      private short Z1257CoGId ;
      private short Z1407CoEId ;
      private short Z1416CoCCompTip ;
      /// <summary>
      /// The i fields are the defaults that InitializeNonKey3J123 gives a new record.
      /// </summary>
      private short i1257CoGId ;
      private short i1407CoEId ;
      private short i1416CoCCompTip ;
      private short initialized ;
      /// <summary>
      /// Becomes 1 once the Start event has run in this instance. componentprepare, componentstart
      /// and componentdraw test it.
      /// </summary>
      private short nDoneStart ;
      /// <summary>
      /// 1 on the start pass and 0 on the processing pass.
      /// </summary>
      private short nDraw ;
      private short nDynComponent ;
      private short nIsDirty_123 ;
      private short nKeyPressed ;
      /// <summary>
      /// 1 tells AfterTrn to finish a save. AfterTrn sets it back to 0.
      /// </summary>
      private short trnEnded ;
      private int A1253CoCId ;
      /// <summary>
      /// The key asked for by the caller. A1253CoCId is the key of the record actually held.
      /// </summary>
      private int AV7CoCId ;
      private int Z1253CoCId ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_enter_Enabled ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_help_Visible ;
      private int edtCoCDes_Enabled ;
      private int edtCoCNom_Enabled ;
      private int gxdynajaxindex ;
      private int idxLst ;
      private int lblTextblockcoeid_Visible ;
      private int lblTextblockconeid_Visible ;
      /// <summary>
      /// The key this instance was last drawn with. componentprepare compares it with the new key.
      /// </summary>
      private int wcpOAV7CoCId ;
      private bool A1259CoCActiva ;
      private bool AV10ACoCActiva ;
      private bool Gx_longc ;
      private bool O1259CoCActiva ;
      private bool Z1259CoCActiva ;
      private bool gxdyncontrolsrefreshing ;
      private bool i1259CoCActiva ;
      /// <summary>
      /// True marks the matching field as null.
      /// </summary>
      private bool n1243ConEId ;
      private bool n1407CoEId ;
      private bool n1582CoVisuHU ;
      private bool n1583CoVisuAG ;
      /// <summary>
      /// Each routine sets this to false at its start. E123J2 stops when it is true after a routine
      /// returns.
      /// </summary>
      private bool returnInSub ;
      private bool wbLoad ;
      private string A1244CoENom ;
      private string A1254CoCNom ;
      private string A1256CoCDes ;
      private string A1258CoGNom ;
      private string A1409ConENom ;
      private string A1582CoVisuHU ;
      private string A1583CoVisuAG ;
      private string AV11ACoCDes ;
      private string AV12ACoCNom ;
      /// <summary>
      /// The audit text. When it is empty, no audit line is written.
      /// </summary>
      private string AV15AudDescripcion ;
      private string AV16ACoVisuHU ;
      private string AV17ACoVisuAG ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXDecQS ;
      private string GXEncryptionTmp ;
      private string GXKey ;
      private string GX_FocusControl ;
      /// <summary>
      /// The mode string, which the code compares with "INS", "UPD" and "DLT".
      /// </summary>
      private string Gx_mode ;
      private string O1254CoCNom ;
      private string O1256CoCDes ;
      private string O1582CoVisuHU ;
      private string O1583CoVisuAG ;
      private string PreviousCaption ;
      private string PreviousTooltip ;
      private string StyleString ;
      private string TempTags ;
      private string Z1244CoENom ;
      private string Z1254CoCNom ;
      private string Z1256CoCDes ;
      private string Z1258CoGNom ;
      private string Z1409ConENom ;
      private string Z1582CoVisuHU ;
      private string Z1583CoVisuAG ;
      private string ZV11ACoCDes ;
      private string ZV12ACoCNom ;
      private string ZV16ACoVisuHU ;
      private string ZV17ACoVisuAG ;
      private string bodyStyle ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_help_Internalname ;
      private string bttBtn_help_Jsonclick ;
      private string chkCoCActiva_Internalname ;
      private string cmbCoVisuAG_Internalname ;
      private string cmbCoVisuAG_Jsonclick ;
      private string cmbCoVisuHU_Internalname ;
      private string cmbCoVisuHU_Jsonclick ;
      private string dynCoEId_Internalname ;
      private string dynCoEId_Jsonclick ;
      private string dynCoGId_Internalname ;
      private string dynCoGId_Jsonclick ;
      private string dynConEId_Internalname ;
      private string dynConEId_Jsonclick ;
      private string edtCoCDes_Internalname ;
      private string edtCoCNom_Internalname ;
      private string edtCoCNom_Jsonclick ;
      private string endTrnMsgCod ;
      /// <summary>
      /// The message shown once by AfterTrn and then cleared.
      /// </summary>
      private string endTrnMsgTxt ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string gxwrpcisep ;
      private string hsh ;
      private string i1582CoVisuHU ;
      private string i1583CoVisuAG ;
      private string lblTextblockcocdes_Internalname ;
      private string lblTextblockcocdes_Jsonclick ;
      private string lblTextblockcocnom_Internalname ;
      private string lblTextblockcocnom_Jsonclick ;
      private string lblTextblockcoeid_Internalname ;
      private string lblTextblockcoeid_Jsonclick ;
      private string lblTextblockcogid_Internalname ;
      private string lblTextblockcogid_Jsonclick ;
      private string lblTextblockconeid_Internalname ;
      private string lblTextblockconeid_Jsonclick ;
      private string lblTextblockcovisuag_Internalname ;
      private string lblTextblockcovisuag_Jsonclick ;
      private string lblTextblockcovisuhu_Internalname ;
      private string lblTextblockcovisuhu_Jsonclick ;
      private string lblTextblockevmetodo2_Internalname ;
      private string lblTextblockevmetodo2_Jsonclick ;
      private string radCoCCompTip_Internalname ;
      private string radCoCCompTip_Jsonclick ;
      private string sCtrlAV7CoCId ;
      private string sCtrlGx_mode ;
      private string sDynURL ;
      /// <summary>
      /// The event name for this pass. Process takes it apart and then empties it.
      /// </summary>
      private string sEvt ;
      private string sEvtType ;
      private string sMode123 ;
      private string sStyleString ;
      private string sXEvt ;
      private string scmdbuf ;
      private string tblTable1_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTable4_Internalname ;
      private string tblTable5_Internalname ;
      private string tblTable6_Internalname ;
      /// <summary>
      /// The mode this instance was last drawn with, the partner of wcpOAV7CoCId.
      /// </summary>
      private string wcpOGx_mode ;
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_master ;
      private IDataStoreProvider pr_tellavio_master ;
      private GXCheckbox chkCoCActiva ;
      private GXCombobox cmbCoVisuAG ;
      private GXCombobox cmbCoVisuHU ;
      private GXCombobox dynCoEId ;
      private GXCombobox dynCoGId ;
      private GXCombobox dynConEId ;
      private GXProperties forbiddenHiddens ;
      private GXRadio radCoCCompTip ;
      private GXWebForm Form ;
      private GXWindow AV8window ;
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      private IGxDataStore dsDefault ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private SdtsdtGlobal AV9sdtGlobal ;
      /// <summary>
      /// The page's message list, kept while LclMsgLst (the component's own list) is active, and
      /// restored afterwards.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// Result buffers of the data store reads. Index 0 holds the row read, as ZM3J123 uses it for
      /// T003J3.
      /// </summary>
      private DateTime[] T003J20_A1261CoCaFecVig ;
      private bool[] T003J25_n1407CoEId ;
      private bool[] T003J26_n1243ConEId ;
      private bool[] T003J2_A1259CoCActiva ;
      private bool[] T003J2_n1243ConEId ;
      private bool[] T003J2_n1407CoEId ;
      private bool[] T003J2_n1582CoVisuHU ;
      private bool[] T003J2_n1583CoVisuAG ;
      private bool[] T003J3_A1259CoCActiva ;
      private bool[] T003J3_n1243ConEId ;
      private bool[] T003J3_n1407CoEId ;
      private bool[] T003J3_n1582CoVisuHU ;
      private bool[] T003J3_n1583CoVisuAG ;
      private bool[] T003J7_A1259CoCActiva ;
      private bool[] T003J7_n1243ConEId ;
      private bool[] T003J7_n1407CoEId ;
      private bool[] T003J7_n1582CoVisuHU ;
      private bool[] T003J7_n1583CoVisuAG ;
      private int[] T003J11_A1253CoCId ;
      private int[] T003J12_A1253CoCId ;
      private int[] T003J13_A1253CoCId ;
      private int[] T003J14_A1253CoCId ;
      private int[] T003J20_A1253CoCId ;
      private int[] T003J21_A1253CoCId ;
      private int[] T003J22_A1253CoCId ;
      private int[] T003J22_A1265EvId ;
      private int[] T003J22_A1273EvOFunId ;
      private int[] T003J22_A1274EvRFunId ;
      private int[] T003J23_A1253CoCId ;
      private int[] T003J2_A1253CoCId ;
      private int[] T003J3_A1253CoCId ;
      private int[] T003J7_A1253CoCId ;
      private short[] T003J20_A1315DCArId ;
      private short[] T003J20_A1317DCDepId ;
      private short[] T003J20_A95CarId ;
      private short[] T003J21_A1408CoEId1 ;
      private short[] T003J22_A1277EvOCarId ;
      private short[] T003J24_A1257CoGId ;
      private short[] T003J25_A1407CoEId ;
      private short[] T003J26_A1243ConEId ;
      private short[] T003J27_A1257CoGId ;
      private short[] T003J2_A1243ConEId ;
      private short[] T003J2_A1257CoGId ;
      private short[] T003J2_A1407CoEId ;
      private short[] T003J2_A1416CoCCompTip ;
      private short[] T003J3_A1243ConEId ;
      private short[] T003J3_A1257CoGId ;
      private short[] T003J3_A1407CoEId ;
      private short[] T003J3_A1416CoCCompTip ;
      private short[] T003J7_A1243ConEId ;
      private short[] T003J7_A1257CoGId ;
      private short[] T003J7_A1407CoEId ;
      private short[] T003J7_A1416CoCCompTip ;
      private string[] T003J10_A1409ConENom ;
      private string[] T003J17_A1258CoGNom ;
      private string[] T003J18_A1244CoENom ;
      private string[] T003J19_A1409ConENom ;
      private string[] T003J24_A1258CoGNom ;
      private string[] T003J25_A1244CoENom ;
      private string[] T003J26_A1409ConENom ;
      private string[] T003J27_A1258CoGNom ;
      private string[] T003J2_A1254CoCNom ;
      private string[] T003J2_A1256CoCDes ;
      private string[] T003J2_A1582CoVisuHU ;
      private string[] T003J2_A1583CoVisuAG ;
      private string[] T003J3_A1254CoCNom ;
      private string[] T003J3_A1256CoCDes ;
      private string[] T003J3_A1582CoVisuHU ;
      private string[] T003J3_A1583CoVisuAG ;
      private string[] T003J4_A1258CoGNom ;
      private string[] T003J5_A1409ConENom ;
      private string[] T003J6_A1244CoENom ;
      private string[] T003J7_A1244CoENom ;
      private string[] T003J7_A1254CoCNom ;
      private string[] T003J7_A1256CoCDes ;
      private string[] T003J7_A1258CoGNom ;
      private string[] T003J7_A1409ConENom ;
      private string[] T003J7_A1582CoVisuHU ;
      private string[] T003J7_A1583CoVisuAG ;
      private string[] T003J8_A1258CoGNom ;
      private string[] T003J9_A1244CoENom ;
   }

}

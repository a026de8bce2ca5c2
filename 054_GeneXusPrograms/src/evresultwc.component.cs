/*
 * Builds and runs a web component that lists an evaluation's results, on the GeneXus runtime. The
 * constructors bind three data stores. The component entry points and webExecute drive the PA772,
 * WS772 and WE772 cycle, and EVT772 turns a posted event name into a handler call. The HTML
 * writers emit the filters, one grid row per call, the totals and the hidden fields, each control
 * name starting with sPrefix. The prefix, nDoneStart, wbErr and the row index pair
 * nGXsfl_116_idx/sGXsfl_116_idx are shared state: set the prefix before building any name, and
 * rebuild the row names whenever the index changes.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   /// <summary>
   /// The pieces of evresultwc (an evaluation's results: its forms, each evaluated employee with the
   /// evaluator, the score and whether it is published) that its other files call and no part holds:
   /// making and running it as a component (prepare, start, process, draw), the dispatch of the
   /// events whose routines it holds, its body (the filters, the grid's rows, the totals and the
   /// hidden controls that the popups answer into), the positions of the position filter (S113), the
   /// mail of a row's publication (S122) and its fields. Drawn as plain HTML: every control posts
   /// under its prefixed name and a button posts its event in _EventName (prefix + "E'EVENT'." and,
   /// for a row's button, the row's index).
   /// </summary>
   public partial class evresultwc
   {
      /// <summary>
      /// The standalone constructor. It creates its own GxContext and marks the instance as main.
      /// The theme is set only while sPrefix is empty at construction, so an instance that already
      /// carries a prefix keeps whatever theme its context has.
      /// </summary>
      public evresultwc( )
      {
         context = new GxContext( ) ;
         // The stores have to be loaded into the new context before the three GetDataStore calls
         // below, because those calls only look them up by name in that context.
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("Humano");
         }
      }

      /// <summary>
      /// The embedded constructor. It reuses the caller's context, marks the instance as not main,
      /// calls no LoadDataStores and sets no theme, so the three stores are whatever that context
      /// already holds under these names.
      /// </summary>
      public evresultwc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the mode, the evaluation id and its method into AV47modo, AV35EvId and
      /// AV11EvMetodo, then runs the whole page cycle. For example, execute("X", 15, 2) leaves
      /// AV35EvId = 15 and AV11EvMetodo = 2 before webExecute starts.
      /// </summary>
      public void execute( string aP0_modo ,
                           int aP1_EvId ,
                           short aP2_EvMetodo )
      {
         this.AV47modo = aP0_modo;
         this.AV35EvId = aP1_EvId;
         this.AV11EvMetodo = aP2_EvMetodo;
         executePrivate();
      }

      void executePrivate( )
      {
         // isStatic is cleared before the cycle runs, so every execute call goes through it as a
         // dynamic page.
         isStatic = false;
         webExecute();
      }

      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      protected override void createObjects( )
      {
         cmbavEstado = new GXCombobox();
         cmbavEvocaridfiltro = new GXCombobox();
         cmbavOrden = new GXCombobox();
         cmbavObsevaluado = new GXCombobox();
         cmbavPostulados = new GXCombobox();
         chkavMuestratotales = new GXCheckbox();
         chkEvFeedback = new GXCheckbox();
         chkEvFunPubli = new GXCheckbox();
         chkEvPostulad = new GXCheckbox();
         cmbEvOFunActE = new GXCombobox();
         dynEVODcArId = new GXCombobox();
         cmbavEvmetodo = new GXCombobox();
      }

      protected void INITWEB( )
      {
         initialize_properties( ) ;
      }

      /// <summary>
      /// Runs one full request. The controls are created and initialize runs only while initialized
      /// is 0. Then INITWEB, then PA772. WS772 runs only when PA772 left GxWebError at 0 and the
      /// request is not an ajax call, and WE772 runs only outside ajax mode. An ajax call therefore
      /// gets only INITWEB, PA772 and cleanup.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            // createObjects runs before initialize, so the combo boxes and check boxes exist by
            // the time initialize runs.
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            PA772( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               WS772( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  WE772( ) ;
               }
            }
         }
         // cleanup runs on every path: after an error, after an ajax call, and after a normal
         // draw.
         cleanup();
      }

      public override void componentbind( Object[] obj )
      {
      }

      /// <summary>
      /// Restores an instance from its saved prefixes. The full prefix is the parent's prefix
      /// followed by the grid's prefix: for example "W0012" and "0001" give "W00120001". PA772 runs
      /// first, and then the three parameters are read back from the posted wcpO fields.
      /// </summary>
      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         sPrefix = sPPrefix + sPSFPrefix;
         PA772( ) ;
         WCParametersGet( ) ;
      }

      /// <summary>The prefixes, then the mode, the evaluation and its method.</summary>
      public override void componentprepare( Object[] obj )
      {
         // The obj slots are: 0 the component prefix, 1 the grid prefix, 2 the mode, 3 the
         // evaluation id and 4 the method. With "W0012", "", "M", 15 and 2, sPrefix becomes
         // "W0012" and the instance is registered under that prefix.
         wbLoad = false;
         sCompPrefix = (string)getParm(obj,0);
         sSFPrefix = (string)getParm(obj,1);
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "evresultwc", GetJustCreated( ));
         // On a first start the whole INITWEB runs. Once a start has been done, only the default
         // properties and web controls are set up again, so the other state already held is kept.
         if ( nDoneStart == 0 )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
            init_web_controls( ) ;
         }
         PA772( ) ;
         // On a POST to an instance that already exists, made before the global start, the
         // parameters come from the form's saved wcpO fields rather than from obj. That is the set
         // the page was drawn with. Otherwise they come from obj, and each one is assigned to the
         // client with its own width: 8 digits for the id and 2 for the method.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet( ) ;
         }
         else
         {
            AV47modo = (string)getParm(obj,2);
            AssignAttri(sPrefix, false, "AV47modo", AV47modo);
            AV35EvId = Convert.ToInt32(getParm(obj,3));
            AssignAttri(sPrefix, false, "AV35EvId", StringUtil.LTrimStr( (decimal)(AV35EvId), 8, 0));
            AV11EvMetodo = Convert.ToInt16(getParm(obj,4));
            AssignAttri(sPrefix, false, "AV11EvMetodo", StringUtil.LTrimStr( (decimal)(AV11EvMetodo), 2, 0));
         }
         // These are the values from the previous draw, read from the posted hidden fields. They
         // are compared next with the parameters now in effect.
         wcpOAV47modo = cgiGet( sPrefix+"wcpOAV47modo");
         wcpOAV35EvId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV35EvId"), ",", "."));
         wcpOAV11EvMetodo = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV11EvMetodo"), ",", "."));
         // If any parameter differs from what was drawn, the instance is treated as just created.
         // For example, drawn with EvId 15 and now prepared with 16, setjustcreated runs, so
         // EVT772 will not dispatch the old event.
         if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(AV47modo, wcpOAV47modo) != 0 ) || ( AV35EvId != wcpOAV35EvId ) || ( AV11EvMetodo != wcpOAV11EvMetodo ) ) )
         {
            setjustcreated();
         }
         // The current parameters become the saved set, so the next comparison is made against the
         // values this request used.
         wcpOAV47modo = AV47modo;
         wcpOAV35EvId = AV35EvId;
         wcpOAV11EvMetodo = AV11EvMetodo;
      }

      /// <summary>The parameters that the component was drawn with, as its form keeps them (wcpO fields).</summary>
      protected void WCParametersGet( )
      {
         /* Read Component Parameters. */
         AV47modo = cgiGet( sPrefix+"wcpOAV47modo");
         // The numbers are converted with CToN using the same two separators that componentprepare
         // uses, so a value written by one path reads back the same way in the other.
         AV35EvId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV35EvId"), ",", "."));
         AV11EvMetodo = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV11EvMetodo"), ",", "."));
      }

      /// <summary>
      /// Handles an event posted to an instance already on the page. The prefix is rebuilt, nDraw
      /// is 0 (where WCStart uses 1), and the parameters come from the saved wcpO fields before
      /// WS772 runs. sEvt is set to the event passed by the container.
      /// </summary>
      public override void componentprocess( string sPPrefix ,
                                             string sPSFPrefix ,
                                             string sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix + sSFPrefix;
         INITWEB( ) ;
         nDraw = 0;
         PA772( ) ;
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS772( ) ;
      }

      /// <summary>
      /// The start runs at most once per instance and request, guarded by nDoneStart. componentdraw
      /// uses the same guard, so calling both does not start the instance twice.
      /// </summary>
      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      protected void WCStart( )
      {
         // nDraw is set to 1 here and to 0 in componentprocess. It is the only difference between
         // the two calls to WS772.
         nDraw = 1;
         WS772( ) ;
      }

      /// <summary>
      /// Makes sure the start has run, then closes the page with WE772. Drawing an instance that
      /// was never started still goes through WS772 first.
      /// </summary>
      public override void componentdraw( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
         WE772( ) ;
      }

      public override void componentjscripts( )
      {
      }

      public override void componentthemes( )
      {
      }

      protected void define_styles( )
      {
      }

      protected void include_jscripts( )
      {
      }

      protected void RenderHtmlHeaders( )
      {
      }

      protected void RenderHtmlOpenForm( )
      {
         // Opens the body div and leaves it open. The class is "gxwebcomponent-body " followed by
         // Form.Class plus "-fx". When Form.Class is blank after RTrim, "Form" is used instead:
         // for example "" gives "gxwebcomponent-body Form-fx" and "Main" gives
         // "gxwebcomponent-body Main-fx".
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute( context, "gxwebcomponent-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
      }

      /// <summary>
      /// Runs the event that the post names, when it is this component's: the refresh, the
      /// publication and withdrawal of the forms that the filters select, the totals' check box, and
      /// a row's publication (the row given by the event's last four digits, whose keys and flag are
      /// read from the row's fields), after the start has read the posted values (none runs when the
      /// start refused one, as a wrong number). The hidden value that a popup answers into (the spreadsheet to
      /// import, vARCHUPLOAD) comes with every event, as the client sends it.
      /// </summary>
      protected void EVT772( )
      {
         // The raw event name is kept in sXEvt. sEvt is cut from it in steps, so the original
         // stays available for the prefix test and the stripping.
         sXEvt = cgiGet( "_EventName");
         // An event is handled only when the component has no prefix, or when its prefix occurs
         // anywhere in the event name (StringSearch is 1-based, so any match gives more than 0).
         // The instance must also not be just created, and the request must be a POST.
         if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            // The upload value is read before the redirect and error checks, so it is set even
            // when no handler ends up running.
            AV93ArchUpload = cgiGet( sPrefix+"vARCHUPLOAD");
            // Nothing is dispatched while a redirect is pending, while nUserReturn is 1, or after
            // wbErr was raised.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               if ( StringUtil.Len( sPrefix) == 0 )
               {
                  sEvt = cgiGet( "_EventName");
               }
               else
               {
                  // Removes the prefix by keeping the right-hand characters beyond the prefix's
                  // length. For prefix "W0012" and "W0012ERFR.", sEvt becomes "ERFR.". This relies
                  // on the prefix standing at the front of the name.
                  sEvt = StringUtil.Right( sXEvt, (short)(StringUtil.Len( sXEvt)-StringUtil.Len( sPrefix)));
               }
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // An instance with a prefix that has not started yet runs STRUP770 first, so the
                  // posted values are read in before the type letter is examined.
                  if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                  {
                     STRUP770( ) ;
                  }
                  // The first character is the event's type and is removed from sEvt. For example,
                  // "ERFR." gives type "E" and leaves "RFR.". Only type "E" is handled below.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // sEvtType is reused to hold the last character. A trailing "." marks a
                     // page-level event. Any other ending means the last four characters are a
                     // grid row index.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( wbErr )
                     {
                        /* A value posted that the start refused (its message shown): no event runs. */
                     }
                     else if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        // Drops the trailing dot and marks the event as handled. "RFR." becomes
                        // "RFR", which only reloads through dynload_actions. The other three names
                        // also run dynload_actions before their own handler.
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        context.wbHandled = 1;
                        if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                        {
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VMUESTRATOTALES.CLICK") == 0 )
                        {
                           dynload_actions( ) ;
                           /* Execute user event: Muestratotales.Click */
                           E11772 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PUBLICAREVALUACIONESFILTRO'") == 0 )
                        {
                           dynload_actions( ) ;
                           /* Execute user event: 'PublicarEvaluacionesFiltro' */
                           E12772 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'NOPUBLICAREVALUACIONESFILTRO'") == 0 )
                        {
                           dynload_actions( ) ;
                           /* Execute user event: 'NoPublicarEvaluacionesFiltro' */
                           E13772 ();
                        }
                     }
                     else
                     {
                        // Splits off the row index. "'PUBLICAREVALUACION'.0003" gives sEvtType
                        // "0003" and sEvt "'PUBLICAREVALUACION'.", with the dot kept. That name is
                        // the only one matched in this branch.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        if ( StringUtil.StrCmp(sEvt, "'PUBLICAREVALUACION'.") == 0 )
                        {
                           // "0003" becomes 3 and is padded back to "0003".
                           // SubsflControlProps_1162 then rebuilds the row's names, so the cgiGet
                           // calls below read row 3's cells and not the last row drawn.
                           nGXsfl_116_idx = (int)(NumberUtil.Val( sEvtType, "."));
                           sGXsfl_116_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_116_idx), 4, 0), 4, "0");
                           SubsflControlProps_1162( ) ;
                           // The evaluation id is read from the field EVID, which has no row
                           // suffix. The other keys and the name come from the row's own cells,
                           // including the hidden position cell that sendrow_1162 writes.
                           A1265EvId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"EVID"), ",", "."));
                           A1273EvOFunId = (int)(context.localUtil.CToN( cgiGet( edtEvOFunId_Internalname), ",", "."));
                           A1275EvOFunApeN = cgiGet( edtEvOFunApeN_Internalname);
                           A1274EvRFunId = (int)(context.localUtil.CToN( cgiGet( edtEvRFunId_Internalname), ",", "."));
                           A1277EvOCarId = (short)(context.localUtil.CToN( cgiGet( edtEvOCarId_Internalname), ",", "."));
                           // The flag comes from the hidden EVFUNPUBLI check box. sendrow_1162
                           // writes it with BoolToStr and a checked value of "true", so StrToBool
                           // reads back the value the row was drawn with. E26772 then runs with
                           // these row values.
                           A1459EvFunPubli = StringUtil.StrToBool( cgiGet( chkEvFunPubli_Internalname));
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'PublicarEvaluacion' */
                           E26772 ();
                        }
                     }
                  }
               }
            }
         }
      }

      protected void WE772( )
      {
         // Nothing is closed when a redirect is pending. The redirect is checked again after
         // Refresh, so the form is closed only when none is pending at that point.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Rfr0gs is set to true before Refresh is called.
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm772( ) ;
            }
         }
      }

      protected void SubsflControlProps_1162( )
      {
         // Every per-row name is built as prefix, column name, "_" and the four-digit index. With
         // prefix "W0012" and index "0003", this one is "W0012EVOFUNAPEN_0003". Call this again
         // after every change to sGXsfl_116_idx, or reads and writes will go to another row's
         // names.
         edtEvOFunApeN_Internalname = sPrefix+"EVOFUNAPEN_"+sGXsfl_116_idx;
         edtEvOFunId_Internalname = sPrefix+"EVOFUNID_"+sGXsfl_116_idx;
         edtEvOCarDesc_Internalname = sPrefix+"EVOCARDESC_"+sGXsfl_116_idx;
         edtEvRFunApeN_Internalname = sPrefix+"EVRFUNAPEN_"+sGXsfl_116_idx;
         edtEvRFunId_Internalname = sPrefix+"EVRFUNID_"+sGXsfl_116_idx;
         edtavEvrcardesc_Internalname = sPrefix+"vEVRCARDESC_"+sGXsfl_116_idx;
         edtEVCFunApeN_Internalname = sPrefix+"EVCFUNAPEN_"+sGXsfl_116_idx;
         edtEVCFunId_Internalname = sPrefix+"EVCFUNID_"+sGXsfl_116_idx;
         edtavBtncambiacoevaluador_Internalname = sPrefix+"vBTNCAMBIACOEVALUADOR_"+sGXsfl_116_idx;
         chkEvFeedback_Internalname = sPrefix+"EVFEEDBACK_"+sGXsfl_116_idx;
         edtavPuntaje_Internalname = sPrefix+"vPUNTAJE_"+sGXsfl_116_idx;
         edtavRequerido_Internalname = sPrefix+"vREQUERIDO_"+sGXsfl_116_idx;
         edtavPublicado_Internalname = sPrefix+"vPUBLICADO_"+sGXsfl_116_idx;
         chkEvFunPubli_Internalname = sPrefix+"EVFUNPUBLI_"+sGXsfl_116_idx;
         chkEvPostulad_Internalname = sPrefix+"EVPOSTULAD_"+sGXsfl_116_idx;
         edtavBtnver_Internalname = sPrefix+"vBTNVER_"+sGXsfl_116_idx;
         edtavBtnpublicar_Internalname = sPrefix+"vBTNPUBLICAR_"+sGXsfl_116_idx;
         edtavBtnimprimir_Internalname = sPrefix+"vBTNIMPRIMIR_"+sGXsfl_116_idx;
         edtavBtneliminar_Internalname = sPrefix+"vBTNELIMINAR_"+sGXsfl_116_idx;
         edtEvOCarId_Internalname = sPrefix+"EVOCARID_"+sGXsfl_116_idx;
         cmbEvOFunActE_Internalname = sPrefix+"EVOFUNACTE_"+sGXsfl_116_idx;
         edtEvPermEdic_Internalname = sPrefix+"EVPERMEDIC_"+sGXsfl_116_idx;
         edtEVODcDepId_Internalname = sPrefix+"EVODCDEPID_"+sGXsfl_116_idx;
         dynEVODcArId_Internalname = sPrefix+"EVODCARID_"+sGXsfl_116_idx;
      }

      /// <summary>
      /// One row of the grid, its cells in the order of the titles (wb_table4_105_772): the evaluated
      /// employee and position, the evaluator, the co-evaluator, the feedback, the score and the
      /// required one, whether it is published, the row's buttons (its print link) and its keys.
      /// </summary>
      protected void sendrow_1162( )
      {
         // The names for the current index are built first, so the cells below and WB770 use this
         // row's names. Each call writes exactly one row and then moves the index on.
         SubsflControlProps_1162( ) ;
         WB770( ) ;
         GridevresultRow = GXWebRow.GetNew(context,GridevresultContainer);
         // With back colour style 3, the row class alternates by the index's parity. For example,
         // class "Grid" gives "GridEven" at index 4 and "GridOdd" at index 3. With any other
         // style, the lines class stays as it was set before.
         if ( subGridevresult_Backcolorstyle == 3 )
         {
            subGridevresult_Backstyle = 3;
            subGridevresult_Linesclass = subGridevresult_Class+((((int)((nGXsfl_116_idx) % (2))) == 0) ? "Even" : "Odd");
         }
         context.WriteHtmlText( "<tr ") ;
         // The row's tr carries the padded index in gxrow. This is the same four-digit text that
         // the row's buttons append to their event names.
         context.WriteHtmlText( " class=\""+subGridevresult_Linesclass+"\" style=\"\""+" gxrow=\""+sGXsfl_116_idx+"\">") ;
         ROClassString = "Attribute";
         context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
         GridevresultRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtEvOFunApeN_Internalname,StringUtil.RTrim( A1275EvOFunApeN),StringUtil.RTrim( context.localUtil.Format( A1275EvOFunApeN, "")),"","","","","","",(string)edtEvOFunApeN_Jsonclick,(short)0,"Attribute","",(string)ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)100,(short)0,(short)0,(short)116,(short)1,(short)-1,(short)-1,true,"","left",true,""});
         context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
         // Numeric keys are written twice: raw as NToC with 9 digits and no thousands separator,
         // and for display with the picture ZZZZZZZZ9. EVT772 reads the posted text back with
         // CToN.
         GridevresultRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtEvOFunId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1273EvOFunId), 9, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A1273EvOFunId), "ZZZZZZZZ9")),"","","","","","",(string)edtEvOFunId_Jsonclick,(short)0,"Attribute","",(string)ROClassString,"","",(short)-1,(short)0,(short)0,"text","1",(short)64,"px",(short)17,"px",(short)9,(short)0,(short)0,(short)116,(short)1,(short)-1,(short)0,true,"","right",false,""});
         context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
         GridevresultRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtEvOCarDesc_Internalname,StringUtil.RTrim( A1278EvOCarDesc),StringUtil.RTrim( context.localUtil.Format( A1278EvOCarDesc, "")),"","","","","","",(string)edtEvOCarDesc_Jsonclick,(short)0,"Attribute","",(string)ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)110,"px",(short)17,"px",(short)50,(short)0,(short)0,(short)116,(short)1,(short)-1,(short)-1,true,"","left",true,""});
         context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
         GridevresultRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtEvRFunApeN_Internalname,StringUtil.RTrim( A1276EvRFunApeN),StringUtil.RTrim( context.localUtil.Format( A1276EvRFunApeN, "")),"","","","","","",(string)edtEvRFunApeN_Jsonclick,(short)0,"Attribute","",(string)ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)200,"px",(short)17,"px",(short)100,(short)0,(short)0,(short)116,(short)1,(short)-1,(short)-1,true,"","left",true,""});
         context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
         GridevresultRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtEvRFunId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1274EvRFunId), 9, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A1274EvRFunId), "ZZZZZZZZ9")),"","","","","","",(string)edtEvRFunId_Jsonclick,(short)0,"Attribute","",(string)ROClassString,"","",(short)-1,(short)0,(short)0,"text","1",(short)64,"px",(short)17,"px",(short)9,(short)0,(short)0,(short)116,(short)1,(short)-1,(short)0,true,"","right",false,""});
         context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
         GridevresultRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavEvrcardesc_Internalname,StringUtil.RTrim( AV69EvrCarDesc),StringUtil.RTrim( context.localUtil.Format( AV69EvrCarDesc, "")),"","","","","","",(string)edtavEvrcardesc_Jsonclick,(short)0,"Attribute","",(string)ROClassString,"","",(int)edtavEvrcardesc_Visible,(int)edtavEvrcardesc_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)50,(short)0,(short)0,(short)116,(short)1,(short)-1,(short)-1,true,"","left",true,""});
         // The co-evaluator's cells are always written, with display:none while their Visible is
         // 0. This keeps every row at the same number of cells as the titles.
         context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+((edtEVCFunApeN_Visible==0) ? "display:none;" : "")+"\">") ;
         GridevresultRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtEVCFunApeN_Internalname,StringUtil.RTrim( A1457EVCFunApeN),StringUtil.RTrim( context.localUtil.Format( A1457EVCFunApeN, "")),"","","","","","",(string)edtEVCFunApeN_Jsonclick,(short)0,"Attribute","",(string)ROClassString,"","",(int)edtEVCFunApeN_Visible,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)100,(short)0,(short)0,(short)116,(short)1,(short)-1,(short)-1,true,"","left",true,""});
         context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+((edtEVCFunId_Visible==0) ? "display:none;" : "")+"\">") ;
         GridevresultRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtEVCFunId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1452EVCFunId), 9, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A1452EVCFunId), "ZZZZZZZZ9")),"","","","","","",(string)edtEVCFunId_Jsonclick,(short)0,"Attribute","",(string)ROClassString,"","",(int)edtEVCFunId_Visible,(short)0,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)9,(short)0,(short)0,(short)116,(short)1,(short)-1,(short)0,true,"","right",false,""});
         context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
         // Each image cell uses the variable's path made relative when the variable is set. When
         // the variable is blank, it falls back to the matching _GXI value. The same pattern
         // repeats for the publish, view, print and delete images.
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV105btnCambiaCoEvaluador)) ? AV146Btncambiacoevaluador_GXI : context.PathToRelativeUrl( AV105btnCambiaCoEvaluador));
         // A click posts the prefix, "E'CAMBIACOEVALUADOR'." and the row's index: with prefix
         // "W0012" on row "0002", that is "W0012E'CAMBIACOEVALUADOR'.0002". This is the form
         // EVT772 splits, where the last four characters are the row.
         GridevresultRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavBtncambiacoevaluador_Internalname,(string)sImgUrl,(string)"",(string)"",(string)"",context.GetTheme( ),(int)edtavBtncambiacoevaluador_Visible,(int)edtavBtncambiacoevaluador_Enabled,(string)"",(string)"Cambiar co-evaluador",(short)0,(short)-1,(short)0,(string)"px",(short)0,(string)"px",(short)0,(short)0,(short)5,(string)edtavBtncambiacoevaluador_Jsonclick,"'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'CAMBIACOEVALUADOR\\'."+sGXsfl_116_idx+"'",(string)"",(string)"Image",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(short)1,(bool)false,(bool)false,context.GetImageSrcSet( sImgUrl)});
         context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
         // The feedback flag is written as one digit, with "1" as the checked value.
         GridevresultRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(string)chkEvFeedback_Internalname,StringUtil.Str( (decimal)(A1475EvFeedback), 1, 0),(string)"",(string)"",(short)-1,(short)0,(string)"1",(string)"",(string)"",(string)"Attribute",(string)"",(string)"",(string)""});
         // The score cell is coloured only when edtavPuntaje_Forecolor is not 0. BuildHTMLColor
         // turns that number into the CSS colour.
         context.WriteHtmlText( "<td valign=\"middle\" align=\"center\" style=\""+((edtavPuntaje_Forecolor!=0) ? "color:"+context.BuildHTMLColor( edtavPuntaje_Forecolor)+";" : "")+"\">") ;
         GridevresultRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavPuntaje_Internalname,StringUtil.RTrim( AV49Puntaje),StringUtil.RTrim( context.localUtil.Format( AV49Puntaje, "")),"","","","","","",(string)edtavPuntaje_Jsonclick,(short)0,"Attribute","",(string)ROClassString,"","",(int)edtavPuntaje_Visible,(int)edtavPuntaje_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)20,(short)0,(short)0,(short)116,(short)1,(short)-1,(short)-1,true,"","center",true,""});
         context.WriteHtmlText( "<td valign=\"middle\" align=\"center\" style=\""+((edtavRequerido_Visible==0) ? "display:none;" : "")+"\">") ;
         GridevresultRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavRequerido_Internalname,StringUtil.RTrim( AV55Requerido),StringUtil.RTrim( context.localUtil.Format( AV55Requerido, "")),"","","","","","",(string)edtavRequerido_Jsonclick,(short)0,"Attribute","",(string)ROClassString,"","",(int)edtavRequerido_Visible,(int)edtavRequerido_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)20,(short)0,(short)0,(short)116,(short)1,(short)-1,(short)-1,true,"","center",true,""});
         context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV98Publicado)) ? AV148Publicado_GXI : context.PathToRelativeUrl( AV98Publicado));
         // The published image's tooltip is "Publicada" or "No publicada" according to
         // A1459EvFunPubli.
         GridevresultRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavPublicado_Internalname,(string)sImgUrl,(string)"",(string)"",(string)"",context.GetTheme( ),(short)-1,(short)0,(string)"",(string)(A1459EvFunPubli ? "Publicada" : "No publicada"),(short)0,(short)-1,(short)0,(string)"px",(short)0,(string)"px",(short)0,(short)0,(short)0,(string)"",(string)"",(string)"",(string)"Image",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(short)1,(bool)false,(bool)false,context.GetImageSrcSet( sImgUrl)});
         context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"display:none;\">") ;
         // The hidden check box carries the flag as BoolToStr with "true" as its checked value.
         // This is the value EVT772 turns back into A1459EvFunPubli for the row's publish event.
         GridevresultRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(string)chkEvFunPubli_Internalname,StringUtil.BoolToStr( A1459EvFunPubli),(string)"",(string)"",(short)0,(short)1,(string)"true",(string)"",(string)"",(string)"Attribute",(string)"",(string)"",(string)""});
         context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+((chkEvPostulad.Visible==0) ? "display:none;" : "")+"\">") ;
         GridevresultRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(string)chkEvPostulad_Internalname,StringUtil.Str( (decimal)(A1425EvPostulad), 1, 0),(string)"",(string)"",(int)chkEvPostulad.Visible,(short)0,(string)"1",(string)"",(string)"",(string)"Attribute",(string)"",(string)"",(string)""});
         context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+((edtavBtnver_Visible==0) ? "display:none;" : "")+"\">") ;
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV21btnVer)) ? AV143Btnver_GXI : context.PathToRelativeUrl( AV21btnVer));
         GridevresultRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavBtnver_Internalname,(string)sImgUrl,(string)"",(string)"",(string)"",context.GetTheme( ),(int)edtavBtnver_Visible,(int)edtavBtnver_Enabled,(string)"",(string)"Ver",(short)0,(short)-1,(short)0,(string)"px",(short)0,(string)"px",(short)0,(short)0,(short)5,(string)edtavBtnver_Jsonclick,"'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'VER\\'."+sGXsfl_116_idx+"'",(string)"",(string)"Image",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(short)1,(bool)false,(bool)false,context.GetImageSrcSet( sImgUrl)});
         context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV97btnPublicar)) ? AV145Btnpublicar_GXI : context.PathToRelativeUrl( AV97btnPublicar));
         // The publish button posts 'PUBLICAREVALUACION' with the row index. This is the one row
         // event that EVT772 dispatches, and it does so to E26772.
         GridevresultRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavBtnpublicar_Internalname,(string)sImgUrl,(string)"",(string)"",(string)"",context.GetTheme( ),(int)edtavBtnpublicar_Visible,(int)edtavBtnpublicar_Enabled,(string)"",(string)"Publicar/despublicar",(short)0,(short)-1,(short)0,(string)"px",(short)0,(string)"px",(short)0,(short)0,(short)5,(string)edtavBtnpublicar_Jsonclick,"'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'PUBLICAREVALUACION\\'."+sGXsfl_116_idx+"'",(string)"",(string)"Image",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(short)1,(bool)false,(bool)false,context.GetImageSrcSet( sImgUrl)});
         context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV66btnImprimir)) ? AV144Btnimprimir_GXI : context.PathToRelativeUrl( AV66btnImprimir));
         // The print image runs no event. It uses edtavBtnimprimir_Link and its target instead, so
         // it only works once those are set for the row.
         GridevresultRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavBtnimprimir_Internalname,(string)sImgUrl,(string)edtavBtnimprimir_Link,(string)edtavBtnimprimir_Linktarget,(string)"",context.GetTheme( ),(short)-1,(short)1,(string)"",(string)"Imprimir",(short)0,(short)-1,(short)0,(string)"px",(short)0,(string)"px",(short)0,(short)0,(short)0,(string)"",(string)"",(string)"",(string)"Image",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(short)1,(bool)false,(bool)false,context.GetImageSrcSet( sImgUrl)});
         context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+((edtavBtneliminar_Visible==0) ? "display:none;" : "")+"\">") ;
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV20btnEliminar)) ? AV142Btneliminar_GXI : context.PathToRelativeUrl( AV20btnEliminar));
         GridevresultRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavBtneliminar_Internalname,(string)sImgUrl,(string)"",(string)"",(string)"",context.GetTheme( ),(int)edtavBtneliminar_Visible,(int)edtavBtneliminar_Enabled,(string)"",(string)"Eliminar",(short)0,(short)-1,(short)0,(string)"px",(short)0,(string)"px",(short)0,(short)0,(short)5,(string)edtavBtneliminar_Jsonclick,"'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'ELIMINAR\\'."+sGXsfl_116_idx+"'",(string)"",(string)"Image",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(short)1,(bool)false,(bool)false,context.GetImageSrcSet( sImgUrl)});
         context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         // The hidden key cells follow: the position (4 digits, ZZZ9), the active state, the
         // permission, the department and the area. They post with the row, and EVT772 reads the
         // position back from here.
         GridevresultRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtEvOCarId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1277EvOCarId), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A1277EvOCarId), "ZZZ9")),"","","","","","",(string)edtEvOCarId_Jsonclick,(short)0,"Attribute","",(string)ROClassString,"","",(short)0,(short)0,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)116,(short)1,(short)-1,(short)0,true,"","right",false,""});
         context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
         GridevresultRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)cmbEvOFunActE_Internalname,StringUtil.RTrim( A1383EvOFunActE),StringUtil.RTrim( A1383EvOFunActE),"","","","","","",(string)cmbEvOFunActE_Jsonclick,(short)0,"Attribute","",(string)ROClassString,"","",(short)0,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)1,(short)0,(short)0,(short)116,(short)1,(short)-1,(short)-1,true,"","left",true,""});
         context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
         GridevresultRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtEvPermEdic_Internalname,StringUtil.RTrim( A1458EvPermEdic),StringUtil.RTrim( context.localUtil.Format( A1458EvPermEdic, "")),"","","","","","",(string)edtEvPermEdic_Jsonclick,(short)0,"Attribute","",(string)ROClassString,"","",(short)0,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)1,(short)0,(short)0,(short)116,(short)1,(short)-1,(short)-1,true,"","left",true,""});
         context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         GridevresultRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtEVODcDepId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1497EVODcDepId), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A1497EVODcDepId), "ZZZ9")),"","","","","","",(string)edtEVODcDepId_Jsonclick,(short)0,"Attribute","",(string)ROClassString,"","",(short)0,(short)0,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)116,(short)1,(short)-1,(short)0,true,"","right",false,""});
         context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
         GridevresultRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)dynEVODcArId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1490EVODcArId), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A1490EVODcArId), "ZZZ9")),"","","","","","",(string)dynEVODcArId_Jsonclick,(short)0,"Attribute","",(string)ROClassString,"","",(short)0,(short)0,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)116,(short)1,(short)-1,(short)0,true,"","right",false,""});
         // The row's integrity hashes are written before the row is added, while the names still
         // carry this row's index.
         send_integrity_lvl_hashes772( ) ;
         GridevresultContainer.AddRow(GridevresultRow);
         // Moves to the next row. On the last page, when index + 1 would exceed the records per
         // page, it wraps to 1; otherwise it adds 1. With 10 per page on the last page, 10 becomes
         // 1, and elsewhere 10 becomes 11. The padded text and the names are then rebuilt for the
         // next call.
         nGXsfl_116_idx = ((subGridevresult_Islastpage==1)&&(nGXsfl_116_idx+1>subGridevresult_fnc_Recordsperpage( )) ? 1 : nGXsfl_116_idx+1);
         sGXsfl_116_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_116_idx), 4, 0), 4, "0");
         SubsflControlProps_1162( ) ;
         /* End function sendrow_1162 */
      }

      protected void send_integrity_footer_hashes( )
      {
         // Each value is signed in the text form written here (ZZZZZZZZ9 for the evaluator, Z9 for
         // retN). Changing a picture changes the string the token covers. Each token is stored
         // under the prefix, "gxhash_" and the variable's name.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVRFUNID", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV68EvRFunId), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vRETN", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV94retN), "Z9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSDTGLOBAL", GetSecureSignedToken( sPrefix, AV60SdtGlobal, context));
         // GXKey is taken from the GX_SESSION_ID cookie, decrypted with the server key from
         // Crypto.GetServerKey.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>A labelled control of the filters: the caption's cell, then the control's cell.</summary>
      protected void FilterCell( string label ,
                                 string caption ,
                                 int visible )
      {
         // Writes the caption's cell complete but leaves the control's cell open. Every caller
         // writes its control and then "</td>". For example, FilterCell, then the Estado combo,
         // then "</td>".
         context.WriteHtmlText( "<td class='Table'>") ;
         // visible controls only the caption. The control written after this call has its own
         // visibility argument.
         GxWebStd.gx_label_ctrl( context, label, caption, "", "", "", "'"+sPrefix+"'"+",false,"+"''", "", "TextBlock", 0, "", visible, 1, 0, 0, "HLP_EvResultWC.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
      }

      /// <summary>An employee's filter: the number, the prompt's image, the name.</summary>
      protected void EmployeeFilter( string label ,
                                     string caption ,
                                     int visible ,
                                     string idName ,
                                     int id ,
                                     string promptName ,
                                     string promptEvent ,
                                     int promptVisible ,
                                     string nameName ,
                                     string name ,
                                     int nameEnabled )
      {
         // visible applies to the caption and to both edits, while promptVisible applies only to
         // the image. The number edit shows 9 digits. The name edit is 40 wide with a length of
         // 100 and is enabled by nameEnabled.
         FilterCell( label, caption, visible) ;
         GxWebStd.gx_single_line_edit( context, idName, StringUtil.LTrim( StringUtil.NToC( (decimal)(id), 9, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(id), "ZZZZZZZZ9")), "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", visible, 1, 0, "text", "1", 9, "chr", 1, "row", 9, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_EvResultWC.htm");
         sImgUrl = context.GetImagePath( "f5b04895-0024-488b-8e3b-b687ca4598ee", "", context.GetTheme( ));
         // The prompt image posts a page-level event ending in a dot: with prefix "W0012" and
         // promptEvent "SELEVOFUNID", it posts "W0012E'SELEVOFUNID'.".
         GxWebStd.gx_bitmap( context, promptName, sImgUrl, "", "", "", context.GetTheme( ), promptVisible, 1, "", "Seleccionar", 0, 0, 0, "px", 0, "px", 0, 0, 5, "", "'"+sPrefix+"',false,'"+sPrefix+"E\\'"+promptEvent+"\\'.'", "", "Image", "", "", "", "", "", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_EvResultWC.htm");
         GxWebStd.gx_single_line_edit( context, nameName, StringUtil.RTrim( name), StringUtil.RTrim( context.localUtil.Format( name, "")), "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", visible, nameEnabled, 0, "text", "", 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_EvResultWC.htm");
         // Closes the control's cell that FilterCell left open.
         context.WriteHtmlText( "</td>") ;
      }

      /// <summary>
      /// The body: the messages, the filters (state, position, order, the evaluated employee's
      /// observations, the evaluated employee, the evaluator, the co-evaluator, the cost centre, the
      /// candidates and the totals' check box) with the image that applies them, then the buttons and
      /// the grid (wb_table4_105_772), whose end (wb_table4_105_772e) writes the totals.
      /// </summary>
      protected void wb_table1_2_772( bool wbgen )
      {
         // With wbgen false, nothing is written here and the call just passes down to
         // wb_table4_105_772(false). The writers chain: this one calls wb_table4_105_772, whose
         // end writer calls wb_table1_2_772e. The tables they open are closed further along that
         // chain.
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", this_Class, sPrefix, "false");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            // The group "Filtros" starts here. The four combos share one row, and each employee
            // filter below gets a row of its own.
            GxWebStd.gx_group_start( context, grpGroup1_Internalname, "Filtros", 1, 0, "px", 0, "px", "Group", "", "HLP_EvResultWC.htm");
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            FilterCell( lblTextblock3_Internalname, "Estado", 1) ;
            // Combo values are posted as trimmed text of fixed width: 1 digit for the state and
            // the order, 4 for the position. The observations combo uses the char value,
            // right-trimmed.
            GxWebStd.gx_combobox_ctrl1( context, cmbavEstado, cmbavEstado_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV32Estado), 1, 0)), 1, cmbavEstado_Jsonclick, 0, "'"+sPrefix+"',false,''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_EvResultWC.htm");
            context.WriteHtmlText( "</td>") ;
            FilterCell( lblTextblock7_Internalname, "Cargo", 1) ;
            // This position combo's items are the ones S113 adds, one for each distinct position.
            GxWebStd.gx_combobox_ctrl1( context, cmbavEvocaridfiltro, cmbavEvocaridfiltro_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV39EvOCarIdFiltro), 4, 0)), 1, cmbavEvocaridfiltro_Jsonclick, 0, "'"+sPrefix+"',false,''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_EvResultWC.htm");
            context.WriteHtmlText( "</td>") ;
            FilterCell( lblTextblock2_Internalname, "Orden", 1) ;
            GxWebStd.gx_combobox_ctrl1( context, cmbavOrden, cmbavOrden_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV48Orden), 1, 0)), 1, cmbavOrden_Jsonclick, 0, "'"+sPrefix+"',false,''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_EvResultWC.htm");
            context.WriteHtmlText( "</td>") ;
            FilterCell( lblTextblockpostulados2_Internalname, "Observaciones del evaluado", 1) ;
            GxWebStd.gx_combobox_ctrl1( context, cmbavObsevaluado, cmbavObsevaluado_Internalname, StringUtil.RTrim( AV82ObsEvaluado), 1, cmbavObsevaluado_Jsonclick, 0, "'"+sPrefix+"',false,''", "char", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_EvResultWC.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            EmployeeFilter( lblTextblock8_Internalname, "Evaluado", 1, edtavEvofunidfiltro_Internalname, AV41EvOFunIdFiltro, imgImgbusevofunid_Internalname, "SELEVOFUNID", 1, edtavEvofunapenomfiltro_Internalname, AV40EvOFunApeNomFiltro, edtavEvofunapenomfiltro_Enabled) ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            EmployeeFilter( lblTextblock9_Internalname, "Evaluador", 1, edtavEvrfunidfiltro_Internalname, AV43EvRFunIdFiltro, imgImgbusevofunid2_Internalname, "SELEVRFUNID", 1, edtavEvrfunapenomfiltro_Internalname, AV42EvRFunApeNomFiltro, edtavEvrfunapenomfiltro_Enabled) ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            // The co-evaluator's row is the only employee filter with variable visibility. Its
            // caption and edits follow lblTextblock10_Visible, and its prompt follows
            // imgImgbusevcfunid_Visible.
            EmployeeFilter( lblTextblock10_Internalname, "Co-evaluador", lblTextblock10_Visible, edtavEvcfunidfiltro_Internalname, AV96EVCFunIdFiltro, imgImgbusevcfunid_Internalname, "SELEVCFUNID", imgImgbusevcfunid_Visible, edtavEvcfunapenomfiltro_Internalname, AV95EVCFunApeNomFiltro, edtavEvcfunapenomfiltro_Enabled) ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            FilterCell( lblTextblockcentrocosto_Internalname, "Centro de costo", 1) ;
            // The cost centre's id is a 10-character edit. Its prompt posts "E'SELCCOSTO'." and
            // the description beside it is enabled by edtavFunccdesc100_Enabled.
            GxWebStd.gx_single_line_edit( context, edtavFunccid100_Internalname, StringUtil.RTrim( AV87FunCCId100), StringUtil.RTrim( context.localUtil.Format( AV87FunCCId100, "")), "", "", "", "", "", "", edtavFunccid100_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_EvResultWC.htm");
            sImgUrl = context.GetImagePath( "f5b04895-0024-488b-8e3b-b687ca4598ee", "", context.GetTheme( ));
            GxWebStd.gx_bitmap( context, imgImgbusccosto_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Seleccionar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgbusccosto_Jsonclick, "'"+sPrefix+"',false,'"+sPrefix+"E\\'SELCCOSTO\\'.'", "", "Image", "", "", "", "", "", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_EvResultWC.htm");
            GxWebStd.gx_single_line_edit( context, edtavFunccdesc100_Internalname, StringUtil.RTrim( AV86FunCCDesc100), StringUtil.RTrim( context.localUtil.Format( AV86FunCCDesc100, "")), "", "", "", "", "", "", edtavFunccdesc100_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavFunccdesc100_Enabled, 0, "text", "", 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_EvResultWC.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            // The candidates' caption and combo have separate flags:
            // lblTextblockpostulados_Visible and cmbavPostulados.Visible.
            FilterCell( lblTextblockpostulados_Internalname, "Postulados", lblTextblockpostulados_Visible) ;
            GxWebStd.gx_combobox_ctrl1( context, cmbavPostulados, cmbavPostulados_Internalname, StringUtil.RTrim( AV77postulados), 1, cmbavPostulados_Jsonclick, 0, "'"+sPrefix+"',false,''", "char", "", cmbavPostulados.Visible, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_EvResultWC.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            FilterCell( lblTextblocktotales_Internalname, "Mostrar totales", 1) ;
            // The totals check box is written as one digit with "1" as its checked value.
            GxWebStd.gx_checkbox_ctrl( context, chkavMuestratotales_Internalname, StringUtil.Str( (decimal)(AV130MuestraTotales), 1, 0), "", "", 1, 1, "1", "", "", "Attribute", "", "", "");
            sImgUrl = context.GetImagePath( "2a3a3e0e-0d8c-4c7c-9d9d-6b0b5f0d1a58", "", context.GetTheme( ));
            // The apply image posts the prefix plus "ERFR.". EVT772 strips the "E" and the dot to
            // get "RFR", which runs dynload_actions.
            GxWebStd.gx_bitmap( context, imgImage1_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Aplicar los filtros", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImage1_Jsonclick, "'"+sPrefix+"',false,'"+sPrefix+"ERFR.'", "", "Image", "", "", "", "", "", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_EvResultWC.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // Closes the group that gx_group_start opened. It is written out as a closing
            // fieldset.
            context.WriteHtmlText( "</fieldset>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            // The grid's cell is opened here and left open. wb_table4_105_772 writes inside it,
            // and wb_table4_105_772e closes it.
            wb_table4_105_772( true) ;
         }
         else
         {
            wb_table4_105_772( false) ;
         }
      }

      /// <summary>The end of the grid's cell, then the totals (shown when asked), then the hidden controls.</summary>
      protected void wb_table4_105_772e( bool wbgen )
      {
         // With wbgen false, nothing is written and the call passes on to wb_table1_2_772e.
         // Otherwise it closes the grid's cell and row, writes the totals row, closes the outer
         // table that wb_table1_2_772 opened, and then calls that table's end writer.
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            // The totals table is always written. While tblTabletotales_Visible is 0 it only gets
            // display:none, so its four fields still post.
            sStyleString = ((tblTabletotales_Visible==0) ? "display:none;" : "");
            GxWebStd.gx_table_start( context, tblTabletotales_Internalname, tblTabletotales_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            // Each total is a FilterCell followed by a 6-digit edit, in the order not evaluated,
            // partly evaluated, evaluated and total.
            TotalCell( lblTextblock1_Internalname, "Sin evaluar", edtavSinevaluar_Internalname, AV51sinEvaluar, edtavSinevaluar_Enabled) ;
            TotalCell( lblTextblock4_Internalname, "A medio evaluar", edtavAmedioevaluar_Internalname, AV19aMedioEvaluar, edtavAmedioevaluar_Enabled) ;
            TotalCell( lblTextblock5_Internalname, "Evaluados", edtavEvaluados_Internalname, AV34evaluados, edtavEvaluados_Enabled) ;
            TotalCell( lblTextblock6_Internalname, "Total", edtavTotal_Internalname, AV52total, edtavTotal_Enabled) ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_772e( true) ;
         }
         else
         {
            wb_table1_2_772e( false) ;
         }
      }

      protected void TotalCell( string label ,
                                string caption ,
                                string name ,
                                int value ,
                                int enabled )
      {
         // The value is written raw as NToC with 6 digits and for display with the picture ZZZZZ9.
         // enabled is the only argument that differs between the four totals.
         FilterCell( label, caption, 1) ;
         GxWebStd.gx_single_line_edit( context, name, StringUtil.LTrim( StringUtil.NToC( (decimal)(value), 6, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(value), "ZZZZZ9")), "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, enabled, 0, "text", "1", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_EvResultWC.htm");
         context.WriteHtmlText( "</td>") ;
      }

      /// <summary>
      /// The hidden controls (table OCULTAS): the keys of the form to delete and the confirmation's
      /// answer, the evaluation's start date and method, the form to see, the evaluation to copy from,
      /// whether the required score shows and the candidates' maximum, posted back with every event.
      /// </summary>
      protected void wb_table2_161_772( bool wbgen )
      {
         // The hidden table is always written, with display:none while tblOcultas_Visible is 0.
         // Its controls therefore post with every event whether or not they are shown. With wbgen
         // false, nothing is written and the call passes to wb_table2_161_772e.
         if ( wbgen )
         {
            sStyleString = ((tblOcultas_Visible==0) ? "display:none;" : "");
            GxWebStd.gx_table_start( context, tblOcultas_Internalname, tblOcultas_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            // The three keys of the form to delete are written raw, without separators: 9 digits
            // for the evaluated employee and the evaluator, 4 for the position.
            HiddenEdit( edtavEvofunidelim_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14EvOFunIdElim), 9, 0, ",", ""))) ;
            HiddenEdit( edtavEvocaridelim_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13EvOCarIdElim), 4, 0, ",", ""))) ;
            HiddenEdit( edtavEvrfunidelim_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15EvRFunIdElim), 9, 0, ",", ""))) ;
            HiddenEdit( edtavRespuesta_Internalname, StringUtil.RTrim( AV50respuesta)) ;
            // The start date is formatted with the picture "99/99/99", which has two digits for
            // the year. Code that reads this field back has to use the same format.
            HiddenEdit( edtavEvfecini_Internalname, context.localUtil.Format(AV8EvFecIni, "99/99/99")) ;
            // The method is a combo rather than an edit. Its value is AV11EvMetodo as 2 trimmed
            // digits, and AV11EvMetodo is also among the component's parameters.
            GxWebStd.gx_combobox_ctrl1( context, cmbavEvmetodo, cmbavEvmetodo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV11EvMetodo), 2, 0)), 1, cmbavEvmetodo_Jsonclick, 0, "'"+sPrefix+"',false,''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_EvResultWC.htm");
            HiddenEdit( edtavFormulario_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV45formulario), 2, 0, ",", ""))) ;
            HiddenEdit( edtavEvidcopiar_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV58EvIdCopiar), 8, 0, ",", ""))) ;
            HiddenEdit( edtavRequeridovisible_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV67RequeridoVisible), 1, 0, ",", ""))) ;
            HiddenEdit( edtavEvcantmaxpost_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV76EvCantMaxPost), 3, 0, ",", ""))) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_161_772e( true) ;
         }
         else
         {
            wb_table2_161_772e( false) ;
         }
      }

      protected void HiddenEdit( string name ,
                                 string value )
      {
         // The same text is written as both the value and the display value, in an edit 10 wide
         // with a length of 10. The control is always visible and enabled, so it is hidden only by
         // its table's display:none.
         GxWebStd.gx_single_line_edit( context, name, value, value, "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_EvResultWC.htm");
      }

      /// <summary>
      /// 'CARGAR CARGO': adds the position read (AV38EvOCarIdAux, AV37EvOCarDesc1Aux) to the position
      /// filter once, keeping the positions added in AV54VEvOCarId.
      /// </summary>
      protected void S113( )
      {
         /* 'CARGAR CARGO' Routine */
         returnInSub = false;
         // Scans the first AV61CantCargos entries of AV54VEvOCarId and leaves at the first match,
         // adding nothing. For example, with entries [5, 9] and 9 read, it returns when AV59i is
         // 2.
         AV59i = 1;
         while ( AV59i <= AV61CantCargos )
         {
            if ( AV54VEvOCarId[AV59i-1] == AV38EvOCarIdAux )
            {
               return  ;
            }
            AV59i = (short)(AV59i+1);
         }
         // A new position is added only while the array has room. With entries [5, 9] and 7 read,
         // the count becomes 3, entry 3 is set to 7, and the combo gains item "7" with the read
         // description. When the array is full, the position is not added.
         if ( AV61CantCargos < AV54VEvOCarId.Length )
         {
            AV61CantCargos = (short)(AV61CantCargos+1);
            AV54VEvOCarId[AV61CantCargos-1] = AV38EvOCarIdAux;
            cmbavEvocaridfiltro.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV38EvOCarIdAux), 4, 0)), AV37EvOCarDesc1Aux, 0);
         }
      }

      /// <summary>
      /// 'PREPARA CORREO': the mail of a form's publication, as pevpublica writes it: the mail
      /// settings, the subject, the body of the settings (PlanCoEvdo/PlanEvldo, else the default one)
      /// with the evaluated employee's name and the company, and the evaluated employee's addresses.
      /// </summary>
      protected void S122( )
      {
         /* 'PREPARA CORREO' Routine */
         returnInSub = false;
         // The mail settings are read into AV134SDTPreferenciasCorreo, and the subject is the
         // fixed text "Evaluación Pendiente".
         new pgetpreferenciascorreo(context ).execute( out  AV134SDTPreferenciasCorreo) ;
         AV111asunto = "Evaluación Pendiente";
         AV112cuerpoHTML = "";
         AV113CuerpoMsgEvldo = "";
         // The body comes from the two keys PlanCoEvdo and PlanEvldo, passed by reference. When
         // the result is blank after RTrim, the default body for 5 is used instead.
         new pparlclargo(context ).execute(  "PlanCoEvdo",  "PlanEvldo", ref  AV113CuerpoMsgEvldo) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV113CuerpoMsgEvldo)) )
         {
            GXt_char19 = AV113CuerpoMsgEvldo;
            new vencdocprefcuerpodefault(context ).execute(  5, out  GXt_char19) ;
            AV113CuerpoMsgEvldo = GXt_char19;
         }
         // GXt_char19 is reset and reused to take the name of A1273EvOFunId. A1273EvOFunId has to
         // hold the row's evaluated employee before this runs; EVT772 reads it from the row before
         // E26772.
         GXt_char19 = "";
         new pgetfunapenom(context ).execute(  A1273EvOFunId, out  GXt_char19) ;
         // Every %NOMFUN% is replaced with the trimmed name, and every %EMP% with the trimmed
         // company from AV60SdtGlobal. A body without these markers is left unchanged.
         AV113CuerpoMsgEvldo = StringUtil.StringReplace( AV113CuerpoMsgEvldo, "%NOMFUN%", StringUtil.Trim( GXt_char19));
         AV113CuerpoMsgEvldo = StringUtil.StringReplace( AV113CuerpoMsgEvldo, "%EMP%", StringUtil.Trim( AV60SdtGlobal.gxTpr_Empresa));
         // The employee's addresses are fetched through the temporary collection and then assigned
         // to AV137col_FunEmail.
         GXt_objcol_svchar20 = AV137col_FunEmail;
         new pgetfunemail(context ).execute(  A1273EvOFunId, out  GXt_objcol_svchar20) ;
         AV137col_FunEmail = GXt_objcol_svchar20;
      }

      private short A1277EvOCarId ;
      private short A1294EvCalifREv ;
      private short A1425EvPostulad ;
      private short A1475EvFeedback ;
      private short A1490EVODcArId ;
      private short A1497EVODcDepId ;
      private short AV102EvIncSeguimiento ;
      private short AV115error ;
      private short AV29califReqRel ;
      private short AV38EvOCarIdAux ;
      private short AV45formulario ;
      private short AV59i ;
      /// <summary>
      /// The count of entries in use at the front of AV54VEvOCarId. S113 only ever increases it,
      /// and never past the array's length.
      /// </summary>
      private short AV61CantCargos ;
      private short AV63EvIncObservaciones ;
      private short AV64EvIncPuntos ;
      private short AV65EvIncRecomendaciones ;
      private short AV67RequeridoVisible ;
      private short AV76EvCantMaxPost ;
      private short AV78EEGId ;
      private short AV81EvObsEvaluado ;
      private short GRIDEVRESULT_nEOF ;
      private short GXt_int11 ;
      private short GXt_int13 ;
      private short GXt_int18 ;
      private short GXt_int3 ;
      private short GxWebError ;
      private short gxcookieaux ;
      private short initialized ;
      private short nDonePA ;
      /// <summary>
      /// While this is 0 the start has not run. componentstart and componentdraw then call WCStart,
      /// and EVT772 runs STRUP770 for a prefixed instance.
      /// </summary>
      private short nDoneStart ;
      /// <summary>
      /// Set to 1 by WCStart and to 0 by componentprocess before WS772 runs.
      /// </summary>
      private short nDraw ;
      private short nGXWrapped ;
      private short nGotPars ;
      private short subGridevresult_Allowcollapsing ;
      private short subGridevresult_Allowhovering ;
      private short subGridevresult_Allowselection ;
      private short subGridevresult_Backcolorstyle ;
      private short subGridevresult_Backstyle ;
      private short subGridevresult_Collapsed ;
      private short subGridevresult_Titlebackstyle ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// The method the instance was last drawn with. componentprepare compares it with the current
      /// one and then overwrites it.
      /// </summary>
      private short wcpOAV11EvMetodo ;
      private int A1265EvId ;
      private int A1273EvOFunId ;
      private int A1274EvRFunId ;
      private int A1452EVCFunId ;
      private int AV149GXV1 ;
      private int AV19aMedioEvaluar ;
      private int AV34evaluados ;
      private int AV51sinEvaluar ;
      private int AV52total ;
      private int GXt_int4 ;
      private int edtEVCFunApeN_Visible ;
      private int edtEVCFunId_Visible ;
      private int edtavBtncambiacoevaluador_Enabled ;
      private int edtavBtncambiacoevaluador_Visible ;
      private int edtavBtneliminar_Enabled ;
      private int edtavBtneliminar_Visible ;
      private int edtavBtnpublicar_Enabled ;
      private int edtavBtnpublicar_Visible ;
      private int edtavBtnver_Enabled ;
      private int edtavBtnver_Visible ;
      private int edtavEvcfunapenomfiltro_Visible ;
      private int edtavEvcfunidfiltro_Visible ;
      private int edtavEvrcardesc_Visible ;
      private int edtavPuntaje_Forecolor ;
      private int edtavPuntaje_Visible ;
      private int edtavRequerido_Visible ;
      private int imgImgagregar_Visible ;
      private int imgImgbusevcfunid_Visible ;
      private int imgImgcopiar_Visible ;
      private int imgImgimportar_Visible ;
      private int lblTextblock10_Visible ;
      private int lblTextblockpostulados_Visible ;
      /// <summary>
      /// The 1-based index of the grid row being written or read. sGXsfl_116_idx is its four-digit
      /// padded text and must change with it: 1 goes with "0001".
      /// </summary>
      private int nGXsfl_116_idx=1 ;
      private int nRC_GXsfl_116 ;
      private int subGridevresult_Allbackcolor ;
      private int subGridevresult_Hoveringcolor ;
      /// <summary>
      /// When this is 1, sendrow_1162 wraps the index back to 1 after the last record of the page.
      /// </summary>
      private int subGridevresult_Islastpage ;
      private int subGridevresult_Selectedindex ;
      private int subGridevresult_Selectioncolor ;
      private int subGridevresult_Titlebackcolor ;
      private int tblOcultas_Visible ;
      private int tblTabletotales_Visible ;
      /// <summary>
      /// The evaluation id last drawn. A difference from AV35EvId makes componentprepare treat the
      /// instance as just created.
      /// </summary>
      private int wcpOAV35EvId ;
      private long GRIDEVRESULT_nCurrentRecord ;
      private decimal A1295EvCalifAEv ;
      private decimal AV24califMax ;
      private decimal AV25califMin ;
      private decimal AV26califReq ;
      private decimal AV56califSobre ;
      private decimal AV57califSub ;
      private decimal GXt_decimal10 ;
      private string A1278EvOCarDesc ;
      private string A1275EvOFunApeN ;
      private string A1276EvRFunApeN ;
      private string A1280EvOObs ;
      private string A1457EVCFunApeN ;
      private string A1281EvOFunNom1 ;
      private string A1282EvOFunNom2 ;
      private string A1283EvOFunApe1 ;
      private string A1284EvOFunApe2 ;
      private string A1285EvRFunNom1 ;
      private string A1286EvRFunNom2 ;
      private string A1287EvRFunApe1 ;
      private string A1288EvRFunApe2 ;
      private string A1383EvOFunActE ;
      private string A1453EVCFunNom1 ;
      private string A1454EVCFunNom2 ;
      private string A1455EVCFunApe1 ;
      private string A1456EVCFunApe2 ;
      private string A1458EvPermEdic ;
      private string AV105btnCambiaCoEvaluador ;
      private string AV111asunto ;
      private string AV112cuerpoHTML ;
      private string AV113CuerpoMsgEvldo ;
      private string AV116FunEmail ;
      private string AV12EvNom ;
      private string AV142Btneliminar_GXI ;
      private string AV143Btnver_GXI ;
      private string AV144Btnimprimir_GXI ;
      private string AV145Btnpublicar_GXI ;
      private string AV146Btncambiacoevaluador_GXI ;
      private string AV148Publicado_GXI ;
      private string AV150Nomcoeval ;
      private string AV152Permedicion ;
      private string AV20btnEliminar ;
      private string AV21btnVer ;
      private string AV37EvOCarDesc1Aux ;
      private string AV40EvOFunApeNomFiltro ;
      private string AV42EvRFunApeNomFiltro ;
      private string AV49Puntaje ;
      private string AV55Requerido ;
      private string AV62Llamador ;
      private string AV66btnImprimir ;
      private string AV69EvrCarDesc ;
      private string AV6EvDesc ;
      private string AV72LugarTraPermiso ;
      private string AV74urlVolver ;
      private string AV75url ;
      private string AV86FunCCDesc100 ;
      private string AV95EVCFunApeNomFiltro ;
      private string AV97btnPublicar ;
      private string AV98Publicado ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GXDecQS ;
      private string GXEncryptionTmp ;
      private string GXKey ;
      private string GX_FocusControl ;
      private string GXt_char1 ;
      private string GXt_char12 ;
      private string GXt_char15 ;
      private string GXt_char17 ;
      private string GXt_char19 ;
      private string GXt_char2 ;
      private string GXt_char6 ;
      private string GXt_char7 ;
      private string GXt_char8 ;
      private string GXt_char9 ;
      private string Gx_msg ;
      /// <summary>
      /// Set to "Attribute" at the start of each row and passed to every edit cell in that row.
      /// </summary>
      private string ROClassString ;
      private string StyleString ;
      private string TempTags ;
      private string bodyStyle ;
      private string chkEvFeedback_Internalname ;
      private string chkEvFunPubli_Internalname ;
      private string chkEvPostulad_Internalname ;
      private string chkavMuestratotales_Internalname ;
      private string cmbEvOFunActE_Internalname ;
      private string cmbEvOFunActE_Jsonclick ;
      private string cmbavEstado_Internalname ;
      private string cmbavEstado_Jsonclick ;
      private string cmbavEvmetodo_Internalname ;
      private string cmbavEvmetodo_Jsonclick ;
      private string cmbavEvocaridfiltro_Internalname ;
      private string cmbavEvocaridfiltro_Jsonclick ;
      private string cmbavObsevaluado_Internalname ;
      private string cmbavObsevaluado_Jsonclick ;
      private string cmbavOrden_Internalname ;
      private string cmbavOrden_Jsonclick ;
      private string cmbavPostulados_Internalname ;
      private string cmbavPostulados_Jsonclick ;
      private string dynEVODcArId_Internalname ;
      private string dynEVODcArId_Jsonclick ;
      private string edtEVCFunApeN_Internalname ;
      private string edtEVCFunApeN_Jsonclick ;
      private string edtEVCFunId_Internalname ;
      private string edtEVCFunId_Jsonclick ;
      private string edtEVODcDepId_Internalname ;
      private string edtEVODcDepId_Jsonclick ;
      private string edtEvOCarDesc_Internalname ;
      private string edtEvOCarDesc_Jsonclick ;
      private string edtEvOCarId_Internalname ;
      private string edtEvOCarId_Jsonclick ;
      private string edtEvOFunApeN_Internalname ;
      private string edtEvOFunApeN_Jsonclick ;
      private string edtEvOFunId_Internalname ;
      private string edtEvOFunId_Jsonclick ;
      private string edtEvPermEdic_Internalname ;
      private string edtEvPermEdic_Jsonclick ;
      private string edtEvRFunApeN_Internalname ;
      private string edtEvRFunApeN_Jsonclick ;
      private string edtEvRFunId_Internalname ;
      private string edtEvRFunId_Jsonclick ;
      private string edtavAmedioevaluar_Jsonclick ;
      private string edtavBtncambiacoevaluador_Internalname ;
      private string edtavBtncambiacoevaluador_Jsonclick ;
      private string edtavBtneliminar_Internalname ;
      private string edtavBtneliminar_Jsonclick ;
      private string edtavBtnimprimir_Internalname ;
      private string edtavBtnimprimir_Link ;
      private string edtavBtnimprimir_Linktarget ;
      private string edtavBtnpublicar_Internalname ;
      private string edtavBtnpublicar_Jsonclick ;
      private string edtavBtnver_Internalname ;
      private string edtavBtnver_Jsonclick ;
      private string edtavEvaluados_Jsonclick ;
      private string edtavEvcantmaxpost_Internalname ;
      private string edtavEvcantmaxpost_Jsonclick ;
      private string edtavEvcfunapenomfiltro_Jsonclick ;
      private string edtavEvcfunidfiltro_Internalname ;
      private string edtavEvcfunidfiltro_Jsonclick ;
      private string edtavEvfecini_Internalname ;
      private string edtavEvfecini_Jsonclick ;
      private string edtavEvidcopiar_Internalname ;
      private string edtavEvidcopiar_Jsonclick ;
      private string edtavEvocaridelim_Internalname ;
      private string edtavEvocaridelim_Jsonclick ;
      private string edtavEvofunapenomfiltro_Jsonclick ;
      private string edtavEvofunidelim_Internalname ;
      private string edtavEvofunidelim_Jsonclick ;
      private string edtavEvofunidfiltro_Internalname ;
      private string edtavEvofunidfiltro_Jsonclick ;
      private string edtavEvrcardesc_Jsonclick ;
      private string edtavEvrfunapenomfiltro_Jsonclick ;
      private string edtavEvrfunidelim_Internalname ;
      private string edtavEvrfunidelim_Jsonclick ;
      private string edtavEvrfunidfiltro_Internalname ;
      private string edtavEvrfunidfiltro_Jsonclick ;
      private string edtavFormulario_Internalname ;
      private string edtavFormulario_Jsonclick ;
      private string edtavFunccdesc100_Jsonclick ;
      private string edtavFunccid100_Internalname ;
      private string edtavFunccid100_Jsonclick ;
      private string edtavPublicado_Internalname ;
      private string edtavPuntaje_Jsonclick ;
      private string edtavRequerido_Jsonclick ;
      private string edtavRequeridovisible_Internalname ;
      private string edtavRequeridovisible_Jsonclick ;
      private string edtavRespuesta_Internalname ;
      private string edtavRespuesta_Jsonclick ;
      private string edtavSinevaluar_Jsonclick ;
      private string edtavTotal_Jsonclick ;
      private string grpGroup1_Internalname ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string imgImage1_Internalname ;
      private string imgImage1_Jsonclick ;
      private string imgImgagregar_Internalname ;
      private string imgImgagregar_Jsonclick ;
      private string imgImgbusccosto_Internalname ;
      private string imgImgbusccosto_Jsonclick ;
      private string imgImgbusevcfunid_Internalname ;
      private string imgImgbusevcfunid_Jsonclick ;
      private string imgImgbusevofunid2_Internalname ;
      private string imgImgbusevofunid2_Jsonclick ;
      private string imgImgbusevofunid_Internalname ;
      private string imgImgbusevofunid_Jsonclick ;
      private string imgImgcopiar_Internalname ;
      private string imgImgcopiar_Jsonclick ;
      private string imgImgimportar_Internalname ;
      private string imgImgimportar_Jsonclick ;
      private string imgImgimprimir2_Internalname ;
      private string imgImgimprimir2_Jsonclick ;
      private string imgImgnopublicar_Internalname ;
      private string imgImgnopublicar_Jsonclick ;
      private string imgImgpublicar_Internalname ;
      private string imgImgpublicar_Jsonclick ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string lblTextblockcentrocosto_Internalname ;
      private string lblTextblockcentrocosto_Jsonclick ;
      private string lblTextblockpostulados2_Internalname ;
      private string lblTextblockpostulados2_Jsonclick ;
      private string lblTextblockpostulados_Internalname ;
      private string lblTextblockpostulados_Jsonclick ;
      private string lblTextblocktotales_Internalname ;
      private string lblTextblocktotales_Jsonclick ;
      private string sCtrlAV11EvMetodo ;
      private string sCtrlAV35EvId ;
      private string sCtrlAV47modo ;
      private string sDynURL ;
      /// <summary>
      /// Holds the event name as EVT772 cuts it down: first without the prefix, then without the
      /// type letter, then without its trailing dot or row index.
      /// </summary>
      private string sEvt ;
      /// <summary>
      /// Holds the type letter first, then the last character ("." for a page event), and for a row
      /// event the four-digit index text.
      /// </summary>
      private string sEvtType ;
      private string sGXsfl_116_idx="0001" ;
      /// <summary>
      /// A scratch value shared by all image writers. Each one sets it just before writing its
      /// image, so its value is only good for the next call.
      /// </summary>
      private string sImgUrl ;
      private string sStyleString ;
      /// <summary>
      /// The unmodified _EventName, used for the prefix test and as the source that the prefix is
      /// stripped from.
      /// </summary>
      private string sXEvt ;
      private string scmdbuf ;
      private string subGridevresult_Class ;
      private string subGridevresult_Header ;
      private string subGridevresult_Internalname ;
      private string subGridevresult_Linesclass ;
      private string tblOcultas_Internalname ;
      private string tblTable1_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTable4_Internalname ;
      private string tblTable5_Internalname ;
      private string tblTable6_Internalname ;
      private string tblTabletotales_Internalname ;
      private string tblTblfiltro_Internalname ;
      private string this_Class ;
      /// <summary>
      /// The mode last drawn, written back by componentprepare after the comparison.
      /// </summary>
      private string wcpOAV47modo ;
      private DateTime AV100EvCNFecIni ;
      private DateTime AV101EvCNFecFin ;
      private DateTime AV103EvSegFecIni ;
      private DateTime AV104EvSegFecFin ;
      private DateTime AV5CoCaFecVig ;
      private DateTime AV79EvFecIngDObsEv ;
      private DateTime AV7EvFecFin ;
      private DateTime AV80EvFecIngHObsEv ;
      private DateTime AV83EvAutEDFecIng ;
      private DateTime AV84EvAutEHFecIng ;
      private DateTime GXt_date5 ;
      private DateTime GXt_dtime14 ;
      private bool A1459EvFunPubli ;
      private bool AV136EvPostular ;
      private bool AV53va ;
      private bool AV88tiene ;
      private bool AV89EvComentarios ;
      private bool AV90EvFunExcelente ;
      private bool AV91EvJuicioGlobal ;
      private bool AV99EvFunPublicar ;
      private bool GXt_boolean16 ;
      private bool Rfr0gs ;
      private bool entryPointCalled ;
      private bool gx_refresh_fired ;
      private bool gxdyncontrolsrefreshing ;
      private bool n1278EvOCarDesc ;
      private bool n1281EvOFunNom1 ;
      private bool n1282EvOFunNom2 ;
      private bool n1283EvOFunApe1 ;
      private bool n1284EvOFunApe2 ;
      private bool n1285EvRFunNom1 ;
      private bool n1286EvRFunNom2 ;
      private bool n1287EvRFunApe1 ;
      private bool n1288EvRFunApe2 ;
      private bool n129TraId ;
      private bool n1383EvOFunActE ;
      private bool n1452EVCFunId ;
      private bool n1453EVCFunNom1 ;
      private bool n1454EVCFunNom2 ;
      private bool n1455EVCFunApe1 ;
      private bool n1456EVCFunApe2 ;
      private bool n1458EvPermEdic ;
      private bool n1475EvFeedback ;
      private bool n1490EVODcArId ;
      private bool n1497EVODcDepId ;
      private bool n151FunFecBaja ;
      /// <summary>
      /// Cleared when S113 or S122 starts. S113's early return on a duplicate leaves it false.
      /// </summary>
      private bool returnInSub ;
      private bool toggleJsOutput ;
      /// <summary>
      /// When set, EVT772 runs no event: it skips both the outer dispatch and the type "E" branch.
      /// </summary>
      private bool wbErr ;
      private bool wbLoad ;
      private DateTime[] H00775_A151FunFecBaja ;
      private GXCheckbox chkEvFeedback ;
      private GXCheckbox chkEvFunPubli ;
      private GXCheckbox chkEvPostulad ;
      private GXCheckbox chkavMuestratotales ;
      private GXCombobox cmbEvOFunActE ;
      private GXCombobox cmbavEstado ;
      private GXCombobox cmbavEvmetodo ;
      private GXCombobox cmbavEvocaridfiltro ;
      private GXCombobox cmbavObsevaluado ;
      private GXCombobox cmbavOrden ;
      private GXCombobox cmbavPostulados ;
      private GXCombobox dynEVODcArId ;
      private GXWebColumn GridevresultColumn ;
      private GXWebForm Form ;
      private GXWebGrid GridevresultContainer ;
      private GXWebRow GridevresultRow ;
      private GXWindow AV18Window ;
      /// <summary>
      /// The evaluated employee's addresses that S122 collects for the publication mail.
      /// </summary>
      private GxSimpleCollection<string> AV137col_FunEmail ;
      private GxSimpleCollection<string> GXt_objcol_svchar20 ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxSession AV17webSession ;
      private IGxSession AV43webSession ;
      private SdtSDTPreferenciasCorreo AV134SDTPreferenciasCorreo ;
      private bool[] H00772_A1459EvFunPubli ;
      private bool[] H00772_n1278EvOCarDesc ;
      private bool[] H00772_n1281EvOFunNom1 ;
      private bool[] H00772_n1282EvOFunNom2 ;
      private bool[] H00772_n1283EvOFunApe1 ;
      private bool[] H00772_n1284EvOFunApe2 ;
      private bool[] H00772_n1285EvRFunNom1 ;
      private bool[] H00772_n1286EvRFunNom2 ;
      private bool[] H00772_n1287EvRFunApe1 ;
      private bool[] H00772_n1288EvRFunApe2 ;
      private bool[] H00772_n1383EvOFunActE ;
      private bool[] H00772_n1452EVCFunId ;
      private bool[] H00772_n1453EVCFunNom1 ;
      private bool[] H00772_n1454EVCFunNom2 ;
      private bool[] H00772_n1455EVCFunApe1 ;
      private bool[] H00772_n1456EVCFunApe2 ;
      private bool[] H00772_n1458EvPermEdic ;
      private bool[] H00772_n1475EvFeedback ;
      private bool[] H00772_n1490EVODcArId ;
      private bool[] H00772_n1497EVODcDepId ;
      private bool[] H00774_n1278EvOCarDesc ;
      private bool[] H00775_n129TraId ;
      private bool[] H00775_n151FunFecBaja ;
      private decimal[] H00772_A1295EvCalifAEv ;
      private int[] H00772_A1265EvId ;
      private int[] H00772_A1273EvOFunId ;
      private int[] H00772_A1274EvRFunId ;
      private int[] H00772_A1452EVCFunId ;
      private int[] H00774_A1265EvId ;
      private int[] H00774_A1273EvOFunId ;
      private int[] H00774_A1274EvRFunId ;
      private int[] H00775_A81FunId ;
      private long[] H00773_AGRIDEVRESULT_nRecordCount ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// The positions already added to the position filter. Only the first AV61CantCargos entries
      /// are meaningful, and S113 keeps them distinct.
      /// </summary>
      private short[] AV54VEvOCarId ;
      private short[] H00772_A1277EvOCarId ;
      private short[] H00772_A1294EvCalifREv ;
      private short[] H00772_A1425EvPostulad ;
      private short[] H00772_A1475EvFeedback ;
      private short[] H00772_A1490EVODcArId ;
      private short[] H00772_A1497EVODcDepId ;
      private short[] H00774_A1277EvOCarId ;
      private short[] H00775_A129TraId ;
      private short[] H00775_A82FunAL ;
      private short[] H00776_A1315DCArId ;
      private short[] H00777_A1315DCArId ;
      private string[] H00772_A1278EvOCarDesc ;
      private string[] H00772_A1280EvOObs ;
      private string[] H00772_A1281EvOFunNom1 ;
      private string[] H00772_A1282EvOFunNom2 ;
      private string[] H00772_A1283EvOFunApe1 ;
      private string[] H00772_A1284EvOFunApe2 ;
      private string[] H00772_A1285EvRFunNom1 ;
      private string[] H00772_A1286EvRFunNom2 ;
      private string[] H00772_A1287EvRFunApe1 ;
      private string[] H00772_A1288EvRFunApe2 ;
      private string[] H00772_A1383EvOFunActE ;
      private string[] H00772_A1453EVCFunNom1 ;
      private string[] H00772_A1454EVCFunNom2 ;
      private string[] H00772_A1455EVCFunApe1 ;
      private string[] H00772_A1456EVCFunApe2 ;
      private string[] H00772_A1458EvPermEdic ;
      private string[] H00774_A1278EvOCarDesc ;
      private string[] H00776_A1316DCArDesc ;
      private string[] H00777_A1316DCArDesc ;
   }
}

/*
 * Decides which of seven tab sections a page shows, using single characters at positions 101 to
 * 108 of the permission string AV13SdtGlobal.gxTpr_Permisos. S112 works in two passes. The first
 * pass walks the sections in fixed order, hiding the table and selector button of each section the
 * user may not open, and makes the first permitted section current while AV8tabActual is still 0.
 * The second pass branches on AV8tabActual: it highlights that tab's button, shows its table and
 * hides the other six, and for tabs 1 and 2 it loads embedded web components keyed by A81FunId.
 * Each change is written to a field and then pushed to the client with AssignProp or AssignAttri,
 * and S122 runs last.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class ficfuncional : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Shares AV8tabActual, the visibility and style fields, and the web component fields with
      /// the rest of the partial class. A default tab is chosen only when AV8tabActual is 0 on
      /// entry, so a non-zero value set before the call is kept and drives the second pass.
      /// returnInSub is cleared first so that only S122 can set it during this run.
      /// </summary>
      protected void S112( )
      {
         /* 'VERMASDATOSLINK' Routine */
         returnInSub = false;
         // A section counts as permitted when its character is "M" or "C"; any other character
         // takes the else branch and hides the section. Later code hides the modify images when
         // the character is "C" but leaves them when it is "M".
         if ( ( StringUtil.StrCmp(StringUtil.Substring( AV13SdtGlobal.gxTpr_Permisos, 101, 1), "M") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV13SdtGlobal.gxTpr_Permisos, 101, 1), "C") == 0 ) )
         {
            // Only the first permitted section in this fixed order claims the current tab; once
            // AV8tabActual is non-zero, later sections leave it alone. Example: with 101 blank and
            // 102 "C", tab 1 is hidden and AV8tabActual becomes 2, and the checks for 104 to 108
            // then only keep or hide their own sections.
            if ( AV8tabActual == 0 )
            {
               AV8tabActual = 1;
               // Str with length 1 and no decimals writes the tab number as one digit, which
               // covers every value from 0 to 7 that this routine assigns. AssignAttri sends the
               // number to the client.
               AssignAttri("", false, "AV8tabActual", StringUtil.Str( (decimal)(AV8tabActual), 1, 0));
            }
         }
         else
         {
            // Setting the field changes only the server copy. The AssignProp call that follows
            // sends the same value as the control's Visible property, formatted by LTrimStr with
            // width 5 and no decimals. The table and its selector button are hidden together, so
            // the section can be neither seen nor opened.
            tblTabledatospersonales_Visible = 0;
            AssignProp("", false, tblTabledatospersonales_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledatospersonales_Visible), 5, 0), true);
            bttButtondatoagenerales_Visible = 0;
            AssignProp("", false, bttButtondatoagenerales_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButtondatoagenerales_Visible), 5, 0), true);
         }
         // Tab 2 is one section governed by two characters, 102 and 103. Either one being "M" or
         // "C" keeps the section. In the tab 2 branch, each character separately decides whether
         // its own component is loaded.
         if ( ( StringUtil.StrCmp(StringUtil.Substring( AV13SdtGlobal.gxTpr_Permisos, 102, 1), "M") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV13SdtGlobal.gxTpr_Permisos, 102, 1), "C") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV13SdtGlobal.gxTpr_Permisos, 103, 1), "M") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV13SdtGlobal.gxTpr_Permisos, 103, 1), "C") == 0 ) )
         {
            if ( AV8tabActual == 0 )
            {
               AV8tabActual = 2;
               AssignAttri("", false, "AV8tabActual", StringUtil.Str( (decimal)(AV8tabActual), 1, 0));
            }
         }
         else
         {
            tblTabledocufami_Visible = 0;
            AssignProp("", false, tblTabledocufami_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledocufami_Visible), 5, 0), true);
            bttButtondocfamiliares_Visible = 0;
            AssignProp("", false, bttButtondocfamiliares_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButtondocfamiliares_Visible), 5, 0), true);
         }
         if ( ( StringUtil.StrCmp(StringUtil.Substring( AV13SdtGlobal.gxTpr_Permisos, 104, 1), "M") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV13SdtGlobal.gxTpr_Permisos, 104, 1), "C") == 0 ) )
         {
            if ( AV8tabActual == 0 )
            {
               AV8tabActual = 3;
               AssignAttri("", false, "AV8tabActual", StringUtil.Str( (decimal)(AV8tabActual), 1, 0));
            }
         }
         else
         {
            tblTableeducacion_Visible = 0;
            AssignProp("", false, tblTableeducacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableeducacion_Visible), 5, 0), true);
            bttButtoneducacion_Visible = 0;
            AssignProp("", false, bttButtoneducacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButtoneducacion_Visible), 5, 0), true);
         }
         if ( ( StringUtil.StrCmp(StringUtil.Substring( AV13SdtGlobal.gxTpr_Permisos, 105, 1), "M") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV13SdtGlobal.gxTpr_Permisos, 105, 1), "C") == 0 ) )
         {
            if ( AV8tabActual == 0 )
            {
               AV8tabActual = 4;
               AssignAttri("", false, "AV8tabActual", StringUtil.Str( (decimal)(AV8tabActual), 1, 0));
            }
         }
         else
         {
            tblTablelegajo_Visible = 0;
            AssignProp("", false, tblTablelegajo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablelegajo_Visible), 5, 0), true);
            bttButtonlegajo_Visible = 0;
            AssignProp("", false, bttButtonlegajo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButtonlegajo_Visible), 5, 0), true);
         }
         if ( ( StringUtil.StrCmp(StringUtil.Substring( AV13SdtGlobal.gxTpr_Permisos, 106, 1), "M") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV13SdtGlobal.gxTpr_Permisos, 106, 1), "C") == 0 ) )
         {
            if ( AV8tabActual == 0 )
            {
               AV8tabActual = 5;
               AssignAttri("", false, "AV8tabActual", StringUtil.Str( (decimal)(AV8tabActual), 1, 0));
            }
         }
         else
         {
            tblTablecargo_Visible = 0;
            AssignProp("", false, tblTablecargo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablecargo_Visible), 5, 0), true);
            bttButtoncargo_Visible = 0;
            AssignProp("", false, bttButtoncargo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButtoncargo_Visible), 5, 0), true);
         }
         // Tab 6, at position 107, is kept only for "C". An "M" there takes the else branch and
         // hides its table and button, unlike the other sections.
         if ( StringUtil.StrCmp(StringUtil.Substring( AV13SdtGlobal.gxTpr_Permisos, 107, 1), "C") == 0 )
         {
            if ( AV8tabActual == 0 )
            {
               AV8tabActual = 6;
               AssignAttri("", false, "AV8tabActual", StringUtil.Str( (decimal)(AV8tabActual), 1, 0));
            }
         }
         else
         {
            tblTableformulario3100_Visible = 0;
            AssignProp("", false, tblTableformulario3100_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableformulario3100_Visible), 5, 0), true);
            bttButtonf3100_Visible = 0;
            AssignProp("", false, bttButtonf3100_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButtonf3100_Visible), 5, 0), true);
         }
         // Position 108 governs tab 7. With "C", the tab 7 branch below also hides that tab's
         // modify image.
         if ( ( StringUtil.StrCmp(StringUtil.Substring( AV13SdtGlobal.gxTpr_Permisos, 108, 1), "M") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV13SdtGlobal.gxTpr_Permisos, 108, 1), "C") == 0 ) )
         {
            if ( AV8tabActual == 0 )
            {
               AV8tabActual = 7;
               AssignAttri("", false, "AV8tabActual", StringUtil.Str( (decimal)(AV8tabActual), 1, 0));
            }
         }
         else
         {
            tblTabledatosmedicos_Visible = 0;
            AssignProp("", false, tblTabledatosmedicos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledatosmedicos_Visible), 5, 0), true);
            bttButtondatmedicos_Visible = 0;
            AssignProp("", false, bttButtondatmedicos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButtondatmedicos_Visible), 5, 0), true);
         }
         // In the second pass, the current tab decides what is drawn, whether it was set above or
         // was already set before the call. Each branch sets all seven table flags, so exactly one
         // table ends up visible whatever the first pass hid. Buttons hidden in the first pass
         // stay hidden, because no branch touches another tab's button. If AV8tabActual is still
         // 0, no section was permitted: no branch runs, and every table stays hidden from the
         // first pass.
         if ( AV8tabActual == 1 )
         {
            // The selected button is marked by a CSS class and by a fixed back colour. The packed
            // colour integer from GXUtil.RGB is formatted with width 9, rather than the width 5
            // used for the 0 and 1 visibility flags.
            bttButtondatoagenerales_Class = "ActionButtonSelected";
            AssignProp("", false, bttButtondatoagenerales_Internalname, "Class", bttButtondatoagenerales_Class, true);
            bttButtondatoagenerales_Backcolor = GXUtil.RGB( 224, 255, 255);
            AssignProp("", false, bttButtondatoagenerales_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtondatoagenerales_Backcolor), 9, 0), true);
            // Only the selected table is set to 1. The other six are set to 0 and sent even if
            // they are already hidden, so a table left visible by an earlier tab choice is cleared
            // on the client.
            tblTabledatospersonales_Visible = 1;
            AssignProp("", false, tblTabledatospersonales_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledatospersonales_Visible), 5, 0), true);
            tblTabledocufami_Visible = 0;
            AssignProp("", false, tblTabledocufami_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledocufami_Visible), 5, 0), true);
            tblTableeducacion_Visible = 0;
            AssignProp("", false, tblTableeducacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableeducacion_Visible), 5, 0), true);
            tblTablelegajo_Visible = 0;
            AssignProp("", false, tblTablelegajo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablelegajo_Visible), 5, 0), true);
            tblTablecargo_Visible = 0;
            AssignProp("", false, tblTablecargo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablecargo_Visible), 5, 0), true);
            tblTableformulario3100_Visible = 0;
            AssignProp("", false, tblTableformulario3100_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableformulario3100_Visible), 5, 0), true);
            tblTabledatosmedicos_Visible = 0;
            AssignProp("", false, tblTabledatosmedicos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledatosmedicos_Visible), 5, 0), true);
            // With "C" at 101, the user keeps the tab but loses the modify image and the photo
            // upload image; with "M" both stay visible.
            if ( StringUtil.StrCmp(StringUtil.Substring( AV13SdtGlobal.gxTpr_Permisos, 101, 1), "C") == 0 )
            {
               imgModficfun_Visible = 0;
               AssignProp("", false, imgModficfun_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgModficfun_Visible), 5, 0), true);
               imgSubirfoto_Visible = 0;
               AssignProp("", false, imgSubirfoto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgSubirfoto_Visible), 5, 0), true);
            }
            // phayatadicionales runs for the record key A81FunId, with a second argument of 0, and
            // writes its result to AV10HayAtAdicionales. Only a result of 0 hides the additional
            // attributes area; any other value loads the FunAtrValores component.
            new phayatadicionales(context ).execute( A81FunId, 0, out  AV10HayAtAdicionales) ;
            // Both tblTblatadic and tblTable9 are hidden together, and in this case the component
            // is not created or prepared at all.
            if ( AV10HayAtAdicionales == 0 )
            {
               tblTblatadic_Visible = 0;
               AssignProp("", false, tblTblatadic_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblatadic_Visible), 5, 0), true);
               tblTable9_Visible = 0;
               AssignProp("", false, tblTable9_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTable9_Visible), 5, 0), true);
            }
            else
            {
               // The same "C" rule as above, applied here to the image that edits the additional
               // attribute values.
               if ( StringUtil.StrCmp(StringUtil.Substring( AV13SdtGlobal.gxTpr_Permisos, 101, 1), "C") == 0 )
               {
                  imgModatribadic_Visible = 0;
                  AssignProp("", false, imgModatribadic_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgModatribadic_Visible), 5, 0), true);
               }
               // Web components load in a fixed order: mark as dynamically created, create if
               // needed, prepare and bind, then draw for Ajax. The flag is set first, so the Ajax
               // draw check below sees it as true on this path.
               bDynCreated_Webcfunatrvalores = true;
               // The component object is created and initialised only when the stored component
               // name differs from FunAtrValores, compared in lower case. On a repeat visit to tab
               // 1, the existing instance is reused and only prepared again.
               if ( ! ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcfunatrvalores_Component), StringUtil.Lower( "FunAtrValores")) == 0 ) )
               {
                  WebComp_Webcfunatrvalores = getWebComponent(GetType(), "GeneXus.Programs", "funatrvalores", new Object[] {context} );
                  WebComp_Webcfunatrvalores.ComponentInit();
                  WebComp_Webcfunatrvalores.Name = "FunAtrValores";
                  WebComp_Webcfunatrvalores_Component = "FunAtrValores";
               }
               // After the block above, the stored name is always FunAtrValores in some letter
               // case, so this check passes on this path. It keeps preparation from running on a
               // component that was never named.
               if ( StringUtil.Len( WebComp_Webcfunatrvalores_Component) != 0 )
               {
                  WebComp_Webcfunatrvalores.setjustcreated();
                  // componentprepare receives the control prefix W0051, an empty string, the mode
                  // "DSP", the record key A81FunId and a short 0. The same prefix forms the
                  // wrapper id gxHTMLWrpW0051 used below.
                  WebComp_Webcfunatrvalores.componentprepare(new Object[] {(String)"W0051",(String)"",(String)"DSP",A81FunId,(short)0});
                  WebComp_Webcfunatrvalores.componentbind(new Object[] {(String)"",(String)"",(String)""});
               }
               // This routine draws the component only in Ajax responses. In full Ajax mode it
               // always draws, and in an Ajax call it draws when the component was dynamically
               // created, which the flag set above ensures. Outside Ajax, nothing is drawn here.
               if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Webcfunatrvalores ) )
               {
                  // The component output is placed between start and end markers for the
                  // gxHTMLWrpW0051 element in the Ajax response.
                  context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0051"+"");
                  WebComp_Webcfunatrvalores.componentdraw();
                  context.httpAjaxContext.ajax_rspEndCmp();
               }
            }
         }
         else if ( AV8tabActual == 2 )
         {
            // Tab 2 highlights its button and shows only the documents and family table. Unlike
            // tab 1, it has no modify images to hide.
            bttButtondocfamiliares_Class = "ActionButtonSelected";
            AssignProp("", false, bttButtondocfamiliares_Internalname, "Class", bttButtondocfamiliares_Class, true);
            bttButtondocfamiliares_Backcolor = GXUtil.RGB( 224, 255, 255);
            AssignProp("", false, bttButtondocfamiliares_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtondocfamiliares_Backcolor), 9, 0), true);
            tblTabledatospersonales_Visible = 0;
            AssignProp("", false, tblTabledatospersonales_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledatospersonales_Visible), 5, 0), true);
            tblTabledocufami_Visible = 1;
            AssignProp("", false, tblTabledocufami_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledocufami_Visible), 5, 0), true);
            tblTableeducacion_Visible = 0;
            AssignProp("", false, tblTableeducacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableeducacion_Visible), 5, 0), true);
            tblTablelegajo_Visible = 0;
            AssignProp("", false, tblTablelegajo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablelegajo_Visible), 5, 0), true);
            tblTablecargo_Visible = 0;
            AssignProp("", false, tblTablecargo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablecargo_Visible), 5, 0), true);
            tblTableformulario3100_Visible = 0;
            AssignProp("", false, tblTableformulario3100_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableformulario3100_Visible), 5, 0), true);
            tblTabledatosmedicos_Visible = 0;
            AssignProp("", false, tblTabledatosmedicos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledatosmedicos_Visible), 5, 0), true);
            // Each of the two embedded components loads only if its own character permits it.
            // Example: 102 "M" and 103 blank load FunDocumentos into W0058 and skip FunFamiliares,
            // while the tab itself is still shown.
            if ( ( StringUtil.StrCmp(StringUtil.Substring( AV13SdtGlobal.gxTpr_Permisos, 102, 1), "M") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV13SdtGlobal.gxTpr_Permisos, 102, 1), "C") == 0 ) )
            {
               // The same create, prepare, bind and draw order as for FunAtrValores, using this
               // component's own flag, object and stored name.
               bDynCreated_Webcdocumentos = true;
               if ( ! ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcdocumentos_Component), StringUtil.Lower( "FunDocumentos")) == 0 ) )
               {
                  // getWebComponent finds the component by the namespace GeneXus.Programs and the
                  // program name fundocumentos, passing this page's context. ComponentInit runs
                  // before the name is stored and before the component is prepared.
                  WebComp_Webcdocumentos = getWebComponent(GetType(), "GeneXus.Programs", "fundocumentos", new Object[] {context} );
                  WebComp_Webcdocumentos.ComponentInit();
                  WebComp_Webcdocumentos.Name = "FunDocumentos";
                  WebComp_Webcdocumentos_Component = "FunDocumentos";
               }
               if ( StringUtil.Len( WebComp_Webcdocumentos_Component) != 0 )
               {
                  WebComp_Webcdocumentos.setjustcreated();
                  // FunDocumentos takes the prefix W0058, an empty string and A81FunId, with no
                  // mode argument, and its bind call takes a single empty string.
                  WebComp_Webcdocumentos.componentprepare(new Object[] {(String)"W0058",(String)"",A81FunId});
                  WebComp_Webcdocumentos.componentbind(new Object[] {(String)""});
               }
               if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Webcdocumentos ) )
               {
                  // The output goes into the gxHTMLWrpW0058 wrapper, which matches the prefix
                  // passed to componentprepare above.
                  context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0058"+"");
                  WebComp_Webcdocumentos.componentdraw();
                  context.httpAjaxContext.ajax_rspEndCmp();
               }
            }
            // The same pattern for FunFamiliares, gated on position 103 and drawn into the W0061
            // wrapper. Its flag, object and stored name are separate fields, so both components
            // can be loaded in the same response.
            if ( ( StringUtil.StrCmp(StringUtil.Substring( AV13SdtGlobal.gxTpr_Permisos, 103, 1), "M") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV13SdtGlobal.gxTpr_Permisos, 103, 1), "C") == 0 ) )
            {
               bDynCreated_Webcfamiliares = true;
               if ( ! ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcfamiliares_Component), StringUtil.Lower( "FunFamiliares")) == 0 ) )
               {
                  WebComp_Webcfamiliares = getWebComponent(GetType(), "GeneXus.Programs", "funfamiliares", new Object[] {context} );
                  WebComp_Webcfamiliares.ComponentInit();
                  WebComp_Webcfamiliares.Name = "FunFamiliares";
                  WebComp_Webcfamiliares_Component = "FunFamiliares";
               }
               if ( StringUtil.Len( WebComp_Webcfamiliares_Component) != 0 )
               {
                  WebComp_Webcfamiliares.setjustcreated();
                  // FunFamiliares is prepared with the prefix W0061, an empty string and A81FunId,
                  // the same argument shape as FunDocumentos.
                  WebComp_Webcfamiliares.componentprepare(new Object[] {(String)"W0061",(String)"",A81FunId});
                  WebComp_Webcfamiliares.componentbind(new Object[] {(String)""});
               }
               if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Webcfamiliares ) )
               {
                  context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0061"+"");
                  WebComp_Webcfamiliares.componentdraw();
                  context.httpAjaxContext.ajax_rspEndCmp();
               }
            }
         }
         else if ( AV8tabActual == 3 )
         {
            // Tabs 3 to 6 only change the button styling and the table visibility. They load no
            // components and hide no images, so their branches differ only in which button is
            // styled and which table flag is 1.
            bttButtoneducacion_Class = "ActionButtonSelected";
            AssignProp("", false, bttButtoneducacion_Internalname, "Class", bttButtoneducacion_Class, true);
            bttButtoneducacion_Backcolor = GXUtil.RGB( 224, 255, 255);
            AssignProp("", false, bttButtoneducacion_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtoneducacion_Backcolor), 9, 0), true);
            tblTabledatospersonales_Visible = 0;
            AssignProp("", false, tblTabledatospersonales_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledatospersonales_Visible), 5, 0), true);
            tblTabledocufami_Visible = 0;
            AssignProp("", false, tblTabledocufami_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledocufami_Visible), 5, 0), true);
            tblTableeducacion_Visible = 1;
            AssignProp("", false, tblTableeducacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableeducacion_Visible), 5, 0), true);
            tblTablelegajo_Visible = 0;
            AssignProp("", false, tblTablelegajo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablelegajo_Visible), 5, 0), true);
            tblTablecargo_Visible = 0;
            AssignProp("", false, tblTablecargo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablecargo_Visible), 5, 0), true);
            tblTableformulario3100_Visible = 0;
            AssignProp("", false, tblTableformulario3100_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableformulario3100_Visible), 5, 0), true);
            tblTabledatosmedicos_Visible = 0;
            AssignProp("", false, tblTabledatosmedicos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledatosmedicos_Visible), 5, 0), true);
         }
         else if ( AV8tabActual == 4 )
         {
            bttButtonlegajo_Class = "ActionButtonSelected";
            AssignProp("", false, bttButtonlegajo_Internalname, "Class", bttButtonlegajo_Class, true);
            bttButtonlegajo_Backcolor = GXUtil.RGB( 224, 255, 255);
            AssignProp("", false, bttButtonlegajo_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonlegajo_Backcolor), 9, 0), true);
            tblTabledatospersonales_Visible = 0;
            AssignProp("", false, tblTabledatospersonales_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledatospersonales_Visible), 5, 0), true);
            tblTabledocufami_Visible = 0;
            AssignProp("", false, tblTabledocufami_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledocufami_Visible), 5, 0), true);
            tblTableeducacion_Visible = 0;
            AssignProp("", false, tblTableeducacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableeducacion_Visible), 5, 0), true);
            tblTablelegajo_Visible = 1;
            AssignProp("", false, tblTablelegajo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablelegajo_Visible), 5, 0), true);
            tblTablecargo_Visible = 0;
            AssignProp("", false, tblTablecargo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablecargo_Visible), 5, 0), true);
            tblTableformulario3100_Visible = 0;
            AssignProp("", false, tblTableformulario3100_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableformulario3100_Visible), 5, 0), true);
            tblTabledatosmedicos_Visible = 0;
            AssignProp("", false, tblTabledatosmedicos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledatosmedicos_Visible), 5, 0), true);
         }
         else if ( AV8tabActual == 5 )
         {
            bttButtoncargo_Class = "ActionButtonSelected";
            AssignProp("", false, bttButtoncargo_Internalname, "Class", bttButtoncargo_Class, true);
            bttButtoncargo_Backcolor = GXUtil.RGB( 224, 255, 255);
            AssignProp("", false, bttButtoncargo_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtoncargo_Backcolor), 9, 0), true);
            tblTabledatospersonales_Visible = 0;
            AssignProp("", false, tblTabledatospersonales_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledatospersonales_Visible), 5, 0), true);
            tblTabledocufami_Visible = 0;
            AssignProp("", false, tblTabledocufami_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledocufami_Visible), 5, 0), true);
            tblTableeducacion_Visible = 0;
            AssignProp("", false, tblTableeducacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableeducacion_Visible), 5, 0), true);
            tblTablelegajo_Visible = 0;
            AssignProp("", false, tblTablelegajo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablelegajo_Visible), 5, 0), true);
            tblTablecargo_Visible = 1;
            AssignProp("", false, tblTablecargo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablecargo_Visible), 5, 0), true);
            tblTableformulario3100_Visible = 0;
            AssignProp("", false, tblTableformulario3100_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableformulario3100_Visible), 5, 0), true);
            tblTabledatosmedicos_Visible = 0;
            AssignProp("", false, tblTabledatosmedicos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledatosmedicos_Visible), 5, 0), true);
         }
         else if ( AV8tabActual == 6 )
         {
            // Tab 6 can only be current through the "C" rule at position 107 in the first pass, or
            // through a value set before the call.
            bttButtonf3100_Class = "ActionButtonSelected";
            AssignProp("", false, bttButtonf3100_Internalname, "Class", bttButtonf3100_Class, true);
            bttButtonf3100_Backcolor = GXUtil.RGB( 224, 255, 255);
            AssignProp("", false, bttButtonf3100_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtonf3100_Backcolor), 9, 0), true);
            tblTabledatospersonales_Visible = 0;
            AssignProp("", false, tblTabledatospersonales_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledatospersonales_Visible), 5, 0), true);
            tblTabledocufami_Visible = 0;
            AssignProp("", false, tblTabledocufami_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledocufami_Visible), 5, 0), true);
            tblTableeducacion_Visible = 0;
            AssignProp("", false, tblTableeducacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableeducacion_Visible), 5, 0), true);
            tblTablelegajo_Visible = 0;
            AssignProp("", false, tblTablelegajo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablelegajo_Visible), 5, 0), true);
            tblTablecargo_Visible = 0;
            AssignProp("", false, tblTablecargo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablecargo_Visible), 5, 0), true);
            tblTableformulario3100_Visible = 1;
            AssignProp("", false, tblTableformulario3100_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableformulario3100_Visible), 5, 0), true);
            tblTabledatosmedicos_Visible = 0;
            AssignProp("", false, tblTabledatosmedicos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledatosmedicos_Visible), 5, 0), true);
         }
         else if ( AV8tabActual == 7 )
         {
            // Tab 7 repeats the visibility pattern for the medical data table, then applies the
            // "C" rule to its own modify image.
            bttButtondatmedicos_Class = "ActionButtonSelected";
            AssignProp("", false, bttButtondatmedicos_Internalname, "Class", bttButtondatmedicos_Class, true);
            bttButtondatmedicos_Backcolor = GXUtil.RGB( 224, 255, 255);
            AssignProp("", false, bttButtondatmedicos_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(bttButtondatmedicos_Backcolor), 9, 0), true);
            tblTabledatospersonales_Visible = 0;
            AssignProp("", false, tblTabledatospersonales_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledatospersonales_Visible), 5, 0), true);
            tblTabledocufami_Visible = 0;
            AssignProp("", false, tblTabledocufami_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledocufami_Visible), 5, 0), true);
            tblTableeducacion_Visible = 0;
            AssignProp("", false, tblTableeducacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableeducacion_Visible), 5, 0), true);
            tblTablelegajo_Visible = 0;
            AssignProp("", false, tblTablelegajo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablelegajo_Visible), 5, 0), true);
            tblTablecargo_Visible = 0;
            AssignProp("", false, tblTablecargo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablecargo_Visible), 5, 0), true);
            tblTableformulario3100_Visible = 0;
            AssignProp("", false, tblTableformulario3100_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableformulario3100_Visible), 5, 0), true);
            tblTabledatosmedicos_Visible = 1;
            AssignProp("", false, tblTabledatosmedicos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledatosmedicos_Visible), 5, 0), true);
            // Position 108 is read again here: a "C" hides imgModdatmed, while an "M" leaves it
            // visible.
            if ( StringUtil.StrCmp(StringUtil.Substring( AV13SdtGlobal.gxTpr_Permisos, 108, 1), "C") == 0 )
            {
               imgModdatmed_Visible = 0;
               AssignProp("", false, imgModdatmed_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgModdatmed_Visible), 5, 0), true);
            }
         }
         // S122 runs after every path, including the case where no tab is current. Because
         // returnInSub was cleared at the start, this check reflects only what S122 set.
         S122 ();
         if (returnInSub) return;
      }
   }
}

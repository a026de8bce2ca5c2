/*
 * Sets up the look of the funcionario record page ("Ficha funcional") and its starting state.
 * define_styles adds the theme stylesheet and creates any nested web components that have no
 * recorded name yet, then asks each one to emit its theme styles. It then registers the form's
 * script sources, switching output on for SPA requests and restoring the earlier state afterwards.
 * initialize_properties first binds every control to its internal name through
 * init_default_properties, then sets visibility, button classes, captions and form defaults. The
 * component objects and their name strings are fields of the partial class, so other parts of it
 * see what this code creates.
 */
using System;
using GeneXus;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class ficfuncional : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Nested components are handled one at a time, in a fixed order. Each one whose name string
      /// is empty gets created, initialised and named before it is themed. The funatrvalores,
      /// documentos and familiares components are never created here. They are themed only when
      /// other code has already created them and given them a non-empty name.
      /// </summary>
      protected void define_styles( )
      {
         // The cache-invalidation token goes into the query string. When the token changes, the
         // stylesheet URL changes with it, so browsers fetch the sheet again.
         base.AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // An empty name string marks a component that has not been created yet. Setting the name
         // at the end of this block stops a later call from building a second instance and
         // replacing the first.
         if ( StringUtil.StrCmp(WebComp_Webcfundatpers_Component, "") == 0 )
         {
            WebComp_Webcfundatpers = GXHttpHandler.getWebComponent(GetType(), "GeneXus.Programs", "fundatpers", new Object[] {context});
            WebComp_Webcfundatpers.ComponentInit();
            WebComp_Webcfundatpers.Name = "FunDatPers";
            WebComp_Webcfundatpers_Component = "FunDatPers";
         }
         // The null guard matters when the name string was set elsewhere while the object stayed
         // null. Without it, componentthemes would be called on nothing.
         if ( WebComp_Webcfundatpers != null )
         {
            WebComp_Webcfundatpers.componentthemes();
         }
         // Two conditions are required here: a non-null object and a non-empty name. If either is
         // missing, the component adds no styles, because this method has no code to create it.
         if ( WebComp_Webcfunatrvalores != null )
         {
            if ( StringUtil.Len( WebComp_Webcfunatrvalores_Component) != 0 )
            {
               WebComp_Webcfunatrvalores.componentthemes();
            }
         }
         if ( WebComp_Webcdocumentos != null )
         {
            if ( StringUtil.Len( WebComp_Webcdocumentos_Component) != 0 )
            {
               WebComp_Webcdocumentos.componentthemes();
            }
         }
         if ( WebComp_Webcfamiliares != null )
         {
            if ( StringUtil.Len( WebComp_Webcfamiliares_Component) != 0 )
            {
               WebComp_Webcfamiliares.componentthemes();
            }
         }
         // This block follows the same create-then-theme pattern as FunDatPers. The Name property
         // and the _Component field always receive the same string, so the emptiness test above
         // stays in step with the object.
         if ( StringUtil.StrCmp(WebComp_Webeduformal_Component, "") == 0 )
         {
            WebComp_Webeduformal = GXHttpHandler.getWebComponent(GetType(), "GeneXus.Programs", "funeduformal", new Object[] {context});
            WebComp_Webeduformal.ComponentInit();
            WebComp_Webeduformal.Name = "FunEduFormal";
            WebComp_Webeduformal_Component = "FunEduFormal";
         }
         if ( WebComp_Webeduformal != null )
         {
            WebComp_Webeduformal.componentthemes();
         }
         if ( StringUtil.StrCmp(WebComp_Webedunoformal_Component, "") == 0 )
         {
            WebComp_Webedunoformal = GXHttpHandler.getWebComponent(GetType(), "GeneXus.Programs", "funedunoformal", new Object[] {context});
            WebComp_Webedunoformal.ComponentInit();
            WebComp_Webedunoformal.Name = "FunEduNoFormal";
            WebComp_Webedunoformal_Component = "FunEduNoFormal";
         }
         if ( WebComp_Webedunoformal != null )
         {
            WebComp_Webedunoformal.componentthemes();
         }
         if ( StringUtil.StrCmp(WebComp_Webeduplancapa_Component, "") == 0 )
         {
            // The program id carries a dotted prefix. The identical dotted string is then used as
            // both Name and _Component, keeping the two in step as in the other blocks.
            WebComp_Webeduplancapa = GXHttpHandler.getWebComponent(GetType(), "GeneXus.Programs", "plancapacitacion.funeduplancapa", new Object[] {context});
            WebComp_Webeduplancapa.ComponentInit();
            WebComp_Webeduplancapa.Name = "PlanCapacitacion.FunEduPlanCapa";
            WebComp_Webeduplancapa_Component = "PlanCapacitacion.FunEduPlanCapa";
         }
         if ( WebComp_Webeduplancapa != null )
         {
            WebComp_Webeduplancapa.componentthemes();
         }
         if ( StringUtil.StrCmp(WebComp_Webeduidiomas_Component, "") == 0 )
         {
            WebComp_Webeduidiomas = GXHttpHandler.getWebComponent(GetType(), "GeneXus.Programs", "funeduidiomas", new Object[] {context});
            WebComp_Webeduidiomas.ComponentInit();
            WebComp_Webeduidiomas.Name = "FunEduIdiomas";
            WebComp_Webeduidiomas_Component = "FunEduIdiomas";
         }
         if ( WebComp_Webeduidiomas != null )
         {
            WebComp_Webeduidiomas.componentthemes();
         }
         if ( StringUtil.StrCmp(WebComp_Webadj_Component, "") == 0 )
         {
            WebComp_Webadj = GXHttpHandler.getWebComponent(GetType(), "GeneXus.Programs", "funeduadjuntos", new Object[] {context});
            WebComp_Webadj.ComponentInit();
            WebComp_Webadj.Name = "FunEduAdjuntos";
            WebComp_Webadj_Component = "FunEduAdjuntos";
         }
         if ( WebComp_Webadj != null )
         {
            WebComp_Webadj.componentthemes();
         }
         if ( StringUtil.StrCmp(WebComp_Webclegajo_Component, "") == 0 )
         {
            WebComp_Webclegajo = GXHttpHandler.getWebComponent(GetType(), "GeneXus.Programs", "funlegajo", new Object[] {context});
            WebComp_Webclegajo.ComponentInit();
            WebComp_Webclegajo.Name = "FunLegajo";
            WebComp_Webclegajo_Component = "FunLegajo";
         }
         if ( WebComp_Webclegajo != null )
         {
            WebComp_Webclegajo.componentthemes();
         }
         if ( StringUtil.StrCmp(WebComp_Webcfundatlab_Component, "") == 0 )
         {
            WebComp_Webcfundatlab = GXHttpHandler.getWebComponent(GetType(), "GeneXus.Programs", "fundatoslaborables", new Object[] {context});
            WebComp_Webcfundatlab.ComponentInit();
            WebComp_Webcfundatlab.Name = "FunDatosLaborables";
            WebComp_Webcfundatlab_Component = "FunDatosLaborables";
         }
         if ( WebComp_Webcfundatlab != null )
         {
            WebComp_Webcfundatlab.componentthemes();
         }
         if ( StringUtil.StrCmp(WebComp_Webcfunform3100_Component, "") == 0 )
         {
            WebComp_Webcfunform3100 = GXHttpHandler.getWebComponent(GetType(), "GeneXus.Programs", "funform3100", new Object[] {context});
            WebComp_Webcfunform3100.ComponentInit();
            WebComp_Webcfunform3100.Name = "FunForm3100";
            WebComp_Webcfunform3100_Component = "FunForm3100";
         }
         if ( WebComp_Webcfunform3100 != null )
         {
            WebComp_Webcfunform3100.componentthemes();
         }
         if ( StringUtil.StrCmp(WebComp_Webfunmedafil_Component, "") == 0 )
         {
            WebComp_Webfunmedafil = GXHttpHandler.getWebComponent(GetType(), "GeneXus.Programs", "funmedafiliacion", new Object[] {context});
            WebComp_Webfunmedafil.ComponentInit();
            WebComp_Webfunmedafil.Name = "FunMedAfiliacion";
            WebComp_Webfunmedafil_Component = "FunMedAfiliacion";
         }
         if ( WebComp_Webfunmedafil != null )
         {
            WebComp_Webfunmedafil.componentthemes();
         }
         if ( StringUtil.StrCmp(WebComp_Webzaldevan2_Component, "") == 0 )
         {
            WebComp_Webzaldevan2 = GXHttpHandler.getWebComponent(GetType(), "GeneXus.Programs", "zaldevan", new Object[] {context});
            WebComp_Webzaldevan2.ComponentInit();
            WebComp_Webzaldevan2.Name = "ZaldeVan";
            WebComp_Webzaldevan2_Component = "ZaldeVan";
         }
         if ( WebComp_Webzaldevan2 != null )
         {
            WebComp_Webzaldevan2.componentthemes();
         }
         if ( StringUtil.StrCmp(WebComp_Webfunmedant_Component, "") == 0 )
         {
            WebComp_Webfunmedant = GXHttpHandler.getWebComponent(GetType(), "GeneXus.Programs", "funmedantecedentes", new Object[] {context});
            WebComp_Webfunmedant.ComponentInit();
            WebComp_Webfunmedant.Name = "FunMedAntecedentes";
            WebComp_Webfunmedant_Component = "FunMedAntecedentes";
         }
         if ( WebComp_Webfunmedant != null )
         {
            WebComp_Webfunmedant.componentthemes();
         }
         // The current output state is saved before the script loop. On an SPA request, output is
         // forced on so the script registrations reach the response, and the saved flag lets the
         // end of the method switch it back only if it had been off.
         bool bToggleJsOutput = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         // Jscriptsrc is walked with 1-based indexing, from 1 up to and including Count. If the
         // list is empty, no script is added. For example, a Count of 2 adds items 1 and 2.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Each entry is right-trimmed, so trailing spaces stored in the collection do not end
            // up in the script URL. All of these scripts get the same fixed query string.
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?20255211548958", true, true);
            idxLst = (int)(idxLst+1);
         }
         // Output is turned off only when it was off before and this is an SPA request. A non-SPA
         // request never had its output state changed, so nothing is restored.
         if ( ! bToggleJsOutput )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      /// <summary>
      /// The messages script uses the cache-invalidation token, so its URL follows the token. The
      /// page's own script uses a fixed query string instead, so its URL changes only when that
      /// literal is edited.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("ficfuncional.js", "?20255211548958", false, true);
      }

      protected void init_web_controls( )
      {
      }

      /// <summary>
      /// Each control field gets the internal name that the rest of the class uses to address it.
      /// initialize_properties calls this before setting any other property. Editing one of these
      /// strings changes how the control is identified everywhere those fields are read.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTbnombre_Internalname = "TBNOMBRE";
         imgDocumentos_Internalname = "DOCUMENTOS";
         imgImgimprimir_Internalname = "IMGIMPRIMIR";
         bttButtondatoagenerales_Internalname = "BUTTONDATOAGENERALES";
         bttButtondocfamiliares_Internalname = "BUTTONDOCFAMILIARES";
         bttButtoneducacion_Internalname = "BUTTONEDUCACION";
         bttButtonlegajo_Internalname = "BUTTONLEGAJO";
         bttButtoncargo_Internalname = "BUTTONCARGO";
         bttButtonf3100_Internalname = "BUTTONF3100";
         bttButtondatmedicos_Internalname = "BUTTONDATMEDICOS";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         imgModficfun_Internalname = "MODFICFUN";
         imgSubirfoto_Internalname = "SUBIRFOTO";
         lblJs_Internalname = "JS";
         tblTable6_Internalname = "TABLE6";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         imgModatribadic_Internalname = "MODATRIBADIC";
         tblTable9_Internalname = "TABLE9";
         tblTblatadic_Internalname = "TBLATADIC";
         tblTabledatospersonales_Internalname = "TABLEDATOSPERSONALES";
         tblTabledocufami_Internalname = "TABLEDOCUFAMI";
         divSection1_Internalname = "SECTION1";
         divSection3_Internalname = "SECTION3";
         tblTableeducacion_Internalname = "TABLEEDUCACION";
         tblTablelegajo_Internalname = "TABLELEGAJO";
         tblTablecargo_Internalname = "TABLECARGO";
         tblTableformulario3100_Internalname = "TABLEFORMULARIO3100";
         imgModdatmed_Internalname = "MODDATMED";
         tblTable7_Internalname = "TABLE7";
         tblTabledatosmedicos_Internalname = "TABLEDATOSMEDICOS";
         tblTable2_Internalname = "TABLE2";
         tblTable1_Internalname = "TABLE1";
         tblTablemain_Internalname = "TABLEMAIN";
         edtavRetorno_Internalname = "vRETORNO";
         edtavRutafotos_Internalname = "vRUTAFOTOS";
         edtavTabactual_Internalname = "vTABACTUAL";
         edtavArchupload_Internalname = "vARCHUPLOAD";
         edtavSelect_Internalname = "vSELECT";
         edtavErrordocumentos_Internalname = "vERRORDOCUMENTOS";
         tblOcultas_Internalname = "OCULTAS";
         // The form itself is named last. Its name is independent of the control names above.
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// The "Humano" theme is set as the default before anything else. On SPA requests, JS output
      /// is suppressed while the defaults are applied and switched on again at the end. Unlike
      /// define_styles, this method re-enables output unconditionally rather than restoring a saved
      /// state.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // This call must come first so every control has its internal name before any visibility
         // or style value is assigned.
         init_default_properties( )
         ;
         // Every image, button and table starts visible with a value of 1. Any hiding has to
         // happen in code that runs after this method.
         imgModatribadic_Visible = 1;
         imgSubirfoto_Visible = 1;
         imgModficfun_Visible = 1;
         imgModdatmed_Visible = 1;
         bttButtondatmedicos_Visible = 1;
         bttButtonf3100_Visible = 1;
         bttButtoncargo_Visible = 1;
         bttButtonlegajo_Visible = 1;
         bttButtoneducacion_Visible = 1;
         bttButtondocfamiliares_Visible = 1;
         bttButtondatoagenerales_Visible = 1;
         // Empty link, link target and Jsonclick strings mean the print image and the two edit
         // fields start with no link and no client click handler.
         imgImgimprimir_Linktarget = "";
         imgImgimprimir_Link = "";
         edtavTabactual_Jsonclick = "";
         edtavRetorno_Jsonclick = "";
         tblTable9_Visible = 1;
         tblTblatadic_Visible = 1;
         tblTabledatosmedicos_Visible = 1;
         tblTableformulario3100_Visible = 1;
         tblTablecargo_Visible = 1;
         tblTablelegajo_Visible = 1;
         tblTableeducacion_Visible = 1;
         tblTabledocufami_Visible = 1;
         tblTabledatospersonales_Visible = 1;
         // All seven section buttons start with the same background colour and the
         // ActionButtonDisabled class. None of them stands out from the others until other code
         // changes one.
         bttButtondatmedicos_Backcolor = 0x9ED6FF;
         bttButtondatmedicos_Class = "ActionButtonDisabled";
         bttButtonf3100_Backcolor = 0x9ED6FF;
         bttButtonf3100_Class = "ActionButtonDisabled";
         bttButtoncargo_Backcolor = 0x9ED6FF;
         bttButtoncargo_Class = "ActionButtonDisabled";
         bttButtonlegajo_Backcolor = 0x9ED6FF;
         bttButtonlegajo_Class = "ActionButtonDisabled";
         bttButtoneducacion_Backcolor = 0x9ED6FF;
         bttButtoneducacion_Class = "ActionButtonDisabled";
         bttButtondocfamiliares_Backcolor = 0x9ED6FF;
         bttButtondocfamiliares_Class = "ActionButtonDisabled";
         bttButtondatoagenerales_Backcolor = 0x9ED6FF;
         bttButtondatoagenerales_Class = "ActionButtonDisabled";
         // These captions are only initial values. Any code that changes them must run after this
         // method, or it will be overwritten.
         lblTbnombre_Caption = "Funcionario";
         lblJs_Caption = "JS";
         tblOcultas_Visible = 1;
         // The form starts with no extra header HTML and no background image. Its text and
         // background colours are given as integer colour values.
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = 0xFFFFFF;
         Form.Caption = "Ficha funcional";
         // The message list display mode is fixed at 1 for the whole page before any messages are
         // added.
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Returning true unconditionally means the base class treats this page as accepting ajax
      /// events on every request.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// The "Warn" string is handed to the base class, which uses it to decide how an ajax call
      /// that finds the session expired is handled.
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }
   }
}

/*
 * Serves and draws a web form whose fields are bound to one text combo and four numeric dynamic
 * lists. webExecute sets up the object once, initializes the environment and transaction, then
 * loads the appmasterpage master, hands it this data area and runs it. For ajax requests it then
 * appends either the JSON response or a redirect. Draw skips its work when a redirect is pending;
 * otherwise it prepares buttons, captions and controls, and fix_multi_value_controls then snaps
 * each list-bound attribute to a value its control accepts.
 */
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Application;
using GeneXus.Metadata;
using System;
using System.Web.SessionState;

namespace GeneXus.Programs
{
   public partial class dcreqidiomas : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void Draw( )
      {
         // On ajax requests output is turned off before drawing, so control setup still runs but
         // its markup is not written.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Order matters: fix_multi_value_controls runs after DrawControls, so list values are
            // checked against controls that are already prepared.
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
      }

      public override void webExecute( )
      {
         // The guard makes createObjects and initialize run only on the first call for this
         // instance.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         INITTRN( ) ;
         // The master page is built only when no web error occurred and the call is not in ajax
         // call mode.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               // Output is turned back on after the master page runs, so the JSON or redirect
               // commands below reach the client.
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // Without a pending redirect the JSON response is appended; with one, headers are
               // rendered and the client is sent to wjLoc through ajax commands.
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // cleanup runs on every path, including after errors.
         cleanup();
      }

      protected void fix_multi_value_controls( )
      {
         // When the combo has no items, the attribute keeps its current value.
         if ( cmbDCEdIdiRD.ItemCount > 0 )
         {
            A1354DCEdIdiRD = cmbDCEdIdiRD.getValidValue(A1354DCEdIdiRD);
            AssignAttri("", false, "A1354DCEdIdiRD", A1354DCEdIdiRD);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbDCEdIdiRD.CurrentValue = StringUtil.RTrim( A1354DCEdIdiRD);
            AssignProp("", false, cmbDCEdIdiRD_Internalname, "Values", cmbDCEdIdiRD.ToJavascriptSource(), true);
         }
         if ( dynDCEdIdiLee.ItemCount > 0 )
         {
            // The short is formatted as text of width 2, checked by getValidValue, then parsed
            // back using "." as the decimal separator; a value of 5 goes through as "5" and comes
            // back as 5.
            A1344DCEdIdiLee = (short)(NumberUtil.Val( dynDCEdIdiLee.getValidValue(StringUtil.Trim(StringUtil.Str( (decimal)(A1344DCEdIdiLee), 2, 0))), "."));
            AssignAttri("", false, "A1344DCEdIdiLee", StringUtil.LTrimStr( (decimal)(A1344DCEdIdiLee), 2, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            dynDCEdIdiLee.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1344DCEdIdiLee), 2, 0));
            AssignProp("", false, dynDCEdIdiLee_Internalname, "Values", dynDCEdIdiLee.ToJavascriptSource(), true);
         }
         if ( dynDCEdIdiHab.ItemCount > 0 )
         {
            A1346DCEdIdiHab = (short)(NumberUtil.Val( dynDCEdIdiHab.getValidValue(StringUtil.Trim(StringUtil.Str( (decimal)(A1346DCEdIdiHab), 2, 0))), "."));
            AssignAttri("", false, "A1346DCEdIdiHab", StringUtil.LTrimStr( (decimal)(A1346DCEdIdiHab), 2, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            dynDCEdIdiHab.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1346DCEdIdiHab), 2, 0));
            AssignProp("", false, dynDCEdIdiHab_Internalname, "Values", dynDCEdIdiHab.ToJavascriptSource(), true);
         }
         if ( dynDCEdIdiEsc.ItemCount > 0 )
         {
            A1348DCEdIdiEsc = (short)(NumberUtil.Val( dynDCEdIdiEsc.getValidValue(StringUtil.Trim(StringUtil.Str( (decimal)(A1348DCEdIdiEsc), 2, 0))), "."));
            AssignAttri("", false, "A1348DCEdIdiEsc", StringUtil.LTrimStr( (decimal)(A1348DCEdIdiEsc), 2, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            dynDCEdIdiEsc.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1348DCEdIdiEsc), 2, 0));
            AssignProp("", false, dynDCEdIdiEsc_Internalname, "Values", dynDCEdIdiEsc.ToJavascriptSource(), true);
         }
         if ( dynDCArId.ItemCount > 0 )
         {
            // Same round trip as above, but with width 4.
            A1315DCArId = (short)(NumberUtil.Val( dynDCArId.getValidValue(StringUtil.Trim(StringUtil.Str( (decimal)(A1315DCArId), 4, 0))), "."));
            AssignAttri("", false, "A1315DCArId", StringUtil.LTrimStr( (decimal)(A1315DCArId), 4, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            dynDCArId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0));
            AssignProp("", false, dynDCArId_Internalname, "Values", dynDCArId.ToJavascriptSource(), true);
         }
      }
   }
}

/*
 * Builds and styles one web component that shows three data grids (GRIDCONYUGE, GRIDODEDUC,
 * GRIDATMEDIC) and a vFECPRES combo, all named with sPrefix so the control ids differ between
 * instances. initialize_properties must run before rendering. It first builds every control's
 * internal name, then sets the defaults that sendrow_604 reads: grid CSS class, Backcolorstyle and
 * the disabled state of computed columns. sendrow_604 emits one GRIDCONYUGE row at a time. It
 * picks the row class and colour, writes raw table markup only when the container is wrapped, adds
 * nine column descriptors, then moves the shared row index nGXsfl_60_idx forward.
 * InitializeDynEvents tells the client which handler serves each Ajax event and which values
 * travel with it, and cleanup releases output and database resources at the end.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.WebComponents;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace GeneXus.Programs
{
   public partial class funform3100 : GXWebComponent, IRequiresSessionState
   {
      protected void sendrow_604( )
      {
         // Sets up the per-row control properties for the current nGXsfl_60_idx before the row is
         // built. The same call runs again at the end, after the index moves forward, so the next
         // row starts from the new index.
         SubsflControlProps_604( ) ;
         WB380( ) ;
         // Each call builds a fresh row object tied to the grid container; columns are added to it
         // below, and it joins the container only at AddRow.
         GridconyugeRow = GXWebRow.GetNew(context,GridconyugeContainer);
         // Backcolorstyle chooses how the row is styled. initialize_properties sets it to 3, so
         // the alternating "Table Style" branch is the usual path. A value outside 0 to 3 changes
         // nothing here, so Backstyle, Backcolor and Linesclass keep whatever the previous row
         // left in them.
         if ( subGridconyuge_Backcolorstyle == 0 )
         {
            /* None Style */
            subGridconyuge_Backstyle = 0;
            // Linesclass is set only when the grid has a CSS class. With the default class
            // "WorkWith", this branch yields "WorkWithOdd" for every row.
            if ( StringUtil.StrCmp(subGridconyuge_Class, "") != 0 )
            {
               subGridconyuge_Linesclass = subGridconyuge_Class+"Odd";
            }
         }
         else if ( subGridconyuge_Backcolorstyle == 1 )
         {
            /* Uniform Style */
            subGridconyuge_Backstyle = 0;
            // Uniform style gives every row the one colour held in Allbackcolor, plus the
            // "Uniform" class suffix.
            subGridconyuge_Backcolor = subGridconyuge_Allbackcolor;
            if ( StringUtil.StrCmp(subGridconyuge_Class, "") != 0 )
            {
               subGridconyuge_Linesclass = subGridconyuge_Class+"Uniform";
            }
         }
         else if ( subGridconyuge_Backcolorstyle == 2 )
         {
            /* Header Style */
            subGridconyuge_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridconyuge_Class, "") != 0 )
            {
               subGridconyuge_Linesclass = subGridconyuge_Class+"Odd";
            }
            subGridconyuge_Backcolor = (int)(0xFFF);
         }
         else if ( subGridconyuge_Backcolorstyle == 3 )
         {
            /* Table Style */
            subGridconyuge_Backstyle = 1;
            // Even and odd row indexes alternate the colour and the class suffix. With the class
            // "WorkWith", index 2 gives "WorkWithEven" and index 3 gives "WorkWithOdd".
            if ( ((int)((nGXsfl_60_idx) % (2))) == 0 )
            {
               subGridconyuge_Backcolor = (int)(0xE5E5E5);
               if ( StringUtil.StrCmp(subGridconyuge_Class, "") != 0 )
               {
                  subGridconyuge_Linesclass = subGridconyuge_Class+"Even";
               }
            }
            else
            {
               subGridconyuge_Backcolor = (int)(0xFFF);
               if ( StringUtil.StrCmp(subGridconyuge_Class, "") != 0 )
               {
                  subGridconyuge_Linesclass = subGridconyuge_Class+"Odd";
               }
            }
         }
         // Raw tr/td markup is written only when the container reports it is wrapped (GetWrapped()
         // == 1). Otherwise the row reaches the client only through the column properties added
         // below.
         if ( GridconyugeContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr ") ;
            context.WriteHtmlText( " class=\""+subGridconyuge_Linesclass+"\""+" style=\"\"") ;
            // The gxrow attribute carries the zero-padded string index, for example "0003" for row
            // 3, rather than the numeric one.
            context.WriteHtmlText( " gxrow=\""+sGXsfl_60_idx+"\">") ;
         }
         /* Subfile cell */
         if ( GridconyugeContainer.GetWrapped() == 1 )
         {
            // This first cell is hidden with display:none, so the D8FecPres column is present in
            // the row but not shown. The D8TlDesc and D8HlFch cells further down are hidden the
            // same way.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         // ROClassString is reassigned before each column because every AddColumnProperties call
         // reads it as one of its arguments.
         ROClassString = "Attribute";
         // The date is passed twice through the same "99/99/99" picture: once as the field value
         // and once as the displayed text.
         GridconyugeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtD8FecPres_Internalname,context.localUtil.Format(A421D8FecPres, "99/99/99"),context.localUtil.Format( A421D8FecPres, "99/99/99"),(String)"",(String)"'"+sPrefix+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtD8FecPres_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(short)0,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)8,(short)0,(short)0,(short)60,(short)1,(short)-1,(short)0,(bool)false,(String)"",(String)"right",(bool)false,(String)""});
         /* Subfile cell */
         if ( GridconyugeContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         // The numeric value is converted with NToC (length 5, no decimals, comma separator) and
         // shown through the "ZZZZ9" picture, which blanks leading zeros. For 42, the display is "
         // 42" and LTrim makes it "42". The extra inputmode/pattern attribute asks the browser for
         // a numeric keypad.
         GridconyugeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtD8DocumPai_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A422D8DocumPai), 5, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A422D8DocumPai), "ZZZZ9")),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+sPrefix+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtD8DocumPai_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"1",(short)40,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)60,(short)1,(short)-1,(short)0,(bool)false,(String)"",(String)"right",(bool)false,(String)""});
         /* Subfile cell */
         if ( GridconyugeContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         // The stored value is only right-trimmed, while the displayed text goes through the "@!"
         // picture, so the two may differ.
         GridconyugeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtD8DocumTip_Internalname,StringUtil.RTrim( A423D8DocumTip),StringUtil.RTrim( context.localUtil.Format( A423D8DocumTip, "@!")),(String)"","'"+sPrefix+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtD8DocumTip_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)32,(String)"px",(short)17,(String)"px",(short)2,(short)0,(short)0,(short)60,(short)1,(short)-1,(short)-1,(bool)false,(String)"",(String)"left",(bool)true,(String)""});
         /* Subfile cell */
         if ( GridconyugeContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         // No formatted display text is given here, unlike the date and number columns above; the
         // third element is an empty string.
         GridconyugeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtD8DocumNro_Internalname,StringUtil.RTrim( A424D8DocumNro),(String)"",(String)"","'"+sPrefix+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtD8DocumNro_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)90,(String)"px",(short)17,(String)"px",(short)16,(short)0,(short)0,(short)60,(short)1,(short)-1,(short)-1,(bool)false,(String)"",(String)"left",(bool)true,(String)""});
         /* Subfile cell */
         if ( GridconyugeContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         GridconyugeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtD8ApeNom_Internalname,StringUtil.RTrim( A429D8ApeNom),(String)"",(String)"","'"+sPrefix+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtD8ApeNom_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)185,(String)"px",(short)17,(String)"px",(short)35,(short)0,(short)0,(short)60,(short)1,(short)-1,(short)-1,(bool)false,(String)"",(String)"left",(bool)true,(String)""});
         /* Subfile cell */
         if ( GridconyugeContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         // This column shows the variable AV8D8FecDesdeE, not a table attribute. Per the
         // GRIDCONYUGE.LOAD metadata, handler E14384 fills it from D8FECDESDE. Its enabled flag
         // comes from edtavD8fecdesdee_Enabled, which initialize_properties sets to 0.
         GridconyugeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavD8fecdesdee_Internalname,StringUtil.RTrim( AV8D8FecDesdeE),(String)"",(String)"","'"+sPrefix+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtavD8fecdesdee_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavD8fecdesdee_Enabled,(short)0,(String)"text",(String)"",(short)87,(String)"px",(short)17,(String)"px",(short)7,(short)0,(short)0,(short)60,(short)1,(short)-1,(short)-1,(bool)false,(String)"",(String)"right",(bool)true,(String)""});
         /* Subfile cell */
         if ( GridconyugeContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         GridconyugeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtD8CaBajaDe_Internalname,StringUtil.RTrim( A1222D8CaBajaDe),(String)"",(String)"","'"+sPrefix+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtD8CaBajaDe_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)60,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)60,(short)1,(short)-1,(short)-1,(bool)false,(String)"",(String)"left",(bool)true,(String)""});
         /* Subfile cell */
         if ( GridconyugeContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
         }
         ROClassString = "Attribute";
         GridconyugeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtD8TlDesc_Internalname,StringUtil.RTrim( A437D8TlDesc),(String)"",(String)"","'"+sPrefix+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtD8TlDesc_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(short)0,(short)0,(String)"text",(String)"",(short)80,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)60,(short)1,(short)-1,(short)-1,(bool)false,(String)"",(String)"left",(bool)true,(String)""});
         /* Subfile cell */
         if ( GridconyugeContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         ROClassString = "Attribute";
         GridconyugeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtD8HlFch_Internalname,context.localUtil.Format(A438D8HlFch, "99/99/99"),context.localUtil.Format( A438D8HlFch, "99/99/99"),(String)"",(String)"'"+sPrefix+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtD8HlFch_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(short)0,(short)0,(String)"text",(String)"",(short)68,(String)"px",(short)17,(String)"px",(short)8,(short)0,(short)0,(short)60,(short)1,(short)-1,(short)0,(bool)false,(String)"",(String)"right",(bool)false,(String)""});
         // Runs once per row, after all columns are added and before the row joins the container.
         send_integrity_lvl_hashes384( ) ;
         GridconyugeContainer.AddRow(GridconyugeRow);
         // The index wraps back to 1 only when the grid is on its last page and the next index
         // would pass the records-per-page count. With 10 records per page and index 10, the last
         // page gives 1, and any other page gives 11.
         nGXsfl_60_idx = (short)((subGridconyuge_Islastpage==1)&&(nGXsfl_60_idx+1>subGridconyuge_fnc_Recordsperpage( )) ? 1 : nGXsfl_60_idx+1);
         // The string form is left-padded to four digits, so 11 becomes "0011". This is the value
         // written into the gxrow attribute.
         sGXsfl_60_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_60_idx), 4, 0), 4, "0");
         SubsflControlProps_604( ) ;
      }

      protected void init_web_controls( )
      {
         // The combo's name must stay "vFECPRES", because the event metadata binds AV10FecPres to
         // the field vFECPRES.
         cmbavFecpres.Name = "vFECPRES";
         cmbavFecpres.WebTags = "";
         if ( cmbavFecpres.ItemCount > 0 )
         {
         }
      }

      protected void init_default_properties( )
      {
         // Every internal name starts with sPrefix, so two instances of the component on one page
         // produce different element ids. With an empty prefix the names are the bare uppercase
         // tokens. The D9 controls belong to GRIDATMEDIC, the D10 controls to GRIDODEDUC and the
         // D8 controls to GRIDCONYUGE, as the LOAD metadata shows.
         lblTextblock1_Internalname = sPrefix+"TEXTBLOCK1";
         cmbavFecpres_Internalname = sPrefix+"vFECPRES";
         tblTable1_Internalname = sPrefix+"TABLE1";
         lblTextblock2_Internalname = sPrefix+"TEXTBLOCK2";
         edtD9FecPres_Internalname = sPrefix+"D9FECPRES";
         edtD9DocumPai_Internalname = sPrefix+"D9DOCUMPAI";
         edtD9DocumTip_Internalname = sPrefix+"D9DOCUMTIP";
         edtD9DocumNro_Internalname = sPrefix+"D9DOCUMNRO";
         edtD9ApeNom_Internalname = sPrefix+"D9APENOM";
         edtD9RelFilia_Internalname = sPrefix+"D9RELFILIA";
         edtD9CodReg_Internalname = sPrefix+"D9CODREG";
         edtD9Porcenta_Internalname = sPrefix+"D9PORCENTA";
         edtD9CodCausa_Internalname = sPrefix+"D9CODCAUSA";
         edtavD9fecdesdee_Internalname = sPrefix+"vD9FECDESDEE";
         edtD9Monto_Internalname = sPrefix+"D9MONTO";
         edtD9CaBajaDe_Internalname = sPrefix+"D9CABAJADE";
         edtD9TlDesc_Internalname = sPrefix+"D9TLDESC";
         edtD9HlFch_Internalname = sPrefix+"D9HLFCH";
         lblTextblock3_Internalname = sPrefix+"TEXTBLOCK3";
         edtD10FecPres_Internalname = sPrefix+"D10FECPRES";
         edtD10CodDedu_Internalname = sPrefix+"D10CODDEDU";
         edtD10DesDedu_Internalname = sPrefix+"D10DESDEDU";
         edtD10CatDedu_Internalname = sPrefix+"D10CATDEDU";
         edtD10Monto_Internalname = sPrefix+"D10MONTO";
         edtavD10fecdesdee_Internalname = sPrefix+"vD10FECDESDEE";
         edtavD10fechastae_Internalname = sPrefix+"vD10FECHASTAE";
         edtD10CaBajaD_Internalname = sPrefix+"D10CABAJAD";
         edtD10TlDesc_Internalname = sPrefix+"D10TLDESC";
         edtD10HlFch_Internalname = sPrefix+"D10HLFCH";
         lblTextblock4_Internalname = sPrefix+"TEXTBLOCK4";
         edtD8FecPres_Internalname = sPrefix+"D8FECPRES";
         edtD8DocumPai_Internalname = sPrefix+"D8DOCUMPAI";
         edtD8DocumTip_Internalname = sPrefix+"D8DOCUMTIP";
         edtD8DocumNro_Internalname = sPrefix+"D8DOCUMNRO";
         edtD8ApeNom_Internalname = sPrefix+"D8APENOM";
         edtavD8fecdesdee_Internalname = sPrefix+"vD8FECDESDEE";
         edtD8CaBajaDe_Internalname = sPrefix+"D8CABAJADE";
         edtD8TlDesc_Internalname = sPrefix+"D8TLDESC";
         edtD8HlFch_Internalname = sPrefix+"D8HLFCH";
         tblTblmain_Internalname = sPrefix+"TBLMAIN";
         Form.Internalname = sPrefix+"FORM";
         subGridatmedic_Internalname = sPrefix+"GRIDATMEDIC";
         subGridodeduc_Internalname = sPrefix+"GRIDODEDUC";
         subGridconyuge_Internalname = sPrefix+"GRIDCONYUGE";
      }

      public override void initialize_properties( )
      {
         // The default theme is applied only when sPrefix is empty.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("Humano");
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            // JavaScript output is turned off during property setup for SPA requests and turned
            // back on at the end under the same two conditions. The calls are paired, so moving or
            // removing one leaves output in the wrong state.
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
         }
         // Internal names are built first, before the remaining defaults are set.
         init_default_properties( ) ;
         edtD8HlFch_Jsonclick = "";
         edtD8TlDesc_Jsonclick = "";
         edtD8CaBajaDe_Jsonclick = "";
         edtavD8fecdesdee_Jsonclick = "";
         edtD8ApeNom_Jsonclick = "";
         edtD8DocumNro_Jsonclick = "";
         edtD8DocumTip_Jsonclick = "";
         edtD8DocumPai_Jsonclick = "";
         edtD8FecPres_Jsonclick = "";
         edtD10HlFch_Jsonclick = "";
         edtD10TlDesc_Jsonclick = "";
         edtD10CaBajaD_Jsonclick = "";
         edtavD10fechastae_Jsonclick = "";
         edtavD10fecdesdee_Jsonclick = "";
         edtD10Monto_Jsonclick = "";
         edtD10CatDedu_Jsonclick = "";
         edtD10DesDedu_Jsonclick = "";
         edtD10CodDedu_Jsonclick = "";
         edtD10FecPres_Jsonclick = "";
         edtD9HlFch_Jsonclick = "";
         edtD9TlDesc_Jsonclick = "";
         edtD9CaBajaDe_Jsonclick = "";
         edtD9Monto_Jsonclick = "";
         edtavD9fecdesdee_Jsonclick = "";
         edtD9CodCausa_Jsonclick = "";
         edtD9Porcenta_Jsonclick = "";
         edtD9CodReg_Jsonclick = "";
         edtD9RelFilia_Jsonclick = "";
         edtD9ApeNom_Jsonclick = "";
         edtD9DocumNro_Jsonclick = "";
         edtD9DocumTip_Jsonclick = "";
         edtD9DocumPai_Jsonclick = "";
         edtD9FecPres_Jsonclick = "";
         cmbavFecpres_Jsonclick = "";
         // The three grids get the same defaults: no collapsing or selection, an empty header and
         // the "WorkWith" class. In sendrow_604, that class becomes the prefix of each row's
         // "Odd", "Even" or "Uniform" class.
         subGridconyuge_Allowcollapsing = 0;
         subGridconyuge_Allowselection = 0;
         // Computed date columns start disabled. This flag is passed directly into the D8 column
         // descriptor in sendrow_604.
         edtavD8fecdesdee_Enabled = 0;
         subGridconyuge_Header = "";
         subGridconyuge_Class = "WorkWith";
         subGridodeduc_Allowcollapsing = 0;
         subGridodeduc_Allowselection = 0;
         edtavD10fechastae_Enabled = 0;
         edtavD10fecdesdee_Enabled = 0;
         subGridodeduc_Header = "";
         subGridodeduc_Class = "WorkWith";
         subGridatmedic_Allowcollapsing = 0;
         subGridatmedic_Allowselection = 0;
         edtavD9fecdesdee_Enabled = 0;
         subGridatmedic_Header = "";
         subGridatmedic_Class = "WorkWith";
         // Style 3 makes sendrow_604 alternate row colours and "Even"/"Odd" classes by row index.
         subGridconyuge_Backcolorstyle = 3;
         subGridodeduc_Backcolorstyle = 3;
         subGridatmedic_Backcolorstyle = 3;
         // The message list display mode is set before enableJsOutput is called again below.
         context.GX_msglist.DisplayMode = 1;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
      }

      public override bool SupportAjaxEvent()
      {
         // Returning true lets the component take part in Ajax event handling.
         return true ;
      }

      public override string AjaxOnSessionTimeout( )
      {
         // On Ajax session timeout the component answers "Warn".
         return "Warn";
      }

      public override void InitializeDynEvents( )
      {
         // Each event's metadata is sent in two pieces under the same key: first the handler and
         // input parameters, then the output parameters and the closing brace. The pieces must
         // stay in this order to form one object. REFRESH takes the paging state of all three
         // grids, the combo, AV10FecPres, A81FunId and sPrefix.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRIDATMEDIC_nFirstRecordOnPage'},{av:'GRIDATMEDIC_nEOF'},{av:'GRIDODEDUC_nFirstRecordOnPage'},{av:'GRIDODEDUC_nEOF'},{av:'GRIDCONYUGE_nFirstRecordOnPage'},{av:'GRIDCONYUGE_nEOF'},{av:'cmbavFecpres'},{av:'AV10FecPres',fld:'vFECPRES',pic:''},{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9'},{av:'sPrefix'}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         // Clicking the vFECPRES combo runs E11382 with the same inputs as REFRESH, listed in a
         // different order.
         setEventMetadata("VFECPRES.CLICK","{handler:'E11382',iparms:[{av:'GRIDATMEDIC_nFirstRecordOnPage'},{av:'GRIDATMEDIC_nEOF'},{av:'cmbavFecpres'},{av:'AV10FecPres',fld:'vFECPRES',pic:''},{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9'},{av:'sPrefix'},{av:'GRIDODEDUC_nFirstRecordOnPage'},{av:'GRIDODEDUC_nEOF'},{av:'GRIDCONYUGE_nFirstRecordOnPage'},{av:'GRIDCONYUGE_nEOF'}]");
         setEventMetadata("VFECPRES.CLICK",",oparms:[]}");
         // Each grid's LOAD event takes its stored from/to dates (picture "99/9999") and returns
         // the matching display variables (vD9…E, vD10…E, vD8…E) that fill the computed columns.
         setEventMetadata("GRIDATMEDIC.LOAD","{handler:'E13382',iparms:[{av:'A467D9FecDesde',fld:'D9FECDESDE',pic:'99/9999'}]");
         setEventMetadata("GRIDATMEDIC.LOAD",",oparms:[{av:'AV9D9FecDesdeE',fld:'vD9FECDESDEE',pic:''}]}");
         setEventMetadata("GRIDODEDUC.LOAD","{handler:'E15383',iparms:[{av:'A404D10FecDesd',fld:'D10FECDESD',pic:'99/9999'},{av:'A405D10FecHast',fld:'D10FECHAST',pic:'99/9999'}]");
         setEventMetadata("GRIDODEDUC.LOAD",",oparms:[{av:'AV6D10FecDesdeE',fld:'vD10FECDESDEE',pic:''},{av:'AV7D10FecHastaE',fld:'vD10FECHASTAE',pic:''}]}");
         setEventMetadata("GRIDCONYUGE.LOAD","{handler:'E14384',iparms:[{av:'A433D8FecDesde',fld:'D8FECDESDE',pic:'99/9999'}]");
         setEventMetadata("GRIDCONYUGE.LOAD",",oparms:[{av:'AV8D8FecDesdeE',fld:'vD8FECDESDEE',pic:''}]}");
         // The validation handlers declare no input or output parameters.
         setEventMetadata("VALIDV_FECPRES","{handler:'Validv_Fecpres',iparms:[]");
         setEventMetadata("VALIDV_FECPRES",",oparms:[]}");
         setEventMetadata("VALID_D9DOCUMPAI","{handler:'Valid_D9documpai',iparms:[]");
         setEventMetadata("VALID_D9DOCUMPAI",",oparms:[]}");
         setEventMetadata("VALID_D9DOCUMTIP","{handler:'Valid_D9documtip',iparms:[]");
         setEventMetadata("VALID_D9DOCUMTIP",",oparms:[]}");
         setEventMetadata("VALID_D9DOCUMNRO","{handler:'Valid_D9documnro',iparms:[]");
         setEventMetadata("VALID_D9DOCUMNRO",",oparms:[]}");
         // The Valid_*hlfch handlers are registered under the event key "NULL" rather than a
         // VALID_ name.
         setEventMetadata("NULL","{handler:'Valid_D9hlfch',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
         setEventMetadata("VALID_D10CODDEDU","{handler:'Valid_D10coddedu',iparms:[]");
         setEventMetadata("VALID_D10CODDEDU",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Valid_D10hlfch',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
         setEventMetadata("VALID_D8DOCUMPAI","{handler:'Valid_D8documpai',iparms:[]");
         setEventMetadata("VALID_D8DOCUMPAI",",oparms:[]}");
         setEventMetadata("VALID_D8DOCUMTIP","{handler:'Valid_D8documtip',iparms:[]");
         setEventMetadata("VALID_D8DOCUMTIP",",oparms:[]}");
         setEventMetadata("VALID_D8DOCUMNRO","{handler:'Valid_D8documnro',iparms:[]");
         setEventMetadata("VALID_D8DOCUMNRO",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Valid_D8hlfch',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      public override void cleanup( )
      {
         // The buffer is flushed before cursors and connections are closed, so pending output is
         // written first.
         base.flushBuffer();
         CloseOpenCursors();
         // Connections are closed only when this instance is the main request object. An instance
         // that is not main leaves them open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }
   }
}

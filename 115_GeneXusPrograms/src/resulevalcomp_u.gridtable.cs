/*
 * Writes the HTML around the free-style grid Gridevresult inside a layout table and loads the grid
 * container with its grid-level settings and column descriptors. A call with wbgen true closes the
 * current cell and row, adds a 16px spacer row, opens the cell that holds the grid, and then
 * either starts a wrapped table directly or fills GridevresultContainer with properties. A call
 * made while wbEnd holds 164 closes the grid instead. It stores the row count in nRC_GXsfl_164,
 * ends the markup or sends the grid data through hidden fields and the Ajax response, and opens
 * the next layout row. Each call then hands control to wb_table9_276_4P2, passing true only when
 * this closing step ran.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs {
   public partial class resulevalcomp_u : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Has two independent parts that can both run in one call. The opening part runs only when
      /// wbgen is true. The closing part runs only when wbEnd equals 164, the same number used as
      /// the grid id below. State is shared with the rest of the class through wbEnd,
      /// nGXsfl_164_idx, nRC_GXsfl_164, sStyleString and GridevresultContainer.
      /// </summary>
      protected void wb_table8_28_4P2e( bool wbgen )
      {
         // When wbgen is false nothing is opened or configured here. The method then goes straight
         // to the wbEnd test, so a false call can still close the grid.
         if ( wbgen )
         {
            // Closes the cell and row that were left open before this method was entered. The
            // closing part below relies on the same structure and ends a cell and a row of its
            // own.
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            // A spacer row: one empty cell whose inline style fixes its height at 16px, run
            // through CSSHelper.Prettify before it is written.
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:16px")+"\""+" class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            // Opens the cell that will contain the grid. It stays open until the closing part
            // writes "</td>", so the two parts must be balanced across calls.
            context.WriteHtmlText( "<td class='Table'>") ;
            // The grid is marked free-style, so each row is laid out by its own controls rather
            // than as plain columns.
            GridevresultContainer.SetIsFreestyle(true);
            // Copies the page's wrapped setting into the container. The test that follows reads it
            // back, so the two branches always agree with nGXWrapped.
            GridevresultContainer.SetWrapped(nGXWrapped);
            // A value of 1 means the grid is written as a server-side HTML table. Any other value
            // means the container's properties and columns are described here, and the grid data
            // is sent to the client in the closing part.
            if ( GridevresultContainer.GetWrapped() == 1 )
            {
               // The div id carries an extra "S" suffix and the data-gxgridid attribute 164. That
               // number matches the wbEnd value and the nGXsfl_164 counters used when the grid is
               // closed.
               context.WriteHtmlText( "<div id=\""+"GridevresultContainerDiv"+"S"+"\" data-gxgridid=\"164\">") ;
               // The style string is emptied before it is passed to gx_table_start, so no style
               // left over from earlier output leaks into this table.
               sStyleString = "";
               // The grid's internal name serves as both the id and the name of the table, and the
               // table gets the class FreeStyleGrid. The table and div opened here are closed by
               // the wrapped branch of the closing part.
               GxWebStd.gx_table_start( context, subGridevresult_Internalname, subGridevresult_Internalname, "", "FreeStyleGrid", 0, "", "", 1, 2, sStyleString, "none", "", 0);
               // Only the grid name is set in the wrapped case. The header, borders, columns and
               // selection settings are added to the container only in the other branch.
               GridevresultContainer.AddObjectProperty("GridName", "Gridevresult");
            }
            else
            {
               // This branch describes the grid to the container instead of writing a table. The
               // grid name is set first, followed by the header and the table attributes.
               GridevresultContainer.AddObjectProperty("GridName", "Gridevresult");
               GridevresultContainer.AddObjectProperty("Header", subGridevresult_Header);
               // NToC formats a number into a text field of the given width with the given
               // decimals, and LTrim removes the left padding. For example, 0 in width 4 becomes
               // "0". Every numeric property below is passed as text in this way.
               GridevresultContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( 0, 4, 0, ".", "")));
               // Rules is fixed to "none". RTrim keeps the value free of trailing blanks.
               GridevresultContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
               GridevresultContainer.AddObjectProperty("Class", "FreeStyleGrid");
               // Cellpadding 1 and Cellspacing 2 are formatted the same way, giving "1" and "2".
               GridevresultContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( 1, 4, 0, ".", "")));
               GridevresultContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( 2, 4, 0, ".", "")));
               // The back-color style fits in one digit, so width 1 is used. The border width from
               // the field gets width 4, the same width as the literal border value above.
               GridevresultContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( subGridevresult_Backcolorstyle, 1, 0, ".", "")));
               GridevresultContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( subGridevresult_Borderwidth, 4, 0, ".", "")));
               // An empty component context and InMasterPage "false" mark the grid as sitting
               // directly on this page, not inside a component or master page.
               GridevresultContainer.AddObjectProperty("CmpContext", "");
               GridevresultContainer.AddObjectProperty("InMasterPage", "false");
               // Each column descriptor is a fresh GXWebColumn created for the current request
               // mode and appended to the container. No descriptor carries a name, so only its
               // position in this sequence ties it to a control in the row. Adding or removing a
               // pair here shifts every later column.
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // Where a column's control can change state, its Enabled flag is copied from the
               // matching field as a number of up to five digits. Columns without such a line get
               // no properties.
               GridevresultColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( edtavCtlcocnom_Enabled, 5, 0, ".", "")));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // This column sends both an Enabled and a Visible flag, so code elsewhere in the
               // class can hide this control as well as disable it.
               GridevresultColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( edtavCtlcocid_Enabled, 5, 0, ".", "")));
               GridevresultColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( edtavCtlcocid_Visible, 5, 0, ".", "")));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( edtavCtlcocdes_Enabled, 5, 0, ".", "")));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // From here the descriptors follow a pattern that repeats ten times, for the
               // suffixes c1 to c10. Each repeat has an Enabled flag for an edtavCtlcoegrado
               // column, a few plain columns, and then a checkbox column with Enabled and Visible
               // flags. The plain columns between the repeats keep the positions aligned.
               GridevresultColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( edtavCtlcoegrado_c1_Enabled, 5, 0, ".", "")));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The checkbox flags are read from the Enabled and Visible properties of the
               // checkbox control objects, not from separate integer fields like the edit columns
               // use.
               GridevresultColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( chkavCtlselecc_c1.Enabled, 5, 0, ".", "")));
               GridevresultColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( chkavCtlselecc_c1.Visible, 5, 0, ".", "")));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // Second repeat of the pattern. The edit column takes its Enabled flag from the c2
               // field, and the checkbox after it uses the c2 checkbox object.
               GridevresultColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( edtavCtlcoegrado_c2_Enabled, 5, 0, ".", "")));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( chkavCtlselecc_c2.Enabled, 5, 0, ".", "")));
               GridevresultColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( chkavCtlselecc_c2.Visible, 5, 0, ".", "")));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( edtavCtlcoegrado_c3_Enabled, 5, 0, ".", "")));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( chkavCtlselecc_c3.Enabled, 5, 0, ".", "")));
               GridevresultColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( chkavCtlselecc_c3.Visible, 5, 0, ".", "")));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // Fourth repeat. The layout is the same as the c1 and c2 columns, so a change to
               // one repeat usually has to be made to all ten.
               GridevresultColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( edtavCtlcoegrado_c4_Enabled, 5, 0, ".", "")));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( chkavCtlselecc_c4.Enabled, 5, 0, ".", "")));
               GridevresultColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( chkavCtlselecc_c4.Visible, 5, 0, ".", "")));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( edtavCtlcoegrado_c5_Enabled, 5, 0, ".", "")));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( chkavCtlselecc_c5.Enabled, 5, 0, ".", "")));
               GridevresultColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( chkavCtlselecc_c5.Visible, 5, 0, ".", "")));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( edtavCtlcoegrado_c6_Enabled, 5, 0, ".", "")));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( chkavCtlselecc_c6.Enabled, 5, 0, ".", "")));
               GridevresultColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( chkavCtlselecc_c6.Visible, 5, 0, ".", "")));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // Seventh repeat, with the same edit column and checkbox pairing, here using the c7
               // fields.
               GridevresultColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( edtavCtlcoegrado_c7_Enabled, 5, 0, ".", "")));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( chkavCtlselecc_c7.Enabled, 5, 0, ".", "")));
               GridevresultColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( chkavCtlselecc_c7.Visible, 5, 0, ".", "")));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( edtavCtlcoegrado_c8_Enabled, 5, 0, ".", "")));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( chkavCtlselecc_c8.Enabled, 5, 0, ".", "")));
               GridevresultColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( chkavCtlselecc_c8.Visible, 5, 0, ".", "")));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( edtavCtlcoegrado_c9_Enabled, 5, 0, ".", "")));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( chkavCtlselecc_c9.Enabled, 5, 0, ".", "")));
               GridevresultColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( chkavCtlselecc_c9.Visible, 5, 0, ".", "")));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // Tenth and last repeat. The columns that follow it are not part of the pattern.
               GridevresultColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( edtavCtlcoegrado_c10_Enabled, 5, 0, ".", "")));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( chkavCtlselecc_c10.Enabled, 5, 0, ".", "")));
               GridevresultColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( chkavCtlselecc_c10.Visible, 5, 0, ".", "")));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // This column carries a Value rather than flags. It is the current caption of the
               // lblTbcomentarios label, so a caption changed in code reaches the client through
               // this descriptor.
               GridevresultColumn.AddObjectProperty("Value", lblTbcomentarios_Caption);
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The comment input column sends Enabled and Visible flags, so it can be shown or
               // hidden on its own.
               GridevresultColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( edtavCtlevingcomentario_Enabled, 5, 0, ".", "")));
               GridevresultColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( edtavCtlevingcomentario_Visible, 5, 0, ".", "")));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               // The final plain descriptors finish the column list before the grid-level
               // behaviour settings.
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               // The selected row index is sent with width 4, and the two flags with width 1.
               GridevresultContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( subGridevresult_Selectedindex, 4, 0, ".", "")));
               GridevresultContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( subGridevresult_Allowselection, 1, 0, ".", "")));
               // The selection and hover colours are numbers of up to nine digits, formatted the
               // same way as the other values.
               GridevresultContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( subGridevresult_Selectioncolor, 9, 0, ".", "")));
               GridevresultContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( subGridevresult_Allowhovering, 1, 0, ".", "")));
               GridevresultContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( subGridevresult_Hoveringcolor, 9, 0, ".", "")));
               // Collapsing settings come last. Allowcollapsing and Collapsed are each sent as a
               // single digit.
               GridevresultContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( subGridevresult_Allowcollapsing, 1, 0, ".", "")));
               GridevresultContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( subGridevresult_Collapsed, 1, 0, ".", "")));
            }
         }
         // The closing part runs only when wbEnd holds the grid's id 164, whatever wbgen was. The
         // value is cleared first so that a later call does not close the grid a second time.
         if ( wbEnd == 164 )
         {
            wbEnd = 0;
            // The row index points one past the last row written, so the row count is the index
            // minus one. For example, an index of 4 stores 3 in nRC_GXsfl_164.
            nRC_GXsfl_164 = nGXsfl_164_idx-1;
            // The same wrapped flag that chose how the grid was opened now chooses how it is
            // closed.
            if ( GridevresultContainer.GetWrapped() == 1 )
            {
               // Ends the table and div that the wrapped branch opened above.
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               // Copies the current row index into AV99GXV1 as an int before the grid data is
               // written out.
               AV99GXV1 = (int)(nGXsfl_164_idx);
               sStyleString = "";
               // Writes an empty placeholder div for the grid. In this branch the grid's content
               // is not written as HTML here but travels in the hidden fields and the Ajax
               // assignment below.
               context.WriteHtmlText( "<div id=\""+"GridevresultContainerDiv"+"\" "+sStyleString+"></div>") ;
               // Registers the container under the name "_Gridevresult" in the Ajax response
               // context.
               context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Gridevresult", GridevresultContainer);
               // The full JavaScript description of the grid is written into
               // GridevresultContainerData only on a full page request. Ajax and SPA requests get
               // only the values field below.
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridevresultContainerData", GridevresultContainer.ToJavascriptSource());
               }
               // The row values always go into GridevresultContainerDataV. On Ajax or SPA requests
               // this is done through gx_hidden_field.
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridevresultContainerDataV", GridevresultContainer.GridValuesHidden());
               }
               else
               {
                  // On a full page request the values field is written as a raw input tag. Its
                  // value is placed between single quotes exactly as GridValuesHidden returns it.
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GridevresultContainerDataV"+"\" value='"+GridevresultContainer.GridValuesHidden()+"'/>") ;
               }
            }
            // Closes the cell opened for the grid. It then adds another 16px spacer row and opens
            // the cell that holds the next table.
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:16px")+"\""+" class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            // The next table is started with true only after this grid has been closed, so its
            // markup lands inside the cell just opened.
            wb_table9_276_4P2( true) ;
         }
         else
         {
            // When the grid was not closed on this call, the next table is still called, but with
            // false. It then opens nothing new, yet it can still run its own closing step.
            wb_table9_276_4P2( false) ;
         }
         return  ;
      }

   }

}

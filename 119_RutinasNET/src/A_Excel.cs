/*
 * Builds Excel workbooks in the binary XLS format with NPOI, either cell by cell or from a
 * DataGridView in one call. All state lives in static fields, so every instance shares one
 * workbook, one sheet, one style set and one write cursor. On the incremental path the caller runs
 * XLSCreaDoc, then XLSFila for each row followed by XLSChar, XLSFecha or XLSImpo for each cell,
 * and finally XLSFinDoc to save the file. Each of these steps reports failure through ret set to 1
 * and a message instead of throwing. ExportarInforme rebuilds the workbook itself, writes title,
 * filter, header and data rows, and saves, letting exceptions from the grid or the file propagate.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.Model;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.HSSF.Util;

namespace RutinasNET {
    public class A_Excel {
        /// <summary>
        /// The workbook and its single sheet are replaced by XLSCreaDoc and ExportarInforme; every
        /// other method assumes both are already set.
        /// </summary>
        private static HSSFWorkbook wb;
        private static HSSFSheet sh;
        /// <summary>
        /// Styles are created by DefineEstilosCeldas for the current workbook only, since NPOI
        /// styles belong to the workbook that made them, so they are rebuilt whenever wb is
        /// replaced.
        /// </summary>
        private static ICellStyle styleTitulo;
        private static ICellStyle styleEncabezado;
        private static ICellStyle styleTotal;
        private static ICellStyle styleFecha;
        private static ICellStyle styleFechaHora;
        private static ICellStyle styleImporte;
        private static ICellStyle styleEntero;
        /// <summary>
        /// Format text recorded by XLSFila and the cell writers, set to null when the caller passes
        /// an empty string.
        /// </summary>
        private static string formatoRow;
        private static string formatoCell;
        /// <summary>
        /// Write cursor for the incremental path: the zero-based row, and the column of the next
        /// cell to fill.
        /// </summary>
        private static int currentRow;
        private static int currentCol;
        /// <summary>
        /// True until the first XLSFila call, so that the first row written is row 0 and not row 1.
        /// </summary>
        private static bool primerFila;


        // ***************************
        // Rutinas para atacar un XLS.
        // ***************************

        public void XLSCreaDoc(out int ret, out string retMsg) {
            currentRow = 0;
            currentCol = 0;
            primerFila = true;
            ret = 0;
            retMsg = "";
            try {
                // Creates an empty workbook with one sheet, then the styles, which must be created
                // on this workbook.
                wb = (HSSFWorkbook)HSSFWorkbook.Create(InternalWorkbook.CreateWorkbook());
                sh = (HSSFSheet)wb.CreateSheet("Hoja1");
                DefineEstilosCeldas();
            }
            catch (Exception ex) {
                ret = 1;
                retMsg = "Error en rutina A_Excel.XLSCreaDoc: " + ex.Message;
            }
        }
        /// <summary>
        /// Writes whatever the workbook holds to archivo, replacing an existing file; wb must have
        /// been created by XLSCreaDoc or ExportarInforme first.
        /// </summary>
        public void XLSFinDoc(String archivo, out int ret, out string retMsg) {
            ret = 0;
            retMsg = "";
            try {
                // Genera el fichero XLS.
                using (var fileData = new FileStream(archivo, FileMode.Create, FileAccess.Write)) {
                    wb.Write(fileData);
                }
            }
            catch (Exception ex) {
                ret = 1;
                retMsg = "Error en rutina A_Excel.XLSFinDoc: " + ex.Message;
            }
        }
        /// <summary>
        /// Starts a new output row: the column goes back to 0 and the row advances by one, except
        /// on the first call after XLSCreaDoc. So XLSCreaDoc, XLSFila, XLSFila puts cells on row 0
        /// and then row 1. The sheet row is created only when its first cell is written.
        /// </summary>
        public void XLSFila(String formato) {
            if (formato != "") {
                formatoRow = formato;
            }
            else {
                formatoRow = null;
            }
            currentCol = 0;
            if (primerFila) {
                primerFila = false;
            }
            else {
                currentRow++;
            }
        }
        /// <summary>
        /// Writes valor as a text cell at the cursor and moves one column right; on any failure the
        /// column does not advance.
        /// </summary>
        public void XLSChar(String formato, String valor, out int ret, out string retMsg) {
            ret = 0;
            retMsg = "";
            try {
                if (formato != "") {
                    formatoCell = formato;
                }
                else {
                    formatoCell = null;
                }
                // Creates the row and cell when missing; if that fails, ret 1 and the IniCelda
                // message are returned before anything is written.
                IniCelda(out ret, out retMsg);
                if (ret != 0) {
                    return;
                }
                DefineFormato();
                sh.GetRow(currentRow).GetCell(currentCol).SetCellValue(valor); // valor
                currentCol++;
            }
            catch (Exception e) {
                ret = 1;
                retMsg = "Error en rutina A_Excel.XLSChar: " + e.Message + ". Valor:" + valor;
            }
        }
        public void XLSFecha(String formato, DateTime valor, out int ret, out string retMsg) {
            ret = 0;
            retMsg = "";
            try {
                if (formato != "") {
                    formatoCell = formato;
                }
                else {
                    formatoCell = null;
                }
                IniCelda(out ret, out retMsg);
                if (ret != 0) {
                    return;
                }
                DefineFormato();
                sh.GetRow(currentRow).GetCell(currentCol).SetCellValue(valor); // valor
                // A value at exactly 00:00:00 gets the date-only style, and any nonzero hour,
                // minute or second, such as 09:30:00, gets the date-and-time style; milliseconds
                // are not tested.
                if (valor.Hour == 0 && valor.Minute == 0 && valor.Second == 0) {
                    sh.GetRow(currentRow).GetCell(currentCol).CellStyle = styleFecha;
                }
                else {
                    sh.GetRow(currentRow).GetCell(currentCol).CellStyle = styleFechaHora;
                }
                currentCol++;
            }
            catch (Exception e) {
                ret = 1;
                retMsg = "Error en rutina A_Excel.XLSFecha: " + e.Message + ". Valor:" + valor;
            }
        }
        public void XLSImpo(String formato, decimal valor, out int ret, out string retMsg) {
            ret = 0;
            retMsg = "";
            try {
                if (formato != "") {
                    formatoCell = formato;
                } else {
                    formatoCell = null;
                }
                IniCelda(out ret, out retMsg);
                if (ret != 0) {
                    return;
                }
                DefineFormato();
                // NPOI stores numeric cells as double, so the decimal is converted first, with the
                // precision limits of a double.
                double dVal = Convert.ToDouble(valor);
                sh.GetRow(currentRow).GetCell(currentCol).SetCellValue(dVal); // valor
                // A zero remainder picks the integer style, so 12.0 shows as 12; 12.5 uses the
                // amount style and shows as 12.50.
                if (dVal % 1.0 == 0.0) {
                    sh.GetRow(currentRow).GetCell(currentCol).CellStyle = styleEntero;
                } else {
                    sh.GetRow(currentRow).GetCell(currentCol).CellStyle = styleImporte;
                }
                currentCol++;
            } catch (Exception e) {
                ret = 1;
                retMsg = "Error en rutina A_Excel.XLSImpo: " + e.Message + ". Valor:" + valor;
            }
        }
        /// <summary>
        /// Makes sure the row and the cell at the cursor exist, reusing any already there, so
        /// writing twice without advancing overwrites the same cell.
        /// </summary>
        private void IniCelda(out int ret, out string retMsg) {
            ret = 0;
            retMsg = "";
            try {
                if (sh.GetRow(currentRow) == null) {
                    sh.CreateRow(currentRow);
                }
                if (sh.GetRow(currentRow).GetCell(currentCol) == null) {
                    sh.GetRow(currentRow).CreateCell(currentCol);
                }
            }
            catch (Exception e) {
                ret = 1;
                retMsg = "Error en rutina A_Excel.IniCelda: " + e.Message;
            }
        }
        private void DefineFormato() {
        }
        /// <summary>
        /// Exporta a un fichero en formato Excel el contenido
        /// de la grid pasada como parámetro.
        /// </summary>
        /// <param name="filtro">Condiciones de la consulta que ha dado lugar a la grid.</param>
        /// <param name="camTipo">Tipo de cada uno de los campos de la grid (C, N o A).</param>
        /// <param name="grid">Nombre del grid que se exporta.</param>
        /// <param name="archivoExcel">Nombre del archivo Excel a generar.</param>
        public void ExportarInforme(string titulo, string observaciones, string filtro, string[] camTipo, DataGridView grid, string archivoExcel) {
            // Crea el objeto Excel
            wb = (HSSFWorkbook)HSSFWorkbook.Create(InternalWorkbook.CreateWorkbook());
            // Añade una hoja al objeto Excel.
            sh = (HSSFSheet)wb.CreateSheet("Hoja1"); 
            // Styles are rebuilt because wb was just replaced.
            DefineEstilosCeldas();

            // Row 0 holds the title in column A and the run time in column I (index 8); row 1
            // holds the filter, prefixed by the observations when they are not blank.
            int filaSalida = 0;
            sh.CreateRow(filaSalida);
            sh.GetRow(filaSalida).CreateCell(0);
            sh.GetRow(filaSalida).GetCell(0).SetCellValue(titulo); // titulo
            sh.GetRow(filaSalida).GetCell(0).CellStyle = styleTitulo;
            sh.GetRow(filaSalida).CreateCell(8);
            // The run time is written as text from DateTime.Now.ToString, so it follows the
            // current culture and is not a date cell.
            sh.GetRow(filaSalida).GetCell(8).SetCellValue(DateTime.Now.ToString()); // Fecha/Hora ejecución
            filaSalida++;
            sh.CreateRow(filaSalida);
            sh.GetRow(filaSalida).CreateCell(0);
            // Observations are trimmed only for this test: with observaciones X and filtro Y, row
            // 1 reads "X - Y".
            if (observaciones.Trim() == "") {
                sh.GetRow(filaSalida).GetCell(0).SetCellValue(filtro); // filtro
            }
            else {
                sh.GetRow(filaSalida).GetCell(0).SetCellValue(observaciones + " - " + filtro);
            }
            filaSalida++;

            // numCampos counts exported columns and sets the width of every data row; colTotales
            // is the grid index of the column headed "*", the last one if several, or 0 (the first
            // grid column) when none is.
            int numCampos = 0;
            int colTotales = 0;
            // The grid column of each exported column; a column headed ID is not exported.
            int[] colGrid = new int[grid.ColumnCount];
            // Columnas de la primera hoja del Excel.
            foreach (DataGridViewColumn column in grid.Columns) {
                // The ID test ignores case; headers go on row 2, and sheet column j shows grid
                // column colGrid[j]. Example: headers ID, Nombre, Importe export as A=Nombre,
                // B=Importe, with colGrid starting {1, 2}.
                if (column.HeaderText.ToUpper() != "ID") {
                    if (column.HeaderText == "*") {
                        colTotales = column.Index;
                    }
                    colGrid[numCampos] = column.Index;
                    // Row 2 is created on the first exported column only; if every header is ID,
                    // there is no header row.
                    if (sh.GetRow(filaSalida) == null) {
                        sh.CreateRow(filaSalida);
                    }
                    sh.GetRow(filaSalida).CreateCell(numCampos);
                    sh.GetRow(filaSalida).GetCell(numCampos).SetCellValue(column.HeaderText); // encabezado
                    sh.GetRow(filaSalida).GetCell(numCampos).CellStyle = styleEncabezado;
                    numCampos++;
                }
            }

            // Filas de la primera hoja del Excel.
            for (int i = 0; i < grid.RowCount; i++) {
                filaSalida++;
                sh.CreateRow(filaSalida);
                bool esTotal = false;
                // A row counts as a total when the trimmed text of the colTotales column starts
                // with "*"; that cell must hold a value, because ToString is called on it.
                string cadTotal = grid[colTotales, i].Value.ToString().Trim();
                if (cadTotal.Length > 0 && cadTotal.Substring(0, 1) == "*") {
                    esTotal = true;
                }
                // camTipo is read by grid column and needs an entry for every exported one: "C" is
                // text, "N" is a number, and any other code is treated as a date.
                for (int j = 0; j < numCampos; j++) {
                    sh.GetRow(filaSalida).CreateCell(j);
                    if (esTotal) {
                        // Total rows get the turquoise fill on every exported cell, empty ones
                        // included; numbers in them keep this style, with two to four decimals, in
                        // place of the integer or amount style.
                        sh.GetRow(filaSalida).GetCell(j).CellStyle = styleTotal;
                    }
                    // A null value leaves the cell created but empty.
                    if (grid[colGrid[j], i].Value != null) {
                        if (camTipo[colGrid[j]] == "C") { // datos
                            sh.GetRow(filaSalida).GetCell(j).SetCellValue(grid[colGrid[j], i].Value.ToString().Trim());
                        }
                        else if (camTipo[colGrid[j]] == "N") {
                            try {
                                // A value that cannot convert to double leaves an empty text cell,
                                // and the export goes on.
                                double val = Convert.ToDouble(grid[colGrid[j], i].Value);
                                sh.GetRow(filaSalida).GetCell(j).SetCellValue(val); // datos
                                if (!esTotal) {
                                    if (val % 1.0 == 0.0) {
                                        sh.GetRow(filaSalida).GetCell(j).CellStyle = styleEntero;
                                    }
                                    else {
                                        sh.GetRow(filaSalida).GetCell(j).CellStyle = styleImporte;
                                    }
                                }
                            }
                            catch (Exception) {
                                sh.GetRow(filaSalida).GetCell(j).SetCellValue("");
                            }
                        }
                        else { // Fecha
                            try {
                                // Dates use the same midnight test as XLSFecha, and the date style
                                // replaces the total fill, so date cells in total rows are not
                                // shaded.
                                DateTime val = Convert.ToDateTime(grid[colGrid[j], i].Value);
                                sh.GetRow(filaSalida).GetCell(j).SetCellValue(val); // datos
                                if (val.Hour == 0 && val.Minute == 0 && val.Second == 0) {
                                    sh.GetRow(filaSalida).GetCell(j).CellStyle = styleFecha;
                                }
                                else {
                                    sh.GetRow(filaSalida).GetCell(j).CellStyle = styleFechaHora;
                                }
                            }
                            catch (Exception) {
                                sh.GetRow(filaSalida).GetCell(j).SetCellValue("");
                            }
                        }
                    }
                }
            }
            // Genera el fichero XLS.
            using (var fileData = new FileStream(archivoExcel, FileMode.Create, FileAccess.Write)) {
                wb.Write(fileData);
            }
        }

        /// <summary>
        /// Creates the seven shared styles on the current wb and must run after each new workbook,
        /// or the fields would still point at styles of the previous one. GetFormat registers each
        /// format text in the workbook and returns its index.
        /// </summary>
        private void DefineEstilosCeldas() {
            IDataFormat poiFormat = wb.CreateDataFormat();

            // *** TITULO ***
            styleTitulo = wb.CreateCellStyle();
            // Title: 14-point bold Calibri, with no fill and no number format.
            HSSFFont fontTitulo = (HSSFFont)wb.CreateFont();
            fontTitulo.FontHeightInPoints = 14;
            fontTitulo.FontName = "Calibri";
            fontTitulo.Boldweight = (short)FontBoldWeight.Bold;
            styleTitulo.SetFont(fontTitulo);

            // *** ENCABEZADO ***
            styleEncabezado = wb.CreateCellStyle();
            // Header: a fill is shown only when FillPattern is set together with the foreground
            // colour.
            styleEncabezado.FillForegroundColor = HSSFColor.PaleBlue.Index;
            styleEncabezado.FillPattern = FillPattern.SolidForeground;

            // *** TOTAL ***
            styleTotal = wb.CreateCellStyle();
            styleTotal.FillForegroundColor = HSSFColor.LightTurquoise.Index;
            styleTotal.DataFormat = poiFormat.GetFormat("###,###,###,##0.00##");
            styleTotal.FillPattern = FillPattern.SolidForeground;

            // *** FECHA ***
            styleFecha = wb.CreateCellStyle();
            // Dates are shown day/month/year, and HH gives a 24-hour clock.
            styleFecha.DataFormat = poiFormat.GetFormat("dd/MM/yyyy");

            // *** FECHAHORA ***
            styleFechaHora = wb.CreateCellStyle();
            styleFechaHora.DataFormat= poiFormat.GetFormat("dd/MM/yyyy HH:mm:ss");

            // *** IMPORTE ***
            styleImporte = wb.CreateCellStyle();
            // Amounts show thousands separators and two to four decimals, so 1234.5 shows as
            // 1,234.50; the integer format shows none, so 1234 shows as 1,234.
            styleImporte.DataFormat= poiFormat.GetFormat("###,###,###,##0.00##");

            // *** ENTERO ***
            styleEntero = wb.CreateCellStyle();
            styleEntero.DataFormat= poiFormat.GetFormat("###,###,###,##0");
        }
    }
}

/*
 * Imports education records for employees from a spreadsheet into the database, working in several
 * passes over the same sheet. A header scan of row 1 maps known column titles to column indexes. A
 * validation pass then checks each data row and looks up the employee, level, country, area,
 * institution and career. Only when no error was recorded does an optional delete pass run,
 * followed by an insert pass that writes one record per row. Errors and warnings go into an
 * SDTAvisosErrores object kept as XML in the web session, and every routine that adds one reloads
 * and resaves it. The flags AV50mal and AV26Avisos, the row counter AV57row and the column index
 * fields are shared by all passes and routines.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Office;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web;
namespace GeneXus.Programs {
	/// <summary>
	/// All state of one import lives in instance fields. The column index fields are zero only
	/// after construction, because initialize does not reset them, so each import needs a fresh
	/// instance; otherwise a second run would see the earlier indexes and report every column as
	/// duplicated.
	/// </summary>
	public class pimpeducacion : GXProcedure {
		/// <summary>
		/// Standalone constructor: creates its own context and loads the data stores, and sets
		/// IsMain so that cleanup also closes the connections this instance opened.
		/// </summary>
		public pimpeducacion( ) {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Constructor for calls from other programs: it reuses the caller's context and clears
		/// IsMain, so cleanup commits but leaves the shared connections open.
		/// </summary>
		public pimpeducacion( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// AV21Accion equal to "S" makes the run delete the employees' existing education records
		/// before inserting. AV22Archivo is the path opened as a spreadsheet. aP3_retN is 1 only
		/// when the file fails to open, the header scan records an error, or a required column is
		/// missing; errors found in data rows appear only in the session's error list.
		/// </summary>
		public void execute( string aP0_Accion ,
								string aP1_Archivo ,
								string aP2_NomArch ,
								out short aP3_retN )
		{
			this.AV21Accion = aP0_Accion;
			this.AV22Archivo = aP1_Archivo;
			this.AV54NomArch = aP2_NomArch;
			// The result starts at 0 before initialize and executePrivate, so 0 means the file
			// opened and the headers were accepted.
			this.AV19retN = 0 ;
			initialize();
			executePrivate();
			aP3_retN=this.AV19retN;
		}

		/// <summary>
		/// Same as execute, but returns the result code as the method value; the out target is the
		/// aP3_retN field, and the return reads AV19retN, which holds the same value.
		/// </summary>
		public short executeUdp( string aP0_Accion ,
								string aP1_Archivo ,
								string aP2_NomArch )
		{
			execute(aP0_Accion, aP1_Archivo, aP2_NomArch, out aP3_retN);
			return AV19retN ;
		}

		/// <summary>
		/// Runs the import on a thread-pool thread using a separate instance; this call returns
		/// without waiting for that run to finish.
		/// </summary>
		public void executeSubmit( string aP0_Accion ,
								   string aP1_Archivo ,
								   string aP2_NomArch ,
								   out short aP3_retN )
		{
			pimpeducacion objpimpeducacion;
			// The default constructor gives the queued instance its own context and IsMain true,
			// so its cleanup closes its own connections rather than the caller's.
			objpimpeducacion = new pimpeducacion();
			objpimpeducacion.AV21Accion = aP0_Accion;
			objpimpeducacion.AV22Archivo = aP1_Archivo;
			objpimpeducacion.AV54NomArch = aP2_NomArch;
			objpimpeducacion.AV19retN = 0 ;
			// The new context takes its submit configuration from the caller's context before
			// initialize builds the data store provider on it.
			objpimpeducacion.context.SetSubmitInitialConfig(context);
			objpimpeducacion.initialize();
			// The callback is wrapped by PropagateCulture and receives the new instance as its
			// state object, which executePrivateCatch casts back to run executePrivate.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpimpeducacion);
			aP3_retN=this.AV19retN;
		}

		/// <summary>
		/// Writes any exception from the background run to the event log under the
		/// "PlanCapacitacion" source and then rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pimpeducacion)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// Loads the global settings object; the company value is copied into AV44empresa.
			new get_sdtglobal(context ).execute( out  AV20SdtGlobal) ;
			AV44empresa = AV20SdtGlobal.gxTpr_Empresa;
			AV19retN = 0 ;
			// Both flags are reset for this run: AV50mal "N" means no error recorded yet, and
			// AV26Avisos true lets S121 record warnings during the header scan and the validation
			// pass.
			AV50mal = "N";
			AV26Avisos = true;
			AV59correlativo = 0;
			// The observation list is cleared and saved to the session before any error or warning
			// is added. S111 and S121 reload the object from the session on every call, so
			// skipping this save would carry over entries from an earlier run.
			AV58SDTAvisosErrores.gxTpr_Observaciones.Clear();
			AV60WebSession.Set("SDTAvisosErrores", AV58SDTAvisosErrores.ToXml(false, true, "", ""));
			// Open reports failure through ErrCode; any nonzero code ends the run after recording
			// ErrDescription as an error.
			AV13ExcelDocument.Open(AV22Archivo);
			if ( AV13ExcelDocument.ErrCode != 0 )
			{
				AV51mensaje = AV13ExcelDocument.ErrDescription;
				S111 ();
				if (returnInSub) { cleanup(); return; }
				// A file that cannot be opened sets the result to 1 and saves the single error to
				// the session; the spreadsheet is then not read at all.
				AV19retN = 1;
				AV60WebSession.Set("SDTAvisosErrores", AV58SDTAvisosErrores.ToXml(false, true, "", ""));
			}
			else
			{
				// The header scan walks row 1 from column 1 and stops after five consecutive empty
				// header cells. For example, with titles in columns 1 to 3 and nothing after them,
				// columns 4 to 8 are read as blanks and the scan ends with AV29col at 8. A title
				// between blanks resets the counter, so gaps of up to four empty columns are
				// allowed.
				AV45EnBlanco = 0;
				AV29col = (short)(0);
				// Row 1 is stored in AV57row so that header errors and warnings are reported
				// against the header line.
				AV57row = 1;
				while ( AV45EnBlanco < 5 )
				{
					AV29col = (short)(AV29col+1);
					// get_Cells with a size of 1 by 1 reads a single cell; an empty Text counts as
					// a blank column.
					if ( StringUtil.StrCmp(AV13ExcelDocument.get_Cells(1, (int)(AV29col), 1, 1).Text, "") == 0 )
					{
						AV45EnBlanco = (short)(AV45EnBlanco+1);
					}
					else
					{
						AV45EnBlanco = 0;
						// Titles are trimmed and upper-cased before comparison, so "Número", "
						// número " and "NÚMERO" all match, while a title without the accent does
						// not.
						if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV13ExcelDocument.get_Cells(1, (int)(AV29col), 1, 1).Text)), "NÚMERO") == 0 )
						{
							// The first column with a known title is kept. A second column with
							// the same title is recorded as an error, but the scan continues so
							// that all header problems are reported together.
							if ( 0 == AV39colFunId )
							{
								AV39colFunId = AV29col;
							}
							else
							{
								AV51mensaje = "Hay más de una columna '" + AV13ExcelDocument.get_Cells(1, (int)(AV29col), 1, 1).Text + "'";
								S111 ();
								if (returnInSub) { cleanup(); return; }
							}
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV13ExcelDocument.get_Cells(1, (int)(AV29col), 1, 1).Text)), "NIVEL") == 0 )
						{
							if ( 0 == AV41colNiId )
							{
								AV41colNiId = AV29col;
							}
							else
							{
								AV51mensaje = "Hay más de una columna '" + AV13ExcelDocument.get_Cells(1, (int)(AV29col), 1, 1).Text + "'";
								S111 ();
								if (returnInSub) { cleanup(); return; }
							}
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV13ExcelDocument.get_Cells(1, (int)(AV29col), 1, 1).Text)), "PAIS") == 0 )
						{
							if ( 0 == AV62ColPaiIdEdu )
							{
								AV62ColPaiIdEdu = AV29col;
							}
							else
							{
								AV51mensaje = "Hay más de una columna '" + AV13ExcelDocument.get_Cells(1, (int)(AV29col), 1, 1).Text + "'";
								S111 ();
								if (returnInSub) { cleanup(); return; }
							}
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV13ExcelDocument.get_Cells(1, (int)(AV29col), 1, 1).Text)), "ESTADO") == 0 )
						{
							if ( 0 == AV34colEdCompl )
							{
								AV34colEdCompl = AV29col;
							}
							else
							{
								AV51mensaje = "Hay más de una columna '" + AV13ExcelDocument.get_Cells(1, (int)(AV29col), 1, 1).Text + "'";
								S111 ();
								if (returnInSub) { cleanup(); return; }
							}
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV13ExcelDocument.get_Cells(1, (int)(AV29col), 1, 1).Text)), "ÁREA DE CONOCIMIENTO") == 0 )
						{
							if ( 0 == AV30colArId )
							{
								AV30colArId = AV29col;
							}
							else
							{
								AV51mensaje = "Hay más de una columna '" + AV13ExcelDocument.get_Cells(1, (int)(AV29col), 1, 1).Text + "'";
								S111 ();
								if (returnInSub) { cleanup(); return; }
							}
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV13ExcelDocument.get_Cells(1, (int)(AV29col), 1, 1).Text)), "INSTITUCIÓN") == 0 )
						{
							if ( 0 == AV40colInsId )
							{
								AV40colInsId = AV29col;
							}
							else
							{
								AV51mensaje = "Hay más de una columna '" + AV13ExcelDocument.get_Cells(1, (int)(AV29col), 1, 1).Text + "'";
								S111 ();
								if (returnInSub) { cleanup(); return; }
							}
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV13ExcelDocument.get_Cells(1, (int)(AV29col), 1, 1).Text)), "CARRERA/CURSO") == 0 )
						{
							if ( 0 == AV31colCarrId )
							{
								AV31colCarrId = AV29col;
							}
							else
							{
								AV51mensaje = "Hay más de una columna '" + AV13ExcelDocument.get_Cells(1, (int)(AV29col), 1, 1).Text + "'";
								S111 ();
								if (returnInSub) { cleanup(); return; }
							}
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV13ExcelDocument.get_Cells(1, (int)(AV29col), 1, 1).Text)), "AÑO DE INICIO") == 0 )
						{
							if ( 0 == AV36colEdInicio )
							{
								AV36colEdInicio = AV29col;
							}
							else
							{
								AV51mensaje = "Hay más de una columna '" + AV13ExcelDocument.get_Cells(1, (int)(AV29col), 1, 1).Text + "'";
								S111 ();
								if (returnInSub) { cleanup(); return; }
							}
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV13ExcelDocument.get_Cells(1, (int)(AV29col), 1, 1).Text)), "AÑO DE FINALIZACIÓN") == 0 )
						{
							if ( 0 == AV35colEdFinalizacion )
							{
								AV35colEdFinalizacion = AV29col;
							}
							else
							{
								AV51mensaje = "Hay más de una columna '" + AV13ExcelDocument.get_Cells(1, (int)(AV29col), 1, 1).Text + "'";
								S111 ();
								if (returnInSub) { cleanup(); return; }
							}
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV13ExcelDocument.get_Cells(1, (int)(AV29col), 1, 1).Text)), "ÚLT. AÑO/SEM. APROB.") == 0 )
						{
							if ( 0 == AV38colEdUltAprob )
							{
								AV38colEdUltAprob = AV29col;
							}
							else
							{
								AV51mensaje = "Hay más de una columna '" + AV13ExcelDocument.get_Cells(1, (int)(AV29col), 1, 1).Text + "'";
								S111 ();
								if (returnInSub) { cleanup(); return; }
							}
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV13ExcelDocument.get_Cells(1, (int)(AV29col), 1, 1).Text)), "CANT. MATERIAS APROB.") == 0 )
						{
							if ( 0 == AV33colEdCntMatApr )
							{
								AV33colEdCntMatApr = AV29col;
							}
							else
							{
								AV51mensaje = "Hay más de una columna '" + AV13ExcelDocument.get_Cells(1, (int)(AV29col), 1, 1).Text + "'";
								S111 ();
								if (returnInSub) { cleanup(); return; }
							}
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV13ExcelDocument.get_Cells(1, (int)(AV29col), 1, 1).Text)), "CARGA HORARIA TOTAL") == 0 )
						{
							if ( 0 == AV32colEdCargaHoraria )
							{
								AV32colEdCargaHoraria = AV29col;
							}
							else
							{
								AV51mensaje = "Hay más de una columna '" + AV13ExcelDocument.get_Cells(1, (int)(AV29col), 1, 1).Text + "'";
								S111 ();
								if (returnInSub) { cleanup(); return; }
							}
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV13ExcelDocument.get_Cells(1, (int)(AV29col), 1, 1).Text)), "OBSERVACIONES") == 0 )
						{
							if ( 0 == AV37colEdObservaciones )
							{
								AV37colEdObservaciones = AV29col;
							}
							else
							{
								AV51mensaje = "Hay más de una columna '" + AV13ExcelDocument.get_Cells(1, (int)(AV29col), 1, 1).Text + "'";
								S111 ();
								if (returnInSub) { cleanup(); return; }
							}
						}
						else
						{
							// Any other non-empty title only produces a warning; the column is
							// ignored and does not make the import fail.
							AV51mensaje = "Aviso: La columna '" + StringUtil.Trim( AV13ExcelDocument.get_Cells(1, (int)(AV29col), 1, 1).Text) + "' no es una columna que se pueda importar, será ignorada.";
							S121 ();
							if (returnInSub) { cleanup(); return; }
						}
					}
				}
				// Any error recorded during the header scan, including duplicate titles, makes the
				// result code 1.
				if ( StringUtil.StrCmp(AV50mal, "S") == 0 )
				{
					AV19retN = 1;
				}
				// Número, Nivel and Institución are the only required columns. Every other index
				// may stay 0, which the later code reads as "column absent".
				if ( 0 == AV39colFunId )
				{
					AV51mensaje = "Falta la columna 'Número'";
					S111 ();
					if (returnInSub) { cleanup(); return; }
					AV19retN = 1;
				}
				if ( 0 == AV41colNiId )
				{
					AV51mensaje = "Falta la columna 'Nivel'";
					S111 ();
					if (returnInSub) { cleanup(); return; }
					AV19retN = 1;
				}
				if ( 0 == AV40colInsId )
				{
					AV51mensaje = "Falta la columna 'Institución'";
					S111 ();
					if (returnInSub) { cleanup(); return; }
					AV19retN = 1;
				}
				// The validation pass runs only when the header scan recorded no error, so every
				// row check below can rely on the three required indexes being set.
				if ( StringUtil.StrCmp(AV50mal, "N") == 0 )
				{
					// Data rows start at row 2, and the loop stops after five consecutive rows
					// with an empty Número cell. For example, if rows 2 to 4 hold data and rows 5
					// to 9 are empty, the loop ends after row 9. An empty row followed by data
					// resets the count, so that data is still checked.
					AV45EnBlanco = 0;
					while ( AV45EnBlanco < 5 )
					{
						AV57row = (short)(AV57row+1);
						AV63Numero = StringUtil.Trim( AV13ExcelDocument.get_Cells(AV57row, (int)(AV39colFunId), 1, 1).Text);
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV63Numero)) )
						{
							// An empty Número counts as a blank row only if the rest of the row is
							// empty. When S191 finds data in another imported column, the row is
							// recorded as an error because its employee is missing.
							S191 ();
							if (returnInSub) { cleanup(); return; }
							if ( AV47hayInfoEnOtrasCols )
							{
								AV51mensaje = "Falta número de funcionario o número de documento";
								S111 ();
								if (returnInSub) { cleanup(); return; }
							}
							AV45EnBlanco = (short)(AV45EnBlanco+1);
						}
						else
						{
							AV45EnBlanco = 0;
							// AV66GXLvl177 records whether cursor 0 returned any row for this
							// number.
							AV66GXLvl177 = 0;
							/* Using cursor P00642 */
							pr_default.execute(0, new Object[] {AV63Numero});
							// Cursor 0 reads every row it returns until status 101, which marks
							// the end of the result set; AV14FunId keeps the id from the last row
							// read.
							while ( (pr_default.getStatus(0) != 101) )
							{
								A120FunDocumNr = P00642_A120FunDocumNr[0];
								n120FunDocumNr = P00642_n120FunDocumNr[0];
								A81FunId = P00642_A81FunId[0];
								AV66GXLvl177 = 1;
								AV14FunId = A81FunId;
								pr_default.readNext(0);
							}
							pr_default.close(0);
							// A number with no matching employee is an error, but the remaining
							// cells of the row are still validated so that all of its problems are
							// reported.
							if ( AV66GXLvl177 == 0 )
							{
								AV51mensaje = "No existe el funcionario nº " + AV63Numero + " o con ese número de documento";
								S111 ();
								if (returnInSub) { cleanup(); return; }
							}
							// An empty Nivel is an error. The level flags are cleared so the
							// checks below treat the row as neither formal nor non-formal; with
							// AV16NiFormal empty, the formal-only and non-formal-only rules do not
							// apply.
							if ( StringUtil.StrCmp(StringUtil.Trim( AV13ExcelDocument.get_Cells(AV57row, (int)(AV41colNiId), 1, 1).Text), "") == 0 )
							{
								AV51mensaje = "Falta indicar 'Nivel'";
								S111 ();
								if (returnInSub) { cleanup(); return; }
								AV18NiPideAreaCarrera = "";
								AV16NiFormal = "";
							}
							else
							{
								GXt_char1 = AV53Nivel;
								// edportype receives the cell's text and type and returns the
								// string used for the lookup; the same conversion is applied to
								// every lookup column below.
								new edportype(context ).execute(  AV13ExcelDocument.get_Cells(AV57row, (int)(AV41colNiId), 1, 1).Text,  AV13ExcelDocument.get_Cells(AV57row, (int)(AV41colNiId), 1, 1).Type, out  GXt_char1) ;
								AV53Nivel = GXt_char1;
								// S141 resolves the level into AV17NiId, AV16NiFormal and
								// AV18NiPideAreaCarrera, which the Estado, area, career and
								// numeric checks below depend on.
								S141 ();
								if (returnInSub) { cleanup(); return; }
							}
							// Country is checked only when the column exists and the cell is
							// non-empty. S151 only confirms that the country exists.
							if ( 0 != AV62ColPaiIdEdu )
							{
								AV61PaiIdEdu = "";
								AV61PaiIdEdu = StringUtil.Trim( AV13ExcelDocument.get_Cells(AV57row, (int)(AV62ColPaiIdEdu), 1, 1).Text);
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV61PaiIdEdu)) )
								{
									S151 ();
									if (returnInSub) { cleanup(); return; }
								}
							}
							// A formal level ("F") requires an Estado value.
							if ( ( StringUtil.StrCmp(AV16NiFormal, "F") == 0 ) && ( StringUtil.StrCmp(StringUtil.Trim( AV13ExcelDocument.get_Cells(AV57row, (int)(AV34colEdCompl), 1, 1).Text), "") == 0 ) )
							{
								AV51mensaje = "Falta indicar 'Estado'";
								S111 ();
								if (returnInSub) { cleanup(); return; }
							}
							else
							{
								AV43EdComplAux = StringUtil.Upper( AV13ExcelDocument.get_Cells(AV57row, (int)(AV34colEdCompl), 1, 1).Text);
								// A non-formal level ("N") also needs a completed state. For
								// example, "I" or "CURSANDO" with level flag "N" is recorded as an
								// error.
								if ( ( StringUtil.StrCmp(AV43EdComplAux, "C") != 0 ) && ( StringUtil.StrCmp(AV43EdComplAux, "I") != 0 ) && ( StringUtil.StrCmp(AV43EdComplAux, "E") != 0 ) && ( StringUtil.StrCmp(AV43EdComplAux, "COMPLETO") != 0 ) && ( StringUtil.StrCmp(AV43EdComplAux, "INCOMPLETO") != 0 ) && ( StringUtil.StrCmp(AV43EdComplAux, "CURSANDO") != 0 ) )
								{
									AV51mensaje = "El valor de 'Estado' no es correcto, acepta C-completo, I-incompleto y E-cursando";
									S111 ();
									if (returnInSub) { cleanup(); return; }
								}
								else if ( ( StringUtil.StrCmp(AV16NiFormal, "N") == 0 ) && ( StringUtil.StrCmp(AV43EdComplAux, "C") != 0 ) && ( StringUtil.StrCmp(AV43EdComplAux, "COMPLETO") != 0 ) )
								{
									AV51mensaje = "El estado debe ser completo para nivel no formal";
									S111 ();
									if (returnInSub) { cleanup(); return; }
								}
							}
							// An empty area cell matters only when the level asks for area and
							// career ("S"). A non-empty cell is always resolved through S161,
							// which records an error when the area is not found or is ambiguous.
							if ( 0 != AV30colArId )
							{
								if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13ExcelDocument.get_Cells(AV57row, (int)(AV30colArId), 1, 1).Text)) )
								{
									if ( StringUtil.StrCmp(AV18NiPideAreaCarrera, "S") == 0 )
									{
										AV51mensaje = "Falta indicar 'Área de conocimiento'";
										AV50mal = "S";
									}
								}
								else
								{
									GXt_char1 = AV23Area;
									new edportype(context ).execute(  AV13ExcelDocument.get_Cells(AV57row, (int)(AV30colArId), 1, 1).Text,  AV13ExcelDocument.get_Cells(AV57row, (int)(AV30colArId), 1, 1).Type, out  GXt_char1) ;
									AV23Area = GXt_char1;
									S161 ();
									if (returnInSub) { cleanup(); return; }
								}
							}
							// Institución is required on every row that has an employee number.
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13ExcelDocument.get_Cells(AV57row, (int)(AV40colInsId), 1, 1).Text)) )
							{
								AV51mensaje = "Falta indicar 'Institución'";
								S111 ();
								if (returnInSub) { cleanup(); return; }
								AV50mal = "S";
							}
							else
							{
								GXt_char1 = AV49Institucion;
								new edportype(context ).execute(  AV13ExcelDocument.get_Cells(AV57row, (int)(AV40colInsId), 1, 1).Text,  AV13ExcelDocument.get_Cells(AV57row, (int)(AV40colInsId), 1, 1).Type, out  GXt_char1) ;
								AV49Institucion = GXt_char1;
								// S171 records only a warning when the institution is not in the
								// catalogue, because the insert pass can store the sheet text as a
								// free description.
								S171 ();
								if (returnInSub) { cleanup(); return; }
							}
							// Career follows the same rules as area. An unknown career is only a
							// warning in S181, because the insert pass can keep the sheet text
							// instead.
							if ( 0 != AV31colCarrId )
							{
								if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13ExcelDocument.get_Cells(AV57row, (int)(AV31colCarrId), 1, 1).Text)) )
								{
									if ( StringUtil.StrCmp(AV18NiPideAreaCarrera, "S") == 0 )
									{
										AV51mensaje = "Falta indicar 'Carrera/Curso'";
										AV50mal = "S";
									}
								}
								else
								{
									GXt_char1 = AV28Carrera;
									new edportype(context ).execute(  AV13ExcelDocument.get_Cells(AV57row, (int)(AV31colCarrId), 1, 1).Text,  AV13ExcelDocument.get_Cells(AV57row, (int)(AV31colCarrId), 1, 1).Type, out  GXt_char1) ;
									AV28Carrera = GXt_char1;
									S181 ();
									if (returnInSub) { cleanup(); return; }
								}
							}
							if ( 0 != AV36colEdInicio )
							{
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13ExcelDocument.get_Cells(AV57row, (int)(AV36colEdInicio), 1, 1).Text)) )
								{
									// pisnumeric returns "S" for numeric text. Any other answer on
									// a non-empty start-year cell is an error.
									if ( StringUtil.StrCmp(new pisnumeric(context).executeUdp(  AV13ExcelDocument.get_Cells(AV57row, (int)(AV36colEdInicio), 1, 1).Text), "S") != 0 )
									{
										AV51mensaje = "El año de inicio debe ser numérico";
										S111 ();
										if (returnInSub) { cleanup(); return; }
									}
								}
							}
							if ( 0 != AV35colEdFinalizacion )
							{
								// The end-year rules apply only when the cell's numeric value is
								// above 0, so an empty or zero end year is not checked.
								if ( AV13ExcelDocument.get_Cells(AV57row, (int)(AV35colEdFinalizacion), 1, 1).Number > 0 )
								{
									// A course that is still being taken (E or CURSANDO) must not
									// have an end year.
									if ( ( StringUtil.StrCmp(AV43EdComplAux, "E") == 0 ) || ( StringUtil.StrCmp(AV43EdComplAux, "CURSANDO") == 0 ) )
									{
										AV51mensaje = "No corresponde 'Año de finalización' si se está cursando";
										S111 ();
										if (returnInSub) { cleanup(); return; }
									}
									else if ( StringUtil.StrCmp(new pisnumeric(context).executeUdp(  AV13ExcelDocument.get_Cells(AV57row, (int)(AV35colEdFinalizacion), 1, 1).Text), "S") != 0 )
									{
										AV51mensaje = "'Año de finalización' debe ser numérico";
										S111 ();
										if (returnInSub) { cleanup(); return; }
									}
									else
									{
										// The start year counts as 0 when its column is absent. A
										// start year of 0 skips the order check, so for example
										// start 2015 with end 2012 is an error, while no start
										// year with end 2012 passes.
										AV12EdInicio = (short)(0 != AV36colEdInicio ? AV13ExcelDocument.get_Cells(AV57row, (int)(AV36colEdInicio), 1, 1).Number : 0);
										AV11EdFinalizacion = (short)(AV13ExcelDocument.get_Cells(AV57row, (int)(AV35colEdFinalizacion), 1, 1).Number);
										if ( AV12EdInicio > AV11EdFinalizacion && 0 != AV12EdInicio )
										{
											AV51mensaje = "Año inicio debe ser menor o igual que Año Finalización";
											S111 ();
											if (returnInSub) { cleanup(); return; }
										}
									}
								}
							}
							// The last approved year or semester is rejected for non-formal levels
							// and for completed formal levels; it is accepted only for formal rows
							// that are incomplete or in progress, or for rows without a level
							// flag.
							if ( 0 != AV38colEdUltAprob )
							{
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13ExcelDocument.get_Cells(AV57row, (int)(AV38colEdUltAprob), 1, 1).Text)) )
								{
									if ( StringUtil.StrCmp(AV16NiFormal, "N") == 0 )
									{
										AV51mensaje = "No debe indicar 'Últ. año/sem. aprob.' si el nivel es no formal";
										S111 ();
										if (returnInSub) { cleanup(); return; }
									}
									else if ( ( StringUtil.StrCmp(AV16NiFormal, "F") == 0 ) && ( ( StringUtil.StrCmp(AV43EdComplAux, "C") == 0 ) || ( StringUtil.StrCmp(AV43EdComplAux, "COMPLETO") == 0 ) ) )
									{
										AV51mensaje = "No debe indicar 'Últ. año/sem. aprob.' si el nivel es completo";
										S111 ();
										if (returnInSub) { cleanup(); return; }
									}
									else
									{
										AV25Aux = StringUtil.Upper( AV13ExcelDocument.get_Cells(AV57row, (int)(AV38colEdUltAprob), 1, 1).Text);
										// The upper-cased text must contain "AÑO" or "SEM", so the
										// insert pass can derive the type from it.
										if ( ( StringUtil.StringSearch( AV25Aux, "AÑO", 1) == 0 ) && ( StringUtil.StringSearch( AV25Aux, "SEM", 1) == 0 ) )
										{
											AV51mensaje = "Falta indicar Año o Semestre";
											S111 ();
											if (returnInSub) { cleanup(); return; }
										}
										else
										{
											// NumberUtil.Val must yield a nonzero number from the
											// same text; a zero result is recorded as an incorrect
											// value.
											AV55num = (short)(NumberUtil.Val( AV25Aux, "."));
											if ( 0 == AV55num )
											{
												AV51mensaje = "'Últ. año/sem. aprob.' incorrecto";
												S111 ();
												if (returnInSub) { cleanup(); return; }
											}
										}
									}
								}
							}
							if ( 0 != AV33colEdCntMatApr )
							{
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13ExcelDocument.get_Cells(AV57row, (int)(AV33colEdCntMatApr), 1, 1).Text)) )
								{
									// The count of approved subjects is rejected for non-formal
									// levels and must be numeric otherwise.
									if ( StringUtil.StrCmp(AV16NiFormal, "N") == 0 )
									{
										AV51mensaje = "No debe indicar 'Cant. materias aprob.' si el nivel es no formal";
										S111 ();
										if (returnInSub) { cleanup(); return; }
									}
									else if ( StringUtil.StrCmp(new pisnumeric(context).executeUdp(  AV13ExcelDocument.get_Cells(AV57row, (int)(AV33colEdCntMatApr), 1, 1).Text), "S") != 0 )
									{
										AV51mensaje = "La 'Cant. materias aprob.' debe ser numérica";
										S111 ();
										if (returnInSub) { cleanup(); return; }
									}
								}
							}
							if ( 0 != AV32colEdCargaHoraria )
							{
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13ExcelDocument.get_Cells(AV57row, (int)(AV32colEdCargaHoraria), 1, 1).Text)) )
								{
									// Total hours are the reverse case: they are rejected for
									// formal levels and must be numeric otherwise.
									if ( StringUtil.StrCmp(AV16NiFormal, "F") == 0 )
									{
										AV51mensaje = "No debe indicar 'Carga horaria total' si el nivel es formal";
										S111 ();
										if (returnInSub) { cleanup(); return; }
									}
									else if ( StringUtil.StrCmp(new pisnumeric(context).executeUdp(  AV13ExcelDocument.get_Cells(AV57row, (int)(AV32colEdCargaHoraria), 1, 1).Text), "S") != 0 )
									{
										AV51mensaje = "La 'Carga horaria total' debe ser numérica";
										S111 ();
										if (returnInSub) { cleanup(); return; }
									}
								}
							}
						}
					}
				}
				// Data is written only when neither the header scan nor the validation pass
				// recorded an error; a single error anywhere leaves the database unchanged.
				if ( StringUtil.StrCmp(AV50mal, "N") == 0 )
				{
					// Warnings are switched off for the insert pass because it repeats the
					// institution and career lookups, which would otherwise add the same warnings
					// a second time.
					AV26Avisos = false;
					// With action "S", S131 deletes the existing records of every employee in the
					// sheet. It finishes before the first insert, so rows inserted by this run are
					// never deleted.
					if ( StringUtil.StrCmp(AV21Accion, "S") == 0 )
					{
						S131 ();
						if (returnInSub) { cleanup(); return; }
					}
					// The insert pass walks the rows with the same five-blank-row stop rule as
					// validation, so it visits exactly the rows that were validated.
					AV45EnBlanco = 0;
					AV57row = 1;
					while ( AV45EnBlanco < 5 )
					{
						AV57row = (short)(AV57row+1);
						AV63Numero = StringUtil.Trim( AV13ExcelDocument.get_Cells(AV57row, (int)(AV39colFunId), 1, 1).Text);
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV63Numero)) )
						{
							AV45EnBlanco = (short)(AV45EnBlanco+1);
						}
						else
						{
							/* Using cursor P00643 */
							pr_default.execute(1, new Object[] {AV63Numero});
							// Cursor 1 repeats the employee lookup; after a clean validation pass
							// each non-empty number has at least one match.
							while ( (pr_default.getStatus(1) != 101) )
							{
								A120FunDocumNr = P00643_A120FunDocumNr[0];
								n120FunDocumNr = P00643_n120FunDocumNr[0];
								A81FunId = P00643_A81FunId[0];
								AV14FunId = A81FunId;
								pr_default.readNext(1);
							}
							pr_default.close(1);
							AV45EnBlanco = 0;
							// Cantregistros counts the rows written. It is changed only in memory
							// here and reaches the session with the final save after the loop.
							AV58SDTAvisosErrores.gxTpr_Cantregistros = (short)(AV58SDTAvisosErrores.gxTpr_Cantregistros+1);
							A81FunId = AV14FunId;
							GXt_int2 = A1182EdId;
							// calcedid receives the employee id and fills the new record's EdId
							// through its ref argument.
							new calcedid(context ).execute(  A81FunId, ref  GXt_int2) ;
							A1182EdId = GXt_int2;
							GXt_char1 = AV53Nivel;
							new edportype(context ).execute(  AV13ExcelDocument.get_Cells(AV57row, (int)(AV41colNiId), 1, 1).Text,  AV13ExcelDocument.get_Cells(AV57row, (int)(AV41colNiId), 1, 1).Type, out  GXt_char1) ;
							AV53Nivel = GXt_char1;
							// S141 is repeated to obtain the level id for this row, because the
							// validation pass does not keep per-row results.
							S141 ();
							if (returnInSub) { cleanup(); return; }
							A1180NiId = AV17NiId;
							// The Pais cell is read only when the column exists, and the value is
							// then stored as non-null. Without the column NULL is stored.
							if ( 0 != AV62ColPaiIdEdu )
							{
								GXt_char1 = A1448PaiIdEdu;
								new edportype(context ).execute(  AV13ExcelDocument.get_Cells(AV57row, (int)(AV62ColPaiIdEdu), 1, 1).Text,  AV13ExcelDocument.get_Cells(AV57row, (int)(AV62ColPaiIdEdu), 1, 1).Type, out  GXt_char1) ;
								A1448PaiIdEdu = GXt_char1;
								n1448PaiIdEdu = false;
							}
							else
							{
								A1448PaiIdEdu = "";
								n1448PaiIdEdu = true;
							}
							AV43EdComplAux = StringUtil.Upper( AV13ExcelDocument.get_Cells(AV57row, (int)(AV34colEdCompl), 1, 1).Text);
							// Validation has already limited Estado to six values; the long words
							// are stored in their one-letter form, for example "CURSANDO" becomes
							// "E".
							if ( ( StringUtil.StrCmp(AV43EdComplAux, "C") == 0 ) || ( StringUtil.StrCmp(AV43EdComplAux, "I") == 0 ) || ( StringUtil.StrCmp(AV43EdComplAux, "E") == 0 ) )
							{
								A1187EdCompl = AV43EdComplAux;
							}
							else if ( StringUtil.StrCmp(AV43EdComplAux, "COMPLETO") == 0 )
							{
								A1187EdCompl = "C";
							}
							else if ( StringUtil.StrCmp(AV43EdComplAux, "INCOMPLETO") == 0 )
							{
								A1187EdCompl = "I";
							}
							else if ( StringUtil.StrCmp(AV43EdComplAux, "CURSANDO") == 0 )
							{
								A1187EdCompl = "E";
							}
							// Area is stored as NULL when its column is absent or its cell is
							// empty; otherwise it stores the id that S161 resolved.
							if ( 0 != AV30colArId )
							{
								if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13ExcelDocument.get_Cells(AV57row, (int)(AV30colArId), 1, 1).Text)) )
								{
									A1196ArId = 0;
									n1196ArId = false;
									n1196ArId = true;
								}
								else
								{
									GXt_char1 = AV23Area;
									new edportype(context ).execute(  AV13ExcelDocument.get_Cells(AV57row, (int)(AV30colArId), 1, 1).Text,  AV13ExcelDocument.get_Cells(AV57row, (int)(AV30colArId), 1, 1).Type, out  GXt_char1) ;
									AV23Area = GXt_char1;
									S161 ();
									if (returnInSub) { cleanup(); return; }
									A1196ArId = AV8ArId;
									n1196ArId = false;
								}
							}
							else
							{
								A1196ArId = 0;
								n1196ArId = false;
								n1196ArId = true;
							}
							GXt_char1 = AV49Institucion;
							new edportype(context ).execute(  AV13ExcelDocument.get_Cells(AV57row, (int)(AV40colInsId), 1, 1).Text,  AV13ExcelDocument.get_Cells(AV57row, (int)(AV40colInsId), 1, 1).Type, out  GXt_char1) ;
							AV49Institucion = GXt_char1;
							S171 ();
							if (returnInSub) { cleanup(); return; }
							// An institution found by S171 is stored with its catalogue id and
							// description. Otherwise the id is "O" and the description is the text
							// typed in the sheet.
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15InsId)) )
							{
								A1173InsId = "O";
								A1183EduInsDesc = AV49Institucion;
							}
							else
							{
								A1173InsId = AV15InsId;
								A1183EduInsDesc = AV48InsDesc;
							}
							if ( 0 != AV31colCarrId )
							{
								if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13ExcelDocument.get_Cells(AV57row, (int)(AV31colCarrId), 1, 1).Text)) )
								{
									A1171CarrId = "";
									n1171CarrId = false;
									n1171CarrId = true;
								}
								else
								{
									GXt_char1 = AV28Carrera;
									new edportype(context ).execute(  AV13ExcelDocument.get_Cells(AV57row, (int)(AV31colCarrId), 1, 1).Text,  AV13ExcelDocument.get_Cells(AV57row, (int)(AV31colCarrId), 1, 1).Type, out  GXt_char1) ;
									AV28Carrera = GXt_char1;
									S181 ();
									if (returnInSub) { cleanup(); return; }
									// Careers use the same fallback: an unknown career is stored
									// with id "O" and the sheet text as its description. An empty
									// cell or an absent column stores NULL.
									if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10CarrId)) )
									{
										A1171CarrId = "O";
										n1171CarrId = false;
										A1184EduCarrDes = AV28Carrera;
										n1184EduCarrDes = false;
									}
									else
									{
										A1171CarrId = AV10CarrId;
										n1171CarrId = false;
										A1184EduCarrDes = AV9CarrDesc;
										n1184EduCarrDes = false;
									}
								}
							}
							else
							{
								A1171CarrId = "";
								n1171CarrId = false;
								n1171CarrId = true;
							}
							// Year columns that exist are stored as non-null short values taken
							// from the cells' numeric values.
							if ( 0 != AV36colEdInicio )
							{
								A1185EdInicio = (short)(AV13ExcelDocument.get_Cells(AV57row, (int)(AV36colEdInicio), 1, 1).Number);
								n1185EdInicio = false;
							}
							if ( 0 != AV35colEdFinalizacion )
							{
								A1186EdFinaliza = (short)(AV13ExcelDocument.get_Cells(AV57row, (int)(AV35colEdFinalizacion), 1, 1).Number);
								n1186EdFinaliza = false;
							}
							if ( 0 != AV38colEdUltAprob )
							{
								// An empty last-approved cell stores 0 with an empty type.
								if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13ExcelDocument.get_Cells(AV57row, (int)(AV38colEdUltAprob), 1, 1).Text)) )
								{
									A1188EdUltAprob = 0;
									n1188EdUltAprob = false;
									A1200EdUltAprTi = "";
								}
								else
								{
									AV25Aux = StringUtil.Upper( AV13ExcelDocument.get_Cells(AV57row, (int)(AV38colEdUltAprob), 1, 1).Text);
									// The type is "A" when the text contains "AÑO" and "S"
									// otherwise. Validation guaranteed that "SEM" is present in
									// the second case.
									if ( StringUtil.StringSearch( AV25Aux, "AÑO", 1) > 0 )
									{
										A1200EdUltAprTi = "A";
									}
									else
									{
										A1200EdUltAprTi = "S";
									}
									A1188EdUltAprob = (short)(NumberUtil.Val( AV25Aux, "."));
									n1188EdUltAprob = false;
								}
							}
							if ( 0 != AV33colEdCntMatApr )
							{
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13ExcelDocument.get_Cells(AV57row, (int)(AV33colEdCntMatApr), 1, 1).Text)) )
								{
									// For the approved-subject count and total hours, a non-empty
									// cell stores its numeric value and an empty cell stores 0;
									// both are non-null whenever the column exists.
									A1199EdCntMatAp = (short)(AV13ExcelDocument.get_Cells(AV57row, (int)(AV33colEdCntMatApr), 1, 1).Number);
									n1199EdCntMatAp = false;
								}
								else
								{
									A1199EdCntMatAp = 0;
									n1199EdCntMatAp = false;
								}
							}
							if ( 0 != AV32colEdCargaHoraria )
							{
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13ExcelDocument.get_Cells(AV57row, (int)(AV32colEdCargaHoraria), 1, 1).Text)) )
								{
									A1189EdCargaHor = (short)(AV13ExcelDocument.get_Cells(AV57row, (int)(AV32colEdCargaHoraria), 1, 1).Number);
									n1189EdCargaHor = false;
								}
								else
								{
									A1189EdCargaHor = 0;
									n1189EdCargaHor = false;
								}
							}
							if ( 0 != AV37colEdObservaciones )
							{
								GXt_char1 = A1191EdObservac;
								// Observations are stored as converted by edportype only when the
								// column exists.
								new edportype(context ).execute(  AV13ExcelDocument.get_Cells(AV57row, (int)(AV37colEdObservaciones), 1, 1).Text,  AV13ExcelDocument.get_Cells(AV57row, (int)(AV37colEdObservaciones), 1, 1).Type, out  GXt_char1) ;
								A1191EdObservac = GXt_char1;
								n1191EdObservac = false;
							}
							/* Using cursor P00644 */
							pr_default.execute(2, new Object[] {A1182EdId, A81FunId, A1180NiId, A1173InsId, A1183EduInsDesc, n1171CarrId, A1171CarrId, n1184EduCarrDes, A1184EduCarrDes, n1185EdInicio, A1185EdInicio, n1186EdFinaliza, A1186EdFinaliza, A1187EdCompl, n1188EdUltAprob, A1188EdUltAprob, n1189EdCargaHor, A1189EdCargaHor, n1191EdObservac, A1191EdObservac, n1196ArId, A1196ArId, n1199EdCntMatAp, A1199EdCntMatAp, A1200EdUltAprTi, n1448PaiIdEdu, A1448PaiIdEdu});
							// Cursor 2 inserts the record. Each nullable value is passed after its
							// null flag, in the order the cursor expects. Marking "Educacio" as
							// updated invalidates cached reads of that table. A status of 1 from
							// the insert sets Gx_err and the GXM_noupdate message.
							pr_default.close(2);
							dsDefault.SmartCacheProvider.SetUpdated("Educacio") ;
							if ( (pr_default.getStatus(2) == 1) )
							{
								context.Gx_err = (short)(1);
								Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
							}
							else
							{
								context.Gx_err = (short)(0);
								Gx_emsg = "";
							}
						}
					}
				}
				// The workbook is released and closed before the final session save; the error
				// path above, where the file never opened, skips these calls.
				AV13ExcelDocument.Unbind();
				AV13ExcelDocument.Close();
				// The final save writes the record count and any entries added since the last
				// save.
				AV60WebSession.Set("SDTAvisosErrores", AV58SDTAvisosErrores.ToXml(false, true, "", ""));
			}
			// cleanup runs on every exit path. It commits whatever has already been executed on
			// pr_default, including the deletes and inserts done before an early return.
			cleanup();
		}

		/// <summary>
		/// Records an error for the current row: it reloads the list from the session, appends an
		/// entry of type 1 with AV57row, AV51mensaje and the next sequence number, counts it, sets
		/// AV50mal to "S" and saves the list back.
		/// </summary>
		protected void S111( )
		{
			/* 'MOSTRARERROR' Routine */
			returnInSub = false;
			// Reloading first keeps the in-memory object identical to the session copy that the
			// callers save.
			AV58SDTAvisosErrores.FromXml(AV60WebSession.Get("SDTAvisosErrores"), null, "", "");
			AV27ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
			AV27ObservacionesItem.gxTpr_Linea = AV57row;
			AV27ObservacionesItem.gxTpr_Observacion = AV51mensaje;
			AV27ObservacionesItem.gxTpr_Tipo = 1;
			// AV59correlativo is shared with S121, so errors and warnings form one sequence; for
			// example, a warning followed by an error receive numbers 1 and 2.
			AV59correlativo = (int)(AV59correlativo+1);
			AV27ObservacionesItem.gxTpr_Correlativo = AV59correlativo;
			AV58SDTAvisosErrores.gxTpr_Observaciones.Add(AV27ObservacionesItem, 0);
			AV58SDTAvisosErrores.gxTpr_Canterrores = (short)(AV58SDTAvisosErrores.gxTpr_Canterrores+1);
			// This is the flag that stops the insert pass, so any error recorded here blocks all
			// writes.
			AV50mal = "S";
			AV60WebSession.Set("SDTAvisosErrores", AV58SDTAvisosErrores.ToXml(false, true, "", ""));
		}

		/// <summary>
		/// Records a warning (type 2) in the same way as S111, but only while AV26Avisos is true,
		/// and it does not touch AV50mal, so warnings never block the import.
		/// </summary>
		protected void S121( )
		{
			/* 'MOSTRARAVISO' Routine */
			returnInSub = false;
			if ( AV26Avisos )
			{
				AV58SDTAvisosErrores.FromXml(AV60WebSession.Get("SDTAvisosErrores"), null, "", "");
				AV27ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
				AV27ObservacionesItem.gxTpr_Linea = AV57row;
				AV27ObservacionesItem.gxTpr_Observacion = AV51mensaje;
				AV27ObservacionesItem.gxTpr_Tipo = 2;
				AV59correlativo = (int)(AV59correlativo+1);
				AV27ObservacionesItem.gxTpr_Correlativo = AV59correlativo;
				AV58SDTAvisosErrores.gxTpr_Observaciones.Add(AV27ObservacionesItem, 0);
				AV58SDTAvisosErrores.gxTpr_Cantavisos = (short)(AV58SDTAvisosErrores.gxTpr_Cantavisos+1);
				AV60WebSession.Set("SDTAvisosErrores", AV58SDTAvisosErrores.ToXml(false, true, "", ""));
			}
		}

		/// <summary>
		/// Deletes the existing records of the employees listed in the sheet, walking the rows with
		/// the same five-blank-row stop rule and the same employee lookup as the other passes.
		/// </summary>
		protected void S131( )
		{
			/* 'BORRARDATOSANTERIORESIMPORTACION' Routine */
			returnInSub = false;
			AV45EnBlanco = 0;
			AV57row = 1;
			while ( AV45EnBlanco < 5 )
			{
				AV57row = (short)(AV57row+1);
				AV63Numero = StringUtil.Trim( AV13ExcelDocument.get_Cells(AV57row, (int)(AV39colFunId), 1, 1).Text);
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV63Numero)) )
				{
					AV45EnBlanco = (short)(AV45EnBlanco+1);
				}
				else
				{
					/* Using cursor P00645 */
					pr_default.execute(3, new Object[] {AV63Numero});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A120FunDocumNr = P00645_A120FunDocumNr[0];
						n120FunDocumNr = P00645_n120FunDocumNr[0];
						A81FunId = P00645_A81FunId[0];
						AV14FunId = A81FunId;
						pr_default.readNext(3);
					}
					pr_default.close(3);
					AV45EnBlanco = 0;
					// Deletion is skipped when the row's employee equals the previous row's. For
					// example, rows for employees 10, 10 and 12 delete for 10 once and then for
					// 12; an employee appearing again later is deleted again, which is harmless
					// because no insert has run yet.
					if ( AV14FunId != AV46FunIdAnt )
					{
						/* Using cursor P00646 */
						pr_default.execute(4, new Object[] {AV14FunId});
						pr_default.close(4);
						dsDefault.SmartCacheProvider.SetUpdated("Educacio") ;
					}
					AV46FunIdAnt = AV14FunId;
				}
			}
		}

		/// <summary>
		/// Resolves AV53Nivel into AV17NiId, AV16NiFormal and AV18NiPideAreaCarrera, and resets all
		/// three first so that a failed lookup leaves them empty.
		/// </summary>
		protected void S141( )
		{
			/* 'BUSCARNIVELID' Routine */
			returnInSub = false;
			AV17NiId = 0;
			AV42cont = 0;
			AV18NiPideAreaCarrera = "";
			AV16NiFormal = "";
			// The text is first read as a numeric id, and cursor 5 takes only its first row.
			AV52NiIdAux = (int)(NumberUtil.Val( AV53Nivel, "."));
			/* Using cursor P00647 */
			pr_default.execute(5, new Object[] {AV52NiIdAux});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A1180NiId = P00647_A1180NiId[0];
				A1195NiPideArea = P00647_A1195NiPideArea[0];
				A1194NiFormal = P00647_A1194NiFormal[0];
				AV17NiId = A1180NiId;
				AV18NiPideAreaCarrera = A1195NiPideArea;
				AV16NiFormal = A1194NiFormal;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(5);
			// When no level was found by id, cursor 6 searches by the same text and counts the
			// matches. No match and more than one match are both errors; with several matches the
			// last one read is kept.
			if ( 0 == AV17NiId )
			{
				AV71GXLvl558 = 0;
				/* Using cursor P00648 */
				pr_default.execute(6, new Object[] {AV53Nivel});
				while ( (pr_default.getStatus(6) != 101) )
				{
					A1181NiDesc = P00648_A1181NiDesc[0];
					A1180NiId = P00648_A1180NiId[0];
					A1195NiPideArea = P00648_A1195NiPideArea[0];
					A1194NiFormal = P00648_A1194NiFormal[0];
					AV71GXLvl558 = 1;
					AV17NiId = A1180NiId;
					AV18NiPideAreaCarrera = A1195NiPideArea;
					AV16NiFormal = A1194NiFormal;
					AV42cont = (short)(AV42cont+1);
					pr_default.readNext(6);
				}
				pr_default.close(6);
				if ( AV71GXLvl558 == 0 )
				{
					AV51mensaje = "No existe un nivel de educación '" + AV53Nivel + "'";
					S111 ();
					if (returnInSub) return;
				}
				if ( AV42cont > 1 )
				{
					AV51mensaje = "Existe más de un nivel de educación '" + AV53Nivel + "'";
					S111 ();
					if (returnInSub) return;
				}
			}
		}

		/// <summary>
		/// Checks that the country in AV61PaiIdEdu exists, recording an error when cursor 7 returns
		/// no row. The loop stops at the first row and no id is kept for later use.
		/// </summary>
		protected void S151( )
		{
			/* 'BUSCARPAIS' Routine */
			returnInSub = false;
			AV42cont = 0;
			AV72GXLvl578 = 0;
			/* Using cursor P00649 */
			pr_default.execute(7, new Object[] {AV61PaiIdEdu});
			while ( (pr_default.getStatus(7) != 101) )
			{
				A1113PaiId = P00649_A1113PaiId[0];
				AV72GXLvl578 = 1;
				AV42cont = (short)(AV42cont+1);
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(7);
			if ( AV72GXLvl578 == 0 )
			{
				AV51mensaje = "No existe el país '" + AV61PaiIdEdu + "'";
				S111 ();
				if (returnInSub) return;
			}
			if ( AV42cont > 1 )
			{
				AV51mensaje = "Existe más de un país '" + AV61PaiIdEdu + "'";
				S111 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Resolves AV23Area into AV8ArId in two steps: first by the numeric value of the text
		/// through cursor 8, then, if that finds nothing, by the text itself through cursor 9,
		/// where zero or several matches are errors.
		/// </summary>
		protected void S161( )
		{
			/* 'BUSCARAREA' Routine */
			returnInSub = false;
			AV8ArId = 0;
			AV42cont = 0;
			AV24ArIdAux = (int)(NumberUtil.Val( AV23Area, "."));
			/* Using cursor P006410 */
			pr_default.execute(8, new Object[] {AV24ArIdAux});
			while ( (pr_default.getStatus(8) != 101) )
			{
				A1196ArId = P006410_A1196ArId[0];
				n1196ArId = P006410_n1196ArId[0];
				AV8ArId = A1196ArId;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(8);
			if ( 0 == AV8ArId )
			{
				AV74GXLvl605 = 0;
				/* Using cursor P006411 */
				pr_default.execute(9, new Object[] {AV23Area});
				while ( (pr_default.getStatus(9) != 101) )
				{
					A1197ArDesc = P006411_A1197ArDesc[0];
					A1196ArId = P006411_A1196ArId[0];
					n1196ArId = P006411_n1196ArId[0];
					AV74GXLvl605 = 1;
					AV8ArId = A1196ArId;
					AV42cont = (short)(AV42cont+1);
					pr_default.readNext(9);
				}
				pr_default.close(9);
				if ( AV74GXLvl605 == 0 )
				{
					AV51mensaje = "No existe un área de conocimiento '" + AV23Area + "'";
					S111 ();
					if (returnInSub) return;
				}
				if ( AV42cont > 1 )
				{
					AV51mensaje = "Existe más de un área de conocimiento '" + AV23Area + "'";
					S111 ();
					if (returnInSub) return;
				}
			}
		}

		/// <summary>
		/// Resolves AV49Institucion into AV15InsId and AV48InsDesc, first with cursor 10 and then,
		/// when nothing was found, with cursor 11, which counts the matches.
		/// </summary>
		protected void S171( )
		{
			/* 'BUSCARINSTITUCION' Routine */
			returnInSub = false;
			AV15InsId = "";
			AV48InsDesc = "";
			AV42cont = 0;
			/* Using cursor P006412 */
			pr_default.execute(10, new Object[] {AV49Institucion});
			while ( (pr_default.getStatus(10) != 101) )
			{
				A1173InsId = P006412_A1173InsId[0];
				A1174InsDesc = P006412_A1174InsDesc[0];
				AV15InsId = A1173InsId;
				AV48InsDesc = A1174InsDesc;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(10);
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15InsId)) )
			{
				AV76GXLvl633 = 0;
				/* Using cursor P006413 */
				pr_default.execute(11, new Object[] {AV49Institucion});
				while ( (pr_default.getStatus(11) != 101) )
				{
					A1174InsDesc = P006413_A1174InsDesc[0];
					A1173InsId = P006413_A1173InsId[0];
					AV76GXLvl633 = 1;
					AV15InsId = A1173InsId;
					AV48InsDesc = A1174InsDesc;
					AV42cont = (short)(AV42cont+1);
					pr_default.readNext(11);
				}
				pr_default.close(11);
				// An unknown institution is only a warning because the insert pass stores it as
				// "O" with free text; an ambiguous one is an error.
				if ( AV76GXLvl633 == 0 )
				{
					AV51mensaje = "Aviso: No existe una institución '" + AV49Institucion + "'";
					S121 ();
					if (returnInSub) return;
				}
				if ( AV42cont > 1 )
				{
					AV51mensaje = "Existe más de una institución '" + AV49Institucion + "'";
					S111 ();
					if (returnInSub) return;
				}
			}
		}

		/// <summary>
		/// Resolves AV28Carrera into AV10CarrId and AV9CarrDesc with the same two-step lookup and
		/// the same outcome rules as S171.
		/// </summary>
		protected void S181( )
		{
			/* 'BUSCARCARRERA' Routine */
			returnInSub = false;
			AV10CarrId = "";
			AV9CarrDesc = "";
			AV42cont = 0;
			/* Using cursor P006414 */
			pr_default.execute(12, new Object[] {AV28Carrera});
			while ( (pr_default.getStatus(12) != 101) )
			{
				A1171CarrId = P006414_A1171CarrId[0];
				n1171CarrId = P006414_n1171CarrId[0];
				A1172CarrDesc = P006414_A1172CarrDesc[0];
				AV10CarrId = A1171CarrId;
				AV9CarrDesc = A1172CarrDesc;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(12);
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10CarrId)) )
			{
				AV78GXLvl662 = 0;
				/* Using cursor P006415 */
				pr_default.execute(13, new Object[] {AV28Carrera});
				while ( (pr_default.getStatus(13) != 101) )
				{
					A1172CarrDesc = P006415_A1172CarrDesc[0];
					A1171CarrId = P006415_A1171CarrId[0];
					n1171CarrId = P006415_n1171CarrId[0];
					AV78GXLvl662 = 1;
					AV10CarrId = A1171CarrId;
					AV9CarrDesc = A1172CarrDesc;
					AV42cont = (short)(AV42cont+1);
					pr_default.readNext(13);
				}
				pr_default.close(13);
				if ( AV78GXLvl662 == 0 )
				{
					AV51mensaje = "Aviso: No existe una carrera/curso '" + AV28Carrera + "'";
					S121 ();
					if (returnInSub) return;
				}
				if ( AV42cont > 1 )
				{
					AV51mensaje = "Existe más de una carrera/curso '" + AV28Carrera + "'";
					S111 ();
					if (returnInSub) return;
				}
			}
		}

		/// <summary>
		/// Sets AV47hayInfoEnOtrasCols when any imported column other than Número has text in the
		/// current row. The while (true) block runs once and serves only as a frame for the early
		/// returns.
		/// </summary>
		protected void S191( )
		{
			/* 'BUSCARINFOENOTRASCOLUMNAS' Routine */
			returnInSub = false;
			AV47hayInfoEnOtrasCols = false;
			while ( true )
			{
				// Nivel is checked without an index test because the validation pass runs only
				// when that required column was found.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13ExcelDocument.get_Cells(AV57row, (int)(AV41colNiId), 1, 1).Text)) )
				{
					AV47hayInfoEnOtrasCols = true;
					return  ;
				}
				if ( 0 != AV34colEdCompl )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13ExcelDocument.get_Cells(AV57row, (int)(AV34colEdCompl), 1, 1).Text)) )
					{
						AV47hayInfoEnOtrasCols = true;
						return  ;
					}
				}
				if ( 0 != AV30colArId )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13ExcelDocument.get_Cells(AV57row, (int)(AV30colArId), 1, 1).Text)) )
					{
						AV47hayInfoEnOtrasCols = true;
						return  ;
					}
				}
				if ( 0 != AV31colCarrId )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13ExcelDocument.get_Cells(AV57row, (int)(AV31colCarrId), 1, 1).Text)) )
					{
						AV47hayInfoEnOtrasCols = true;
						return  ;
					}
				}
				if ( 0 != AV36colEdInicio )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13ExcelDocument.get_Cells(AV57row, (int)(AV36colEdInicio), 1, 1).Text)) )
					{
						AV47hayInfoEnOtrasCols = true;
						return  ;
					}
				}
				if ( 0 != AV35colEdFinalizacion )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13ExcelDocument.get_Cells(AV57row, (int)(AV35colEdFinalizacion), 1, 1).Text)) )
					{
						AV47hayInfoEnOtrasCols = true;
						return  ;
					}
				}
				if ( 0 != AV38colEdUltAprob )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13ExcelDocument.get_Cells(AV57row, (int)(AV38colEdUltAprob), 1, 1).Text)) )
					{
						AV47hayInfoEnOtrasCols = true;
						return  ;
					}
				}
				if ( 0 != AV33colEdCntMatApr )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13ExcelDocument.get_Cells(AV57row, (int)(AV33colEdCntMatApr), 1, 1).Text)) )
					{
						AV47hayInfoEnOtrasCols = true;
						return  ;
					}
				}
				if ( 0 != AV32colEdCargaHoraria )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13ExcelDocument.get_Cells(AV57row, (int)(AV32colEdCargaHoraria), 1, 1).Text)) )
					{
						AV47hayInfoEnOtrasCols = true;
						return  ;
					}
				}
				if ( 0 != AV37colEdObservaciones )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13ExcelDocument.get_Cells(AV57row, (int)(AV37colEdObservaciones), 1, 1).Text)) )
					{
						AV47hayInfoEnOtrasCols = true;
						return  ;
					}
				}
				return  ;
			}
		}

		/// <summary>
		/// Commits pr_default, closes the connections only when this instance owns its context, and
		/// then ends the procedure through ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			this.context.CommitDataStores("pimpeducacion",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Creates the working objects, clears the string fields, allocates one-element buffers for
		/// the cursor outputs and builds the data store provider.
		/// </summary>
		public override void initialize( )
		{
			AV20SdtGlobal = new SdtsdtGlobal(context);
			AV44empresa = "";
			AV50mal = "";
			AV58SDTAvisosErrores = new SdtSDTAvisosErrores(context);
			AV13ExcelDocument = new ExcelDocumentI();
			AV51mensaje = "";
			AV60WebSession = context.GetSession();
			AV63Numero = "";
			scmdbuf = "";
			P00642_A120FunDocumNr = new string[] {""} ;
			P00642_n120FunDocumNr = new bool[] {false} ;
			P00642_A81FunId = new int[1] ;
			A120FunDocumNr = "";
			AV18NiPideAreaCarrera = "";
			AV16NiFormal = "";
			AV53Nivel = "";
			AV61PaiIdEdu = "";
			AV43EdComplAux = "";
			AV23Area = "";
			AV49Institucion = "";
			AV28Carrera = "";
			AV25Aux = "";
			P00643_A120FunDocumNr = new string[] {""} ;
			P00643_n120FunDocumNr = new bool[] {false} ;
			P00643_A81FunId = new int[1] ;
			A1448PaiIdEdu = "";
			A1187EdCompl = "";
			AV15InsId = "";
			A1173InsId = "";
			A1183EduInsDesc = "";
			AV48InsDesc = "";
			A1171CarrId = "";
			AV10CarrId = "";
			A1184EduCarrDes = "";
			AV9CarrDesc = "";
			A1200EdUltAprTi = "";
			A1191EdObservac = "";
			GXt_char1 = "";
			Gx_emsg = "";
			AV27ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
			P00645_A120FunDocumNr = new string[] {""} ;
			P00645_n120FunDocumNr = new bool[] {false} ;
			P00645_A81FunId = new int[1] ;
			P00647_A1180NiId = new int[1] ;
			P00647_A1195NiPideArea = new string[] {""} ;
			P00647_A1194NiFormal = new string[] {""} ;
			A1195NiPideArea = "";
			A1194NiFormal = "";
			P00648_A1181NiDesc = new string[] {""} ;
			P00648_A1180NiId = new int[1] ;
			P00648_A1195NiPideArea = new string[] {""} ;
			P00648_A1194NiFormal = new string[] {""} ;
			A1181NiDesc = "";
			P00649_A1113PaiId = new string[] {""} ;
			A1113PaiId = "";
			P006410_A1196ArId = new int[1] ;
			P006410_n1196ArId = new bool[] {false} ;
			P006411_A1197ArDesc = new string[] {""} ;
			P006411_A1196ArId = new int[1] ;
			P006411_n1196ArId = new bool[] {false} ;
			A1197ArDesc = "";
			P006412_A1173InsId = new string[] {""} ;
			P006412_A1174InsDesc = new string[] {""} ;
			A1174InsDesc = "";
			P006413_A1174InsDesc = new string[] {""} ;
			P006413_A1173InsId = new string[] {""} ;
			P006414_A1171CarrId = new string[] {""} ;
			P006414_n1171CarrId = new bool[] {false} ;
			P006414_A1172CarrDesc = new string[] {""} ;
			A1172CarrDesc = "";
			P006415_A1172CarrDesc = new string[] {""} ;
			P006415_A1171CarrId = new string[] {""} ;
			P006415_n1171CarrId = new bool[] {false} ;
			// The buffer groups are listed in cursor number order, 0 to 13, matching the indexes
			// passed to execute. Cursors 2 and 4 have empty groups because they return no columns.
			pr_default = new DataStoreProvider(context, new pimpeducacion__default(),
				new Object[][] {
					new Object[] {
					P00642_A120FunDocumNr, P00642_n120FunDocumNr, P00642_A81FunId
					}
					, new Object[] {
					P00643_A120FunDocumNr, P00643_n120FunDocumNr, P00643_A81FunId
					}
					, new Object[] {
					}
					, new Object[] {
					P00645_A120FunDocumNr, P00645_n120FunDocumNr, P00645_A81FunId
					}
					, new Object[] {
					}
					, new Object[] {
					P00647_A1180NiId, P00647_A1195NiPideArea, P00647_A1194NiFormal
					}
					, new Object[] {
					P00648_A1181NiDesc, P00648_A1180NiId, P00648_A1195NiPideArea, P00648_A1194NiFormal
					}
					, new Object[] {
					P00649_A1113PaiId
					}
					, new Object[] {
					P006410_A1196ArId
					}
					, new Object[] {
					P006411_A1197ArDesc, P006411_A1196ArId
					}
					, new Object[] {
					P006412_A1173InsId, P006412_A1174InsDesc
					}
					, new Object[] {
					P006413_A1174InsDesc, P006413_A1173InsId
					}
					, new Object[] {
					P006414_A1171CarrId, P006414_A1172CarrDesc
					}
					, new Object[] {
					P006415_A1172CarrDesc, P006415_A1171CarrId
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Result code: 0 when the headers were accepted, 1 when the file failed to open or the
		/// header scan failed.
		/// </summary>
		private short AV19retN ;
		/// <summary>
		/// Count of consecutive blank header cells or blank Número rows; reaching 5 ends a scan.
		/// </summary>
		private short AV45EnBlanco ;
		private short AV29col ;
		/// <summary>
		/// Column indexes found by the header scan; 0 means the column is absent, and every read of
		/// an optional column is guarded by that test.
		/// </summary>
		private short AV39colFunId ;
		private short AV41colNiId ;
		private short AV62ColPaiIdEdu ;
		private short AV34colEdCompl ;
		private short AV30colArId ;
		private short AV40colInsId ;
		private short AV31colCarrId ;
		private short AV36colEdInicio ;
		private short AV35colEdFinalizacion ;
		private short AV38colEdUltAprob ;
		private short AV33colEdCntMatApr ;
		private short AV32colEdCargaHoraria ;
		private short AV37colEdObservaciones ;
		/// <summary>
		/// Found flags for the lookups: 0 until a cursor returns its first row.
		/// </summary>
		private short AV66GXLvl177 ;
		private short AV12EdInicio ;
		private short AV11EdFinalizacion ;
		private short AV55num ;
		private short A1185EdInicio ;
		private short A1186EdFinaliza ;
		private short A1188EdUltAprob ;
		private short A1199EdCntMatAp ;
		private short A1189EdCargaHor ;
		/// <summary>
		/// Match count for the description lookups, shared by the S routines and reset by each of
		/// them.
		/// </summary>
		private short AV42cont ;
		private short AV71GXLvl558 ;
		private short AV72GXLvl578 ;
		private short AV74GXLvl605 ;
		private short AV76GXLvl633 ;
		private short AV78GXLvl662 ;
		/// <summary>
		/// Sequence number given to each error and warning, increasing across the whole run.
		/// </summary>
		private int AV59correlativo ;
		/// <summary>
		/// Current sheet row, shared by all passes and used as the line number in error entries.
		/// </summary>
		private int AV57row ;
		private int A81FunId ;
		private int AV14FunId ;
		private int GX_INS111 ;
		private int A1182EdId ;
		private int GXt_int2 ;
		private int A1180NiId ;
		private int AV17NiId ;
		private int A1196ArId ;
		private int AV8ArId ;
		/// <summary>
		/// Employee id of the previous non-empty row in S131, starting at 0, used to avoid deleting
		/// the same employee twice in a row.
		/// </summary>
		private int AV46FunIdAnt ;
		private int AV52NiIdAux ;
		private int AV24ArIdAux ;
		private string AV21Accion ;
		private string AV22Archivo ;
		private string AV54NomArch ;
		private string AV44empresa ;
		/// <summary>
		/// "N" while no error has been recorded and "S" after one; it decides whether the insert
		/// pass runs.
		/// </summary>
		private string AV50mal ;
		private string AV51mensaje ;
		private string AV63Numero ;
		private string scmdbuf ;
		private string A120FunDocumNr ;
		private string AV18NiPideAreaCarrera ;
		private string AV16NiFormal ;
		private string AV53Nivel ;
		private string AV61PaiIdEdu ;
		private string AV43EdComplAux ;
		private string AV23Area ;
		private string AV49Institucion ;
		private string AV28Carrera ;
		private string AV25Aux ;
		private string A1448PaiIdEdu ;
		private string A1187EdCompl ;
		private string AV15InsId ;
		private string A1173InsId ;
		private string A1183EduInsDesc ;
		private string AV48InsDesc ;
		private string A1171CarrId ;
		private string AV10CarrId ;
		private string A1184EduCarrDes ;
		private string AV9CarrDesc ;
		private string A1200EdUltAprTi ;
		private string A1191EdObservac ;
		private string GXt_char1 ;
		private string Gx_emsg ;
		private string A1195NiPideArea ;
		private string A1194NiFormal ;
		private string A1181NiDesc ;
		private string A1113PaiId ;
		private string A1197ArDesc ;
		private string A1174InsDesc ;
		private string A1172CarrDesc ;
		/// <summary>
		/// When true, S121 records warnings; it is turned off before the insert pass.
		/// </summary>
		private bool AV26Avisos ;
		/// <summary>
		/// Cleared at the start of each S routine and tested after every call, which ends the
		/// procedure through cleanup only if a routine leaves it set.
		/// </summary>
		private bool returnInSub ;
		private bool AV47hayInfoEnOtrasCols ;
		/// <summary>
		/// Null indicators paired with the record values: true stores NULL in the matching column
		/// when passed to the insert cursor.
		/// </summary>
		private bool n120FunDocumNr ;
		private bool n1448PaiIdEdu ;
		private bool n1196ArId ;
		private bool n1171CarrId ;
		private bool n1184EduCarrDes ;
		private bool n1185EdInicio ;
		private bool n1186EdFinaliza ;
		private bool n1188EdUltAprob ;
		private bool n1199EdCntMatAp ;
		private bool n1189EdCargaHor ;
		private bool n1191EdObservac ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00642_A120FunDocumNr ;
		private bool[] P00642_n120FunDocumNr ;
		private int[] P00642_A81FunId ;
		private string[] P00643_A120FunDocumNr ;
		private bool[] P00643_n120FunDocumNr ;
		private int[] P00643_A81FunId ;
		private string[] P00645_A120FunDocumNr ;
		private bool[] P00645_n120FunDocumNr ;
		private int[] P00645_A81FunId ;
		private int[] P00647_A1180NiId ;
		private string[] P00647_A1195NiPideArea ;
		private string[] P00647_A1194NiFormal ;
		private string[] P00648_A1181NiDesc ;
		private int[] P00648_A1180NiId ;
		private string[] P00648_A1195NiPideArea ;
		private string[] P00648_A1194NiFormal ;
		private string[] P00649_A1113PaiId ;
		private int[] P006410_A1196ArId ;
		private bool[] P006410_n1196ArId ;
		private string[] P006411_A1197ArDesc ;
		private int[] P006411_A1196ArId ;
		private bool[] P006411_n1196ArId ;
		private string[] P006412_A1173InsId ;
		private string[] P006412_A1174InsDesc ;
		private string[] P006413_A1174InsDesc ;
		private string[] P006413_A1173InsId ;
		private string[] P006414_A1171CarrId ;
		private bool[] P006414_n1171CarrId ;
		private string[] P006414_A1172CarrDesc ;
		private string[] P006415_A1172CarrDesc ;
		private string[] P006415_A1171CarrId ;
		private bool[] P006415_n1171CarrId ;
		private short aP3_retN ;
		private IGxSession AV60WebSession ;
		private GeneXus.Office.ExcelDocumentI AV13ExcelDocument ;
		private SdtsdtGlobal AV20SdtGlobal ;
		private SdtSDTAvisosErrores AV58SDTAvisosErrores ;
		private SdtSDTAvisosErrores_ObservacionesItem AV27ObservacionesItem ;
	}

}

/*
 * Imports employee documents from a spreadsheet into the database by making three passes over the
 * same open workbook. The first pass scans the header row and maps each recognized title to a
 * column number. The second checks every data row against employee, document type and country
 * lookups. The third writes the rows, but only if no error was recorded, and with action "S" it
 * first runs a per-employee pass through cursor 4. Errors and warnings go into an SDTAvisosErrores
 * list that is copied into the web session under "SDTAvisosErrores" after each change, and the
 * caller reads the results from there.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Office;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pimpdocum : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates and owns its context and data stores. IsMain is true, so
		/// cleanup also closes the connections.
		/// </summary>
		public pimpdocum( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Used when called from another program: it shares the caller's context, and with IsMain
		/// false cleanup leaves the connections open.
		/// </summary>
		public pimpdocum( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous run: the inputs are copied into fields, initialize builds the buffers and
		/// cursors, and aP3_retN receives AV11retN. That value is set to 1 when the workbook cannot
		/// be opened, when the header scan records an error, or when a required column is missing.
		/// Errors found while checking rows leave it at 0 and appear only in the session list.
		/// </summary>
		public void execute( string aP0_Accion ,
							 string aP1_Archivo ,
							 string aP2_NomArch ,
							 out short aP3_retN )
		{
			this.AV15Accion = aP0_Accion;
			this.AV16Archivo = aP1_Archivo;
			this.AV34NomArch = aP2_NomArch;
			this.AV11retN = 0 ;
			initialize();
			executePrivate();
			aP3_retN=this.AV11retN;
		}

		/// <summary>
		/// Function-style form of execute that returns the result code instead of using an out
		/// parameter.
		/// </summary>
		public short executeUdp( string aP0_Accion ,
								 string aP1_Archivo ,
								 string aP2_NomArch )
		{
			execute(aP0_Accion, aP1_Archivo, aP2_NomArch, out aP3_retN);
			return AV11retN ;
		}

		/// <summary>
		/// Runs the work on a thread pool thread, using a fresh instance whose context takes the
		/// caller's submit configuration. The method returns without waiting for that run, and
		/// aP3_retN is read from this instance, not from the queued one.
		/// </summary>
		public void executeSubmit( string aP0_Accion ,
								   string aP1_Archivo ,
								   string aP2_NomArch ,
								   out short aP3_retN )
		{
			pimpdocum objpimpdocum;
			objpimpdocum = new pimpdocum();
			objpimpdocum.AV15Accion = aP0_Accion;
			objpimpdocum.AV16Archivo = aP1_Archivo;
			objpimpdocum.AV34NomArch = aP2_NomArch;
			objpimpdocum.AV11retN = 0 ;
			objpimpdocum.context.SetSubmitInitialConfig(context);
			objpimpdocum.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpimpdocum);
			aP3_retN=this.AV11retN;
		}

		/// <summary>
		/// Thread pool entry point: logs any exception to the event log under the name
		/// "PlanCapacitacion" and then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pimpdocum)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			new GeneXus.Programs.get_sdtglobal(context ).execute( out  AV12SdtGlobal) ;
			AV28empresa = AV12SdtGlobal.gxTpr_Empresa;
			// Resets the per-run state: result code, error flag "N", warnings enabled for the
			// header scan, message numbering, and both the in-memory and session copies of the
			// message list.
			AV11retN = 0;
			AV32mal = "N";
			AV17Avisos = true;
			AV42correlativo = 0;
			AV37SDTAvisosErrores.gxTpr_Observaciones.Clear();
			AV43WebSession.Set("SDTAvisosErrores", AV37SDTAvisosErrores.ToXml(false, true, "", ""));
			// If the workbook fails to open, its error description becomes the only error and the
			// run ends with result 1.
			AV8ExcelDocument.Open(AV16Archivo);
			if ( (AV8ExcelDocument.ErrCode != 0) )
			{
				AV33mensaje = AV8ExcelDocument.ErrDescription;
				/* Execute user subroutine: 'AGREGARERROR' */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV11retN = 1;
				AV43WebSession.Set("SDTAvisosErrores", AV37SDTAvisosErrores.ToXml(false, true, "", ""));
				cleanup();
				if (true) return;
			}
			// Header scan over row 1: columns are read left to right, and the loop ends after five
			// blank titles in a row, so gaps of up to four blank columns are tolerated. Example:
			// with titles in columns 1, 2 and 4 and column 3 blank, the counter goes to 1, resets
			// at column 4, and the scan stops once columns 5 to 9 are blank.
			AV29EnBlanco = 0;
			AV18col = 0;
			AV36row = 1;
			while ( (AV29EnBlanco < 5) )
			{
				AV18col = (short)(AV18col+1);
				// A blank title only advances the counter; a non-blank title resets it to 0 before
				// being matched.
				if ( StringUtil.StrCmp(AV8ExcelDocument.get_Cells(1, AV18col, 1, 1).Text, "") == 0 )
				{
					AV29EnBlanco = (short)(AV29EnBlanco+1);
				}
				else
				{
					AV29EnBlanco = 0;
					// Titles are compared trimmed and upper-cased, so letter case and surrounding
					// spaces do not matter. Each recognized title stores its 1-based column index,
					// and a second column with the same title is reported as an error while the
					// first index is kept.
					if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, AV18col, 1, 1).Text)), "NÚMERO") == 0 )
					{
						if ( 0 == AV24colFunId )
						{
							AV24colFunId = AV18col;
						}
						else
						{
							AV33mensaje = "Hay más de una columna '" + AV8ExcelDocument.get_Cells(1, AV18col, 1, 1).Text + "'";
							/* Execute user subroutine: 'AGREGARERROR' */
							S121 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
					}
					else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, AV18col, 1, 1).Text)), "TIPO") == 0 )
					{
						if ( 0 == AV26colTDocId )
						{
							AV26colTDocId = AV18col;
						}
						else
						{
							AV33mensaje = "Hay más de una columna '" + AV8ExcelDocument.get_Cells(1, AV18col, 1, 1).Text + "'";
							/* Execute user subroutine: 'AGREGARERROR' */
							S121 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
					}
					else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, AV18col, 1, 1).Text)), "PAÍS") == 0 )
					{
						if ( 0 == AV25colPaiDocId )
						{
							AV25colPaiDocId = AV18col;
						}
						else
						{
							AV33mensaje = "Hay más de una columna '" + AV8ExcelDocument.get_Cells(1, AV18col, 1, 1).Text + "'";
							/* Execute user subroutine: 'AGREGARERROR' */
							S121 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
					}
					else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, AV18col, 1, 1).Text)), "Nº") == 0 )
					{
						if ( 0 == AV22colDocNro )
						{
							AV22colDocNro = AV18col;
						}
						else
						{
							AV33mensaje = "Hay más de una columna '" + AV8ExcelDocument.get_Cells(1, AV18col, 1, 1).Text + "'";
							/* Execute user subroutine: 'AGREGARERROR' */
							S121 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
					}
					else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, AV18col, 1, 1).Text)), "CATEGORÍA") == 0 )
					{
						if ( 0 == AV21colDocCat )
						{
							AV21colDocCat = AV18col;
						}
						else
						{
							AV33mensaje = "Hay más de una columna '" + AV8ExcelDocument.get_Cells(1, AV18col, 1, 1).Text + "'";
							/* Execute user subroutine: 'AGREGARERROR' */
							S121 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
					}
					else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, AV18col, 1, 1).Text)), "VENCIMIENTO") == 0 )
					{
						if ( 0 == AV23colDocVto )
						{
							AV23colDocVto = AV18col;
						}
						else
						{
							AV33mensaje = "Hay más de una columna '" + AV8ExcelDocument.get_Cells(1, AV18col, 1, 1).Text + "'";
							/* Execute user subroutine: 'AGREGARERROR' */
							S121 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
					}
					else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, AV18col, 1, 1).Text)), "CONTROLA") == 0 )
					{
						if ( 0 == AV44colDocControla )
						{
							AV44colDocControla = AV18col;
						}
						else
						{
							AV33mensaje = "Hay más de una columna '" + AV8ExcelDocument.get_Cells(1, AV18col, 1, 1).Text + "'";
							/* Execute user subroutine: 'AGREGARERROR' */
							S121 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
					}
					else
					{
						// An unrecognized title only produces a warning, which does not set the
						// error flag, so the import can still go ahead and that column is never
						// read.
						AV33mensaje = "Aviso: La columna '" + StringUtil.Trim( AV8ExcelDocument.get_Cells(1, AV18col, 1, 1).Text) + "' no es una columna que se pueda importar, será ignorada.";
						/* Execute user subroutine: 'AGREGARERRORAVISO' */
						S131 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
				}
			}
			// At this point only errors from the header scan can have set the flag, and the result
			// code reflects them.
			if ( StringUtil.StrCmp(AV32mal, "S") == 0 )
			{
				AV11retN = 1;
			}
			// Número, Tipo and Nº are required, and a missing one ends the run with result 1
			// before any data row is read. País, Categoría, Vencimiento and Controla are optional
			// and keep index 0 when absent.
			if ( 0 == AV24colFunId )
			{
				AV33mensaje = "Falta la columna 'Número'";
				/* Execute user subroutine: 'AGREGARERROR' */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV11retN = 1;
				cleanup();
				if (true) return;
			}
			if ( 0 == AV26colTDocId )
			{
				AV33mensaje = "Falta la columna 'Tipo'";
				/* Execute user subroutine: 'AGREGARERROR' */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV11retN = 1;
				cleanup();
				if (true) return;
			}
			if ( 0 == AV22colDocNro )
			{
				AV33mensaje = "Falta la columna 'Nº'";
				/* Execute user subroutine: 'AGREGARERROR' */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV11retN = 1;
				cleanup();
				if (true) return;
			}
			// Validation pass: walks the data rows from row 2 and stops after five rows in a row
			// whose Número cell is blank. Errors are collected for every row instead of stopping
			// at the first, and each message records the row number held in AV36row.
			if ( StringUtil.StrCmp(AV32mal, "N") == 0 )
			{
				AV29EnBlanco = 0;
				while ( (AV29EnBlanco < 5) )
				{
					AV36row = (int)(AV36row+1);
					AV46Numero = StringUtil.Trim( AV8ExcelDocument.get_Cells(AV36row, AV24colFunId, 1, 1).Text);
					// A blank Número with text in another mapped column is reported as an error,
					// but the row still counts toward the five blank rows that end the loop.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV46Numero)) )
					{
						/* Execute user subroutine: 'ANALIZARCELDAVACIA' */
						S161 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						if ( AV31hayInfoEnOtrasCols )
						{
							AV33mensaje = "Falta número de funcionario o número de documento";
							/* Execute user subroutine: 'AGREGARERROR' */
							S121 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
						AV29EnBlanco = (short)(AV29EnBlanco+1);
					}
					else
					{
						AV29EnBlanco = 0;
						// Cursor 0 looks up the employee by the Número text. AV49GXLvl131 records
						// whether any row came back, and AV9FunId holds the last match.
						AV49GXLvl131 = 0;
						/* Using cursor P00612 */
						pr_default.execute(0, new Object[] {AV46Numero});
						while ( (pr_default.getStatus(0) != 101) )
						{
							A120FunDocumNr = P00612_A120FunDocumNr[0];
							n120FunDocumNr = P00612_n120FunDocumNr[0];
							A81FunId = P00612_A81FunId[0];
							AV49GXLvl131 = 1;
							AV9FunId = A81FunId;
							pr_default.readNext(0);
						}
						pr_default.close(0);
						if ( AV49GXLvl131 == 0 )
						{
							AV33mensaje = "No existe el funcionario nº " + StringUtil.Str( (decimal)(AV9FunId), 9, 0) + " o con ese número de documento";
							/* Execute user subroutine: 'AGREGARERROR' */
							S121 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
						// Tipo is mandatory on each row. The cell text is converted through
						// edportype using the cell's type and then resolved by S141, which also
						// loads AV14TDocVto; when that flag is "S", Vencimiento becomes mandatory
						// for the row.
						if ( StringUtil.StrCmp(StringUtil.Trim( AV8ExcelDocument.get_Cells(AV36row, AV26colTDocId, 1, 1).Text), "") == 0 )
						{
							AV33mensaje = "Falta indicar 'Tipo'";
							/* Execute user subroutine: 'AGREGARERROR' */
							S121 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
						else
						{
							GXt_char1 = AV40TipoDocumento;
							new GeneXus.Programs.edportype(context ).execute(  AV8ExcelDocument.get_Cells(AV36row, AV26colTDocId, 1, 1).Text,  AV8ExcelDocument.get_Cells(AV36row, AV26colTDocId, 1, 1).Type, out  GXt_char1) ;
							AV40TipoDocumento = GXt_char1;
							/* Execute user subroutine: 'DESEMBALARTIPODOC' */
							S141 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
							if ( StringUtil.StrCmp(AV14TDocVto, "S") == 0 )
							{
								if ( StringUtil.StrCmp(StringUtil.Trim( AV8ExcelDocument.get_Cells(AV36row, AV23colDocVto, 1, 1).Text), "") == 0 )
								{
									AV33mensaje = "Falta indicar 'vencimiento'";
									/* Execute user subroutine: 'AGREGARERROR' */
									S121 ();
									if ( returnInSub )
									{
										cleanup();
										if (true) return;
									}
								}
							}
						}
						// País is checked only when the column exists and the cell is not blank;
						// S151 reports countries it cannot find or finds more than once.
						if ( 0 != AV25colPaiDocId )
						{
							if ( StringUtil.StrCmp(StringUtil.Trim( AV8ExcelDocument.get_Cells(AV36row, AV25colPaiDocId, 1, 1).Text), "") != 0 )
							{
								GXt_char1 = AV35Pais;
								new GeneXus.Programs.edportype(context ).execute(  AV8ExcelDocument.get_Cells(AV36row, AV25colPaiDocId, 1, 1).Text,  AV8ExcelDocument.get_Cells(AV36row, AV25colPaiDocId, 1, 1).Type, out  GXt_char1) ;
								AV35Pais = GXt_char1;
								/* Execute user subroutine: 'DESEMBALARPAIS' */
								S151 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
							}
						}
						if ( StringUtil.StrCmp(StringUtil.Trim( AV8ExcelDocument.get_Cells(AV36row, AV22colDocNro, 1, 1).Text), "") == 0 )
						{
							AV33mensaje = "Falta indicar 'Nº'";
							/* Execute user subroutine: 'AGREGARERROR' */
							S121 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
						// For a non-blank cell, the date is formatted as text and the "00:00" time
						// part is removed before pisdate checks it; any answer other than "S" is
						// an error.
						if ( 0 != AV23colDocVto )
						{
							if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV36row, AV23colDocVto, 1, 1).Text)) )
							{
								AV45fechaAuxC = context.localUtil.TToC( AV8ExcelDocument.get_Cells(AV36row, AV23colDocVto, 1, 1).Date, 8, 5, 0, 3, "/", ":", " ");
								AV45fechaAuxC = StringUtil.StringReplace( AV45fechaAuxC, "00:00", "");
								if ( StringUtil.StrCmp(new GeneXus.Programs.pisdate(context).executeUdp(  AV45fechaAuxC), "S") == 0 )
								{
								}
								else
								{
									AV33mensaje = "La fecha de vencimiento no es válida";
									/* Execute user subroutine: 'AGREGARERROR' */
									S121 ();
									if ( returnInSub )
									{
										cleanup();
										if (true) return;
									}
								}
							}
						}
						if ( 0 != AV44colDocControla )
						{
							// Controla is upper-cased but not trimmed, so only "S" or "N" in
							// either case passes. A blank cell in an existing Controla column is
							// also an error.
							if ( (StringUtil.StrCmp(StringUtil.Upper( AV8ExcelDocument.get_Cells(AV36row, AV44colDocControla, 1, 1).Text), "S") == 0) || (StringUtil.StrCmp(StringUtil.Upper( AV8ExcelDocument.get_Cells(AV36row, AV44colDocControla, 1, 1).Text), "N") == 0) )
							{
							}
							else
							{
								AV33mensaje = "El valor de 'Controla' no es correcto, acepta S o N";
								/* Execute user subroutine: 'AGREGARERROR' */
								S121 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
							}
						}
					}
				}
			}
			// Import pass: runs only if no error was recorded anywhere, since warnings do not
			// block it. Warnings are switched off first, so S131 adds nothing from here on.
			if ( StringUtil.StrCmp(AV32mal, "N") == 0 )
			{
				AV17Avisos = false;
				// With action "S", S111 goes through every row before any insert, so its
				// per-employee statements cannot reach rows inserted by this run.
				if ( StringUtil.StrCmp(AV15Accion, "S") == 0 )
				{
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				// Rows are walked with the same five-blank stopping rule as the validation pass,
				// so the same rows that were checked are the ones written.
				AV29EnBlanco = 0;
				AV36row = 1;
				while ( (AV29EnBlanco < 5) )
				{
					AV36row = (int)(AV36row+1);
					AV46Numero = StringUtil.Trim( AV8ExcelDocument.get_Cells(AV36row, AV24colFunId, 1, 1).Text);
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV46Numero)) )
					{
						AV29EnBlanco = (short)(AV29EnBlanco+1);
					}
					else
					{
						/* Using cursor P00613 */
						pr_default.execute(1, new Object[] {AV46Numero});
						while ( (pr_default.getStatus(1) != 101) )
						{
							A120FunDocumNr = P00613_A120FunDocumNr[0];
							n120FunDocumNr = P00613_n120FunDocumNr[0];
							A81FunId = P00613_A81FunId[0];
							AV9FunId = A81FunId;
							pr_default.readNext(1);
						}
						pr_default.close(1);
						AV29EnBlanco = 0;
						// Cantregistros counts each row sent to the insert, whether or not the
						// insert succeeds.
						AV37SDTAvisosErrores.gxTpr_Cantregistros = (int)(AV37SDTAvisosErrores.gxTpr_Cantregistros+1);
						A81FunId = AV9FunId;
						GXt_int2 = A1147DocId;
						// calcdocid supplies the DocId for this employee, and it goes into the
						// insert together with FunId.
						new GeneXus.Programs.calcdocid(context ).execute(  A81FunId, out  GXt_int2) ;
						A1147DocId = GXt_int2;
						if ( 0 != AV26colTDocId )
						{
							GXt_char1 = AV40TipoDocumento;
							new GeneXus.Programs.edportype(context ).execute(  AV8ExcelDocument.get_Cells(AV36row, AV26colTDocId, 1, 1).Text,  AV8ExcelDocument.get_Cells(AV36row, AV26colTDocId, 1, 1).Type, out  GXt_char1) ;
							AV40TipoDocumento = GXt_char1;
							/* Execute user subroutine: 'DESEMBALARTIPODOC' */
							S141 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
							A1153TDocId = AV38TDocId;
						}
						if ( 0 != AV25colPaiDocId )
						{
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV36row, AV25colPaiDocId, 1, 1).Text)) )
							{
								// A blank or absent country is stored as null: n1157PaiDocId set
								// to true marks the value as null for the insert.
								A1157PaiDocId = "";
								n1157PaiDocId = false;
								n1157PaiDocId = true;
							}
							else
							{
								GXt_char1 = AV35Pais;
								new GeneXus.Programs.edportype(context ).execute(  AV8ExcelDocument.get_Cells(AV36row, AV25colPaiDocId, 1, 1).Text,  AV8ExcelDocument.get_Cells(AV36row, AV25colPaiDocId, 1, 1).Type, out  GXt_char1) ;
								AV35Pais = GXt_char1;
								/* Execute user subroutine: 'DESEMBALARPAIS' */
								S151 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
								A1157PaiDocId = AV10PaiId;
								n1157PaiDocId = false;
							}
						}
						else
						{
							A1157PaiDocId = "";
							n1157PaiDocId = false;
							n1157PaiDocId = true;
						}
						if ( 0 != AV22colDocNro )
						{
							GXt_char1 = A1148DocNro;
							new GeneXus.Programs.edportype(context ).execute(  AV8ExcelDocument.get_Cells(AV36row, AV22colDocNro, 1, 1).Text,  AV8ExcelDocument.get_Cells(AV36row, AV22colDocNro, 1, 1).Type, out  GXt_char1) ;
							A1148DocNro = GXt_char1;
						}
						if ( 0 != AV21colDocCat )
						{
							GXt_char1 = A1149DocCat;
							new GeneXus.Programs.edportype(context ).execute(  AV8ExcelDocument.get_Cells(AV36row, AV21colDocCat, 1, 1).Text,  AV8ExcelDocument.get_Cells(AV36row, AV21colDocCat, 1, 1).Type, out  GXt_char1) ;
							A1149DocCat = GXt_char1;
							n1149DocCat = false;
						}
						if ( 0 != AV23colDocVto )
						{
							// Only the date part of the cell is kept; the time is reset.
							A1150DocVto = DateTimeUtil.ResetTime(AV8ExcelDocument.get_Cells(AV36row, AV23colDocVto, 1, 1).Date);
							n1150DocVto = false;
						}
						if ( 0 != AV44colDocControla )
						{
							A1378DocControl = StringUtil.Upper( AV8ExcelDocument.get_Cells(AV36row, AV44colDocControla, 1, 1).Text);
						}
						// Cursor 2 takes its values in this fixed order, with each nullable value
						// preceded by its null flag. The Document smart cache is then marked as
						// updated.
						pr_default.execute(2, new Object[] {A81FunId, A1147DocId, A1153TDocId, n1157PaiDocId, A1157PaiDocId, A1148DocNro, n1149DocCat, A1149DocCat, n1150DocVto, A1150DocVto, A1378DocControl});
						pr_default.close(2);
						dsDefault.SmartCacheProvider.SetUpdated("Document");
						// A status of 1 from the insert sets Gx_err to 1 with the GXM_noupdate
						// message. Either way the loop moves on to the next row.
						if ( (pr_default.getStatus(2) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = context.GetMessage( "GXM_noupdate", "");
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
					}
				}
			}
			// Releases the workbook and saves the final list, with its counts of records, errors
			// and warnings, for the caller to read from the session.
			AV8ExcelDocument.Unbind();
			AV8ExcelDocument.Close();
			AV43WebSession.Set("SDTAvisosErrores", AV37SDTAvisosErrores.ToXml(false, true, "", ""));
			cleanup();
		}

		/// <summary>
		/// Per-employee pass for action "S": for each row with a Número, finds the employee through
		/// cursor 3, runs cursor 4 for that FunId and marks the Document cache as updated.
		/// AV30FunIdAnt skips an employee only when it repeats on consecutive rows; for example,
		/// rows for employees 7, 7, 9, 7 run cursor 4 three times. If the lookup finds nothing,
		/// AV9FunId keeps the previous value, and the row is skipped as a repeat when it follows
		/// that same employee.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			AV29EnBlanco = 0;
			AV36row = 1;
			while ( (AV29EnBlanco < 5) )
			{
				AV36row = (int)(AV36row+1);
				AV46Numero = StringUtil.Trim( AV8ExcelDocument.get_Cells(AV36row, AV24colFunId, 1, 1).Text);
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV46Numero)) )
				{
					AV29EnBlanco = (short)(AV29EnBlanco+1);
				}
				else
				{
					/* Using cursor P00615 */
					pr_default.execute(3, new Object[] {AV46Numero});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A120FunDocumNr = P00615_A120FunDocumNr[0];
						n120FunDocumNr = P00615_n120FunDocumNr[0];
						A81FunId = P00615_A81FunId[0];
						AV9FunId = A81FunId;
						pr_default.readNext(3);
					}
					pr_default.close(3);
					AV29EnBlanco = 0;
					if ( AV9FunId != AV30FunIdAnt )
					{
						pr_default.execute(4, new Object[] {AV9FunId});
						pr_default.close(4);
						dsDefault.SmartCacheProvider.SetUpdated("Document");
					}
					AV30FunIdAnt = AV9FunId;
				}
			}
		}

		/// <summary>
		/// Records an error (type 1) holding the current row, the text in AV33mensaje and the next
		/// number in the shared sequence. It increments Canterrores and sets AV32mal to "S", which
		/// blocks the import pass and, during the header scan, also sets the result code.
		/// </summary>
		protected void S121( )
		{
			/* 'AGREGARERROR' Routine */
			returnInSub = false;
			// Reloads the list from the session before appending, so the item is added to what the
			// session holds rather than to the in-memory copy. At the start of a run both the in-memory
			// list and the session copy are emptied, so errors from an earlier call do not come back.
			AV37SDTAvisosErrores.FromXml(AV43WebSession.Get("SDTAvisosErrores"), null, "", "");
			AV41ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
			AV41ObservacionesItem.gxTpr_Linea = (int)(AV36row);
			AV41ObservacionesItem.gxTpr_Observacion = AV33mensaje;
			AV41ObservacionesItem.gxTpr_Tipo = 1;
			// Numbering is shared with warnings: for example, a header warning numbered 1 followed
			// by an error gives that error the number 2.
			AV42correlativo = (int)(AV42correlativo+1);
			AV41ObservacionesItem.gxTpr_Correlativo = AV42correlativo;
			AV37SDTAvisosErrores.gxTpr_Observaciones.Add(AV41ObservacionesItem, 0);
			AV37SDTAvisosErrores.gxTpr_Canterrores = (short)(AV37SDTAvisosErrores.gxTpr_Canterrores+1);
			AV32mal = "S";
			AV43WebSession.Set("SDTAvisosErrores", AV37SDTAvisosErrores.ToXml(false, true, "", ""));
		}

		/// <summary>
		/// Records a warning (type 2) only while AV17Avisos is true. Unlike S121, it saves the
		/// in-memory list to the session first instead of reloading it, increments Cantavisos and
		/// leaves AV32mal unchanged.
		/// </summary>
		protected void S131( )
		{
			/* 'AGREGARERRORAVISO' Routine */
			returnInSub = false;
			if ( AV17Avisos )
			{
				AV43WebSession.Set("SDTAvisosErrores", AV37SDTAvisosErrores.ToXml(false, true, "", ""));
				AV41ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
				AV41ObservacionesItem.gxTpr_Linea = (int)(AV36row);
				AV41ObservacionesItem.gxTpr_Observacion = AV33mensaje;
				AV41ObservacionesItem.gxTpr_Tipo = 2;
				AV42correlativo = (int)(AV42correlativo+1);
				AV41ObservacionesItem.gxTpr_Correlativo = AV42correlativo;
				AV37SDTAvisosErrores.gxTpr_Observaciones.Add(AV41ObservacionesItem, 0);
				AV37SDTAvisosErrores.gxTpr_Cantavisos = (short)(AV37SDTAvisosErrores.gxTpr_Cantavisos+1);
				AV43WebSession.Set("SDTAvisosErrores", AV37SDTAvisosErrores.ToXml(false, true, "", ""));
			}
		}

		/// <summary>
		/// Resolves the type text in AV40TipoDocumento into AV38TDocId, AV13TDocObl and the expiry
		/// flag AV14TDocVto. Cursor 5 tries the text's numeric value as an id and keeps only the
		/// first row found.
		/// </summary>
		protected void S141( )
		{
			/* 'DESEMBALARTIPODOC' Routine */
			returnInSub = false;
			// Val parses the text with "." as the decimal separator, and the result is cast to
			// short.
			AV39TDocIdAux = (short)(NumberUtil.Val( AV40TipoDocumento, "."));
			AV38TDocId = 0;
			AV13TDocObl = 0;
			AV14TDocVto = "";
			AV27cont = 0;
			/* Using cursor P00617 */
			pr_default.execute(5, new Object[] {AV39TDocIdAux});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A1153TDocId = P00617_A1153TDocId[0];
				A1155TDocObl = P00617_A1155TDocObl[0];
				A1156TDocVto = P00617_A1156TDocVto[0];
				AV38TDocId = A1153TDocId;
				AV13TDocObl = A1155TDocObl;
				AV14TDocVto = A1156TDocVto;
				if (true) break;
			}
			pr_default.close(5);
			// The first lookup is by the numeric value of the cell text. The description lookup
			// runs only when the first one found no type, leaving AV38TDocId at 0.
			if ( 0 == AV38TDocId )
			{
				// Match by description: every matching row is counted and each one overwrites the
				// loaded values, so the last match wins. A count of 0 or more than 1 is reported
				// as an error.
				AV54GXLvl338 = 0;
				/* Using cursor P00618 */
				pr_default.execute(6, new Object[] {AV40TipoDocumento});
				while ( (pr_default.getStatus(6) != 101) )
				{
					A1154TDocDes = P00618_A1154TDocDes[0];
					A1153TDocId = P00618_A1153TDocId[0];
					A1155TDocObl = P00618_A1155TDocObl[0];
					A1156TDocVto = P00618_A1156TDocVto[0];
					AV54GXLvl338 = 1;
					AV38TDocId = A1153TDocId;
					AV13TDocObl = A1155TDocObl;
					AV14TDocVto = A1156TDocVto;
					AV27cont = (short)(AV27cont+1);
					pr_default.readNext(6);
				}
				pr_default.close(6);
				if ( AV54GXLvl338 == 0 )
				{
					AV33mensaje = "No existe un tipo de documento '" + AV40TipoDocumento + "'";
					/* Execute user subroutine: 'AGREGARERROR' */
					S121 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
				if ( AV27cont > 1 )
				{
					AV33mensaje = "Existe más de un tipo de documento '" + AV40TipoDocumento + "'";
					/* Execute user subroutine: 'AGREGARERROR' */
					S121 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
			}
		}

		/// <summary>
		/// Resolves the country text in AV35Pais into AV10PaiId in two steps, like S141. Cursor 7
		/// keeps the first direct match, and only if that leaves AV10PaiId blank does cursor 8
		/// search by name, reporting no match or more than one match as errors.
		/// </summary>
		protected void S151( )
		{
			/* 'DESEMBALARPAIS' Routine */
			returnInSub = false;
			AV10PaiId = "";
			AV27cont = 0;
			/* Using cursor P00619 */
			pr_default.execute(7, new Object[] {AV35Pais});
			while ( (pr_default.getStatus(7) != 101) )
			{
				A1113PaiId = P00619_A1113PaiId[0];
				AV10PaiId = A1113PaiId;
				if (true) break;
			}
			pr_default.close(7);
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10PaiId)) )
			{
				AV56GXLvl366 = 0;
				/* Using cursor P006110 */
				pr_default.execute(8, new Object[] {AV35Pais});
				while ( (pr_default.getStatus(8) != 101) )
				{
					A1114PaiNom = P006110_A1114PaiNom[0];
					A1113PaiId = P006110_A1113PaiId[0];
					AV56GXLvl366 = 1;
					AV10PaiId = A1113PaiId;
					AV27cont = (short)(AV27cont+1);
					pr_default.readNext(8);
				}
				pr_default.close(8);
				if ( AV56GXLvl366 == 0 )
				{
					AV33mensaje = "No existe un país '" + AV35Pais + "'";
					/* Execute user subroutine: 'AGREGARERROR' */
					S121 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
				if ( AV27cont > 1 )
				{
					AV33mensaje = "Existe más de un país '" + AV35Pais + "'";
					/* Execute user subroutine: 'AGREGARERROR' */
					S121 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
			}
		}

		/// <summary>
		/// Sets AV31hayInfoEnOtrasCols when any mapped column other than Número has text on the
		/// current row, returning at the first one it finds. Tipo and Nº are read without an index
		/// check because the run has already ended if either column is missing.
		/// </summary>
		protected void S161( )
		{
			/* 'ANALIZARCELDAVACIA' Routine */
			returnInSub = false;
			AV31hayInfoEnOtrasCols = false;
			if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV36row, AV26colTDocId, 1, 1).Text)) )
			{
				AV31hayInfoEnOtrasCols = true;
				if (true) return;
			}
			if ( 0 != AV25colPaiDocId )
			{
				if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV36row, AV25colPaiDocId, 1, 1).Text)) )
				{
					AV31hayInfoEnOtrasCols = true;
					if (true) return;
				}
			}
			if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV36row, AV22colDocNro, 1, 1).Text)) )
			{
				AV31hayInfoEnOtrasCols = true;
				if (true) return;
			}
			if ( 0 != AV21colDocCat )
			{
				if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV36row, AV21colDocCat, 1, 1).Text)) )
				{
					AV31hayInfoEnOtrasCols = true;
					if (true) return;
				}
			}
			if ( 0 != AV23colDocVto )
			{
				if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV36row, AV23colDocVto, 1, 1).Text)) )
				{
					AV31hayInfoEnOtrasCols = true;
					if (true) return;
				}
			}
			if ( 0 != AV44colDocControla )
			{
				if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV36row, AV44colDocControla, 1, 1).Text)) )
				{
					AV31hayInfoEnOtrasCols = true;
					if (true) return;
				}
			}
		}

		/// <summary>
		/// Commits the data stores, closes connections only when this instance owns its context,
		/// then ends through ExitApp. Every exit path in executePrivate goes through here.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pimpdocum",pr_default);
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
		/// Creates the message list, the workbook handle, the session reference, empty output
		/// buffers and the data store provider.
		/// </summary>
		public override void initialize( )
		{
			AV12SdtGlobal = new SdtsdtGlobal(context);
			AV28empresa = "";
			AV32mal = "";
			AV37SDTAvisosErrores = new SdtSDTAvisosErrores(context);
			AV8ExcelDocument = new ExcelDocumentI();
			AV33mensaje = "";
			AV43WebSession = context.GetSession();
			AV46Numero = "";
			scmdbuf = "";
			P00612_A120FunDocumNr = new string[] {""} ;
			P00612_n120FunDocumNr = new bool[] {false} ;
			P00612_A81FunId = new int[1] ;
			A120FunDocumNr = "";
			AV40TipoDocumento = "";
			AV14TDocVto = "";
			AV35Pais = "";
			AV45fechaAuxC = "";
			P00613_A120FunDocumNr = new string[] {""} ;
			P00613_n120FunDocumNr = new bool[] {false} ;
			P00613_A81FunId = new int[1] ;
			A1157PaiDocId = "";
			AV10PaiId = "";
			A1148DocNro = "";
			A1149DocCat = "";
			GXt_char1 = "";
			A1150DocVto = (DateTime)(DateTime.MinValue);
			A1378DocControl = "";
			Gx_emsg = "";
			P00615_A120FunDocumNr = new string[] {""} ;
			P00615_n120FunDocumNr = new bool[] {false} ;
			P00615_A81FunId = new int[1] ;
			AV41ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
			P00617_A1153TDocId = new short[1] ;
			P00617_A1155TDocObl = new short[1] ;
			P00617_A1156TDocVto = new string[] {""} ;
			A1156TDocVto = "";
			P00618_A1154TDocDes = new string[] {""} ;
			P00618_A1153TDocId = new short[1] ;
			P00618_A1155TDocObl = new short[1] ;
			P00618_A1156TDocVto = new string[] {""} ;
			A1154TDocDes = "";
			P00619_A1113PaiId = new string[] {""} ;
			A1113PaiId = "";
			P006110_A1114PaiNom = new string[] {""} ;
			P006110_A1113PaiId = new string[] {""} ;
			A1114PaiNom = "";
			// The buffer array is indexed by cursor number: entry 0 feeds cursor 0 through the
			// P00612 buffers, and so on up to entry 8. Entries 2 and 4 are empty because those
			// statements bind no result columns, and reordering the array would mismatch the
			// execute calls.
			pr_default = new DataStoreProvider(context, new pimpdocum__default(),
				new Object[][] {
					new Object[] {
					P00612_A120FunDocumNr, P00612_n120FunDocumNr, P00612_A81FunId
					}
					, new Object[] {
					P00613_A120FunDocumNr, P00613_n120FunDocumNr, P00613_A81FunId
					}
					, new Object[] {
					}
					, new Object[] {
					P00615_A120FunDocumNr, P00615_n120FunDocumNr, P00615_A81FunId
					}
					, new Object[] {
					}
					, new Object[] {
					P00617_A1153TDocId, P00617_A1155TDocObl, P00617_A1156TDocVto
					}
					, new Object[] {
					P00618_A1154TDocDes, P00618_A1153TDocId, P00618_A1155TDocObl, P00618_A1156TDocVto
					}
					, new Object[] {
					P00619_A1113PaiId
					}
					, new Object[] {
					P006110_A1114PaiNom, P006110_A1113PaiId
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Result code returned to the caller, 0 or 1.
		/// </summary>
		private short AV11retN ;
		/// <summary>
		/// Count of blank cells in a row of cells; reaching five ends each header or row loop.
		/// </summary>
		private short AV29EnBlanco ;
		private short AV18col ;
		/// <summary>
		/// Column indexes are 1-based, and 0 means the title was not found in the header row.
		/// </summary>
		private short AV24colFunId ;
		private short AV26colTDocId ;
		private short AV25colPaiDocId ;
		private short AV22colDocNro ;
		private short AV21colDocCat ;
		private short AV23colDocVto ;
		private short AV44colDocControla ;
		private short AV49GXLvl131 ;
		private short A1147DocId ;
		private short GXt_int2 ;
		private short A1153TDocId ;
		private short AV38TDocId ;
		private short AV39TDocIdAux ;
		private short AV13TDocObl ;
		private short AV27cont ;
		private short A1155TDocObl ;
		private short AV54GXLvl338 ;
		private short AV56GXLvl366 ;
		private int AV42correlativo ;
		/// <summary>
		/// Current sheet row. It is also written as Linea on every message, so messages from the
		/// header scan carry row 1.
		/// </summary>
		private int AV36row ;
		private int A81FunId ;
		private int AV9FunId ;
		private int GX_INS103 ;
		/// <summary>
		/// FunId from the previous row in S111, used to skip consecutive repeats.
		/// </summary>
		private int AV30FunIdAnt ;
		private string AV15Accion ;
		private string AV16Archivo ;
		private string AV34NomArch ;
		private string AV28empresa ;
		/// <summary>
		/// Error flag, "N" or "S"; every call to S121 sets it to "S".
		/// </summary>
		private string AV32mal ;
		private string AV33mensaje ;
		private string AV46Numero ;
		private string scmdbuf ;
		private string A120FunDocumNr ;
		private string AV40TipoDocumento ;
		private string AV14TDocVto ;
		private string AV35Pais ;
		private string AV45fechaAuxC ;
		private string A1157PaiDocId ;
		private string AV10PaiId ;
		private string A1148DocNro ;
		private string A1149DocCat ;
		private string GXt_char1 ;
		private string A1378DocControl ;
		private string Gx_emsg ;
		private string A1156TDocVto ;
		private string A1154TDocDes ;
		private string A1113PaiId ;
		private string A1114PaiNom ;
		private DateTime A1150DocVto ;
		/// <summary>
		/// True while S131 accepts warnings; it is cleared before the import pass.
		/// </summary>
		private bool AV17Avisos ;
		/// <summary>
		/// Checked after every subroutine call, and each subroutine clears it on entry.
		/// </summary>
		private bool returnInSub ;
		private bool AV31hayInfoEnOtrasCols ;
		private bool n120FunDocumNr ;
		private bool n1157PaiDocId ;
		private bool n1149DocCat ;
		private bool n1150DocVto ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IGxSession AV43WebSession ;
		private IDataStoreProvider pr_default ;
		private string[] P00612_A120FunDocumNr ;
		private bool[] P00612_n120FunDocumNr ;
		private int[] P00612_A81FunId ;
		private string[] P00613_A120FunDocumNr ;
		private bool[] P00613_n120FunDocumNr ;
		private int[] P00613_A81FunId ;
		private string[] P00615_A120FunDocumNr ;
		private bool[] P00615_n120FunDocumNr ;
		private int[] P00615_A81FunId ;
		private short[] P00617_A1153TDocId ;
		private short[] P00617_A1155TDocObl ;
		private string[] P00617_A1156TDocVto ;
		private string[] P00618_A1154TDocDes ;
		private short[] P00618_A1153TDocId ;
		private short[] P00618_A1155TDocObl ;
		private string[] P00618_A1156TDocVto ;
		private string[] P00619_A1113PaiId ;
		private string[] P006110_A1114PaiNom ;
		private string[] P006110_A1113PaiId ;
		private short aP3_retN ;
		private ExcelDocumentI AV8ExcelDocument ;
		private SdtsdtGlobal AV12SdtGlobal ;
		private SdtSDTAvisosErrores AV37SDTAvisosErrores ;
		private SdtSDTAvisosErrores_ObservacionesItem AV41ObservacionesItem ;
	}

}

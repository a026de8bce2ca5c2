/*
 * Imports family-member records from a spreadsheet for existing employees, gathering errors and
 * warnings in an SDTAvisosErrores kept in the web session. executePrivate reads header row 1 to
 * map known column titles to column indices and checks that the required columns are present. It
 * then validates every data row against the database before writing anything. Only when no error
 * was recorded does it run S111 when Accion is 'S', and then insert one record per data row. The
 * subroutines share state through instance fields such as AV31row, AV28mensaje and AV27mal: S121
 * and S131 append errors and warnings, S141 resolves the family-link id and S151 detects
 * half-filled rows.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Office;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	/// <summary>
	/// All run state lives in instance fields, which is why executeSubmit builds a fresh instance
	/// for a background run.
	/// </summary>
	public class pimpfamiliar : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it builds its own context and loads the data stores, and IsMain = true
		/// makes cleanup close the connections at the end.
		/// </summary>
		public pimpfamiliar( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = (IGxDataStore)(context.GetDataStore("TELLAVIO_MASTER"));
			dsMaster = (IGxDataStore)(context.GetDataStore("Master"));
			dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Used with a caller's context; IsMain = false keeps cleanup from closing that context's
		/// connections.
		/// </summary>
		public pimpfamiliar( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = (IGxDataStore)(context.GetDataStore("TELLAVIO_MASTER"));
			dsMaster = (IGxDataStore)(context.GetDataStore("Master"));
			dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
		}

		/// <summary>
		/// Accion 'S' makes the run call S111 before inserting, and Archivo is the path given to
		/// the Excel document. aP3_retN becomes 1 when the file cannot be opened or the header row
		/// has errors; row-level findings are read from the session's SDTAvisosErrores.
		/// </summary>
		public void execute( string aP0_Accion ,
		string aP1_Archivo ,
		string aP2_NomArch ,
		out short aP3_retN )
		{
			this.AV13Accion = aP0_Accion;
			this.AV14Archivo = aP1_Archivo;
			this.AV29NomArch = aP2_NomArch;
			this.AV11retN = 0 ;
			// initialize must run first because it creates the Excel document, the session, the
			// SDT and the cursor provider that executePrivate uses.
			initialize();
			executePrivate();
			aP3_retN=this.AV11retN;
		}

		/// <summary>
		/// The out value lands in the aP3_retN field, and the same number is returned from
		/// AV11retN.
		/// </summary>
		public short executeUdp( string aP0_Accion ,
		string aP1_Archivo ,
		string aP2_NomArch )
		{
			execute(aP0_Accion, aP1_Archivo, aP2_NomArch, out aP3_retN);
			return AV11retN ;
		}

		public void executeSubmit( string aP0_Accion ,
		string aP1_Archivo ,
		string aP2_NomArch ,
		out short aP3_retN )
		{
			pimpfamiliar objpimpfamiliar;
			// The new instance has its own context and fields, and SetSubmitInitialConfig seeds
			// that context from the caller's context.
			objpimpfamiliar = new pimpfamiliar();
			objpimpfamiliar.AV13Accion = aP0_Accion;
			objpimpfamiliar.AV14Archivo = aP1_Archivo;
			objpimpfamiliar.AV29NomArch = aP2_NomArch;
			objpimpfamiliar.AV11retN = 0 ;
			objpimpfamiliar.context.SetSubmitInitialConfig(context);
			objpimpfamiliar.initialize();
			// The work is queued and not awaited, so aP3_retN receives this instance's AV11retN
			// and not the worker's outcome.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpimpfamiliar);
			aP3_retN=this.AV11retN;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pimpfamiliar)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Exceptions on the pool thread are written to the event log under this name and
				// then rethrown.
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			new get_sdtglobal(context ).execute( out  AV12SdtGlobal) ;
			AV23empresa = AV12SdtGlobal.gxTpr_Empresa;
			// Resets the run state and stores an empty observation list in the session, because
			// S121 and S131 reload the SDT from the session before each append.
			AV11retN = 0 ;
			AV27mal = "N";
			AV15Avisos = true;
			AV35correlativo = 0;
			AV32SDTAvisosErrores.gxTpr_Observaciones.Clear();
			AV36WebSession.Set("SDTAvisosErrores", AV32SDTAvisosErrores.ToXml(false, true, "", ""));
			// A non-zero ErrCode ends the run with one error entry and retN 1, without reading any
			// cell.
			AV8ExcelDocument.Open(AV14Archivo);
			if ( AV8ExcelDocument.ErrCode != 0 )
			{
				AV28mensaje = AV8ExcelDocument.ErrDescription;
				/* Execute user subroutine: 'AVISOSERRORES' */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				AV11retN = 1 ;
				AV36WebSession.Set("SDTAvisosErrores", AV32SDTAvisosErrores.ToXml(false, true, "", ""));
				cleanup();
			}
			else
			{
				// Header scan over row 1. Columns are 1-based, so col starts at 0 and is
				// incremented before each read, and the scan stops after five consecutive blank
				// titles. Example: with titles in columns 1 and 3 only, column 2 raises the count
				// to 1, column 3 resets it to 0, and columns 4 to 8 raise it to 5, which ends the
				// loop at column 8.
				AV24EnBlanco = 0;
				AV16col = 0;
				AV31row = 1;
				while ( AV24EnBlanco < 5 )
				{
					AV16col = (short)(AV16col+1);
					if ( StringUtil.StrCmp(AV8ExcelDocument.get_Cells(1, (int)(AV16col), 1, 1).Text, "") == 0 )
					{
						AV24EnBlanco = (short)(AV24EnBlanco+1);
					}
					else
					{
						AV24EnBlanco = 0;
						// Titles are trimmed and upper-cased before comparison, so 'número '
						// matches. Each recognised title stores its column index once, and a
						// second column with the same title is an error.
						if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, (int)(AV16col), 1, 1).Text)), "NÚMERO") == 0 )
						{
							if ( 0 == AV21colFunId )
							{
								AV21colFunId = AV16col;
							}
							else
							{
								AV28mensaje = "Hay más de una columna '" + AV8ExcelDocument.get_Cells(1, (int)(AV16col), 1, 1).Text + "'";
								/* Execute user subroutine: 'AVISOSERRORES' */
								S121 ();
								if ( returnInSub )
								{
									cleanup();
									return;
								}
							}
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, (int)(AV16col), 1, 1).Text)), "NOMBRE") == 0 )
						{
							if ( 0 == AV18colFamNom )
							{
								AV18colFamNom = AV16col;
							}
							else
							{
								AV28mensaje = "Hay más de una columna '" + AV8ExcelDocument.get_Cells(1, (int)(AV16col), 1, 1).Text + "'";
								/* Execute user subroutine: 'AVISOSERRORES' */
								S121 ();
								if ( returnInSub )
								{
									cleanup();
									return;
								}
							}
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, (int)(AV16col), 1, 1).Text)), "VÍNCULO FAMILIAR") == 0 )
						{
							if ( 0 == AV20colFamPrtId )
							{
								AV20colFamPrtId = AV16col;
							}
							else
							{
								AV28mensaje = "Hay más de una columna '" + AV8ExcelDocument.get_Cells(1, (int)(AV16col), 1, 1).Text + "'";
								/* Execute user subroutine: 'AVISOSERRORES' */
								S121 ();
								if ( returnInSub )
								{
									cleanup();
									return;
								}
							}
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, (int)(AV16col), 1, 1).Text)), "FECHA NACIMIENTO") == 0 )
						{
							if ( 0 == AV17colFamFecNac )
							{
								AV17colFamFecNac = AV16col;
							}
							else
							{
								AV28mensaje = "Hay más de una columna '" + AV8ExcelDocument.get_Cells(1, (int)(AV16col), 1, 1).Text + "'";
								/* Execute user subroutine: 'AVISOSERRORES' */
								S121 ();
								if ( returnInSub )
								{
									cleanup();
									return;
								}
							}
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, (int)(AV16col), 1, 1).Text)), "NOTAS") == 0 )
						{
							if ( 0 == AV19colFamNotas )
							{
								AV19colFamNotas = AV16col;
							}
							else
							{
								AV28mensaje = "Hay más de una columna '" + AV8ExcelDocument.get_Cells(1, (int)(AV16col), 1, 1).Text + "'";
								/* Execute user subroutine: 'AVISOSERRORES' */
								S121 ();
								if ( returnInSub )
								{
									cleanup();
									return;
								}
							}
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, (int)(AV16col), 1, 1).Text)), "EMPRESA DONDE TRABAJA") == 0 )
						{
							if ( 0 == AV38colFamEmpresa )
							{
								AV38colFamEmpresa = AV16col;
							}
							else
							{
								AV28mensaje = "Hay más de una columna '" + AV8ExcelDocument.get_Cells(1, (int)(AV16col), 1, 1).Text + "'";
								/* Execute user subroutine: 'AVISOSERRORES' */
								S121 ();
								if ( returnInSub )
								{
									cleanup();
									return;
								}
							}
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, (int)(AV16col), 1, 1).Text)), "CARGO") == 0 )
						{
							if ( 0 == AV37colFamCargo )
							{
								AV37colFamCargo = AV16col;
							}
							else
							{
								AV28mensaje = "Hay más de una columna '" + AV8ExcelDocument.get_Cells(1, (int)(AV16col), 1, 1).Text + "'";
								/* Execute user subroutine: 'AVISOSERRORES' */
								S121 ();
								if ( returnInSub )
								{
									cleanup();
									return;
								}
							}
						}
						else
						{
							// An unknown title only produces a warning through S131. S131 leaves
							// AV27mal unchanged, so the title does not block the import.
							AV28mensaje = "Aviso: La columna '" + StringUtil.Trim( AV8ExcelDocument.get_Cells(1, (int)(AV16col), 1, 1).Text) + "' no es una columna que se pueda importar, será ignorada.";
							/* Execute user subroutine: 'AVISOSALTERROR' */
							S131 ();
							if ( returnInSub )
							{
								cleanup();
								return;
							}
						}
					}
				}
				// At this point AV27mal is 'S' only if a duplicate title was reported during the
				// scan.
				if ( StringUtil.StrCmp(AV27mal, "S") == 0 )
				{
					AV11retN = 1 ;
				}
				// Número, Nombre and Vínculo familiar are mandatory. The other columns are read
				// only when their index is non-zero.
				if ( 0 == AV21colFunId )
				{
					AV28mensaje = "Falta la columna 'Número'";
					/* Execute user subroutine: 'AVISOSERRORES' */
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV11retN = 1 ;
				}
				if ( 0 == AV18colFamNom )
				{
					AV28mensaje = "Falta la columna 'Nombre'";
					/* Execute user subroutine: 'AVISOSERRORES' */
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV11retN = 1 ;
				}
				if ( 0 == AV20colFamPrtId )
				{
					AV28mensaje = "Falta la columna 'Vínculo familiar'";
					/* Execute user subroutine: 'AVISOSERRORES' */
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV11retN = 1 ;
				}
				// Validation pass: each data row from row 2 on is checked, and errors are appended
				// while the loop carries on; nothing is written in this pass. It ends after five
				// consecutive rows with an empty Número cell.
				if ( StringUtil.StrCmp(AV27mal, "N") == 0 )
				{
					AV24EnBlanco = 0;
					while ( AV24EnBlanco < 5 )
					{
						AV31row = (int)(AV31row+1);
						AV41Numero = StringUtil.Trim( AV8ExcelDocument.get_Cells(AV31row, (int)(AV21colFunId), 1, 1).Text);
						// A row without Número counts toward the blank stop, but S151 turns it
						// into an error when any other checked cell of that row holds data.
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV41Numero)) )
						{
							/* Execute user subroutine: 'VALORESVACIOS' */
							S151 ();
							if ( returnInSub )
							{
								cleanup();
								return;
							}
							if ( AV26hayInfoEnOtrasCols )
							{
								AV28mensaje = "Falta número de funcionario o número de documento";
								/* Execute user subroutine: 'AVISOSERRORES' */
								S121 ();
								if ( returnInSub )
								{
									cleanup();
									return;
								}
							}
							AV24EnBlanco = (short)(AV24EnBlanco+1);
						}
						else
						{
							AV24EnBlanco = 0;
							AV44GXLvl131 = 0;
							/* Using cursor P00622 */
							pr_default.execute(0, new Object[] {AV41Numero});
							while ( (pr_default.getStatus(0) != 101) )
							{
								A120FunDocumNr = P00622_A120FunDocumNr[0];
								n120FunDocumNr = P00622_n120FunDocumNr[0];
								A81FunId = P00622_A81FunId[0];
								AV44GXLvl131 = 1;
								AV9FunId = A81FunId;
								pr_default.readNext(0);
							}
							pr_default.close(0);
							if ( AV44GXLvl131 == 0 )
							{
								AV28mensaje = "No existe el funcionario nº " + AV41Numero + " o con ese número de documento";
								/* Execute user subroutine: 'AVISOSERRORES' */
								S121 ();
								if ( returnInSub )
								{
									cleanup();
									return;
								}
							}
							if ( StringUtil.StrCmp(StringUtil.Trim( AV8ExcelDocument.get_Cells(AV31row, (int)(AV18colFamNom), 1, 1).Text), "") == 0 )
							{
								AV28mensaje = "Falta indicar 'Nombre'";
								/* Execute user subroutine: 'AVISOSERRORES' */
								S121 ();
								if ( returnInSub )
								{
									cleanup();
									return;
								}
							}
							if ( StringUtil.StrCmp(StringUtil.Trim( AV8ExcelDocument.get_Cells(AV31row, (int)(AV20colFamPrtId), 1, 1).Text), "") == 0 )
							{
								AV28mensaje = "Falta indicar 'Vínculo familiar'";
								/* Execute user subroutine: 'AVISOSERRORES' */
								S121 ();
								if ( returnInSub )
								{
									cleanup();
									return;
								}
							}
							else
							{
								// The cell text and cell type go through edportype to obtain the
								// link value as text, which S141 then resolves to an id or reports
								// as an error.
								GXt_char1 = AV33VincFamiliar;
								new edportype(context ).execute(  AV8ExcelDocument.get_Cells(AV31row, (int)(AV20colFamPrtId), 1, 1).Text,  AV8ExcelDocument.get_Cells(AV31row, (int)(AV20colFamPrtId), 1, 1).Type, out  GXt_char1) ;
								AV33VincFamiliar = GXt_char1;
								/* Execute user subroutine: 'VALIDOVINCULOFAM' */
								S141 ();
								if ( returnInSub )
								{
									cleanup();
									return;
								}
							}
							if ( 0 != AV17colFamFecNac )
							{
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV31row, (int)(AV17colFamFecNac), 1, 1).Text)) )
								{
									// The cell's Date value is formatted to text and a midnight
									// '00:00' time is removed; pisdate must then answer 'S'.
									AV40fechaAuxC = context.localUtil.TToC( AV8ExcelDocument.get_Cells(AV31row, (int)(AV17colFamFecNac), 1, 1).Date, 8, 5, 0, 3, "/", ":", " ");
									AV40fechaAuxC = StringUtil.StringReplace( AV40fechaAuxC, "00:00", "");
									if ( StringUtil.StrCmp(new pisdate(context).executeUdp(  AV40fechaAuxC), "S") != 0 )
									{
										AV28mensaje = "La fecha de nacimiento no es válida";
										/* Execute user subroutine: 'AVISOSERRORES' */
										S121 ();
										if ( returnInSub )
										{
											cleanup();
											return;
										}
									}
								}
							}
						}
					}
				}
				// The import pass runs only when neither the header checks nor the validation pass
				// recorded an error. AV15Avisos = false stops S131 from adding further warnings.
				if ( StringUtil.StrCmp(AV27mal, "N") == 0 )
				{
					AV15Avisos = false;
					// S111 runs completely before the insert loop below starts, so none of the
					// records it touches can be ones inserted by this run.
					if ( StringUtil.StrCmp(AV13Accion, "S") == 0 )
					{
						/* Execute user subroutine: 'BORRAR' */
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
					// Second scan over the same rows with the same five-blank stop rule; the row
					// counter restarts at 1 and is incremented before each read.
					AV24EnBlanco = 0;
					AV31row = 1;
					while ( AV24EnBlanco < 5 )
					{
						AV31row = (int)(AV31row+1);
						AV41Numero = StringUtil.Trim( AV8ExcelDocument.get_Cells(AV31row, (int)(AV21colFunId), 1, 1).Text);
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV41Numero)) )
						{
							AV24EnBlanco = (short)(AV24EnBlanco+1);
						}
						else
						{
							/* Using cursor P00623 */
							pr_default.execute(1, new Object[] {AV41Numero});
							while ( (pr_default.getStatus(1) != 101) )
							{
								A120FunDocumNr = P00623_A120FunDocumNr[0];
								n120FunDocumNr = P00623_n120FunDocumNr[0];
								A81FunId = P00623_A81FunId[0];
								AV9FunId = A81FunId;
								pr_default.readNext(1);
							}
							pr_default.close(1);
							AV24EnBlanco = 0;
							// Cantregistros counts the rows sent to the insert, whether or not the
							// insert then succeeds.
							AV32SDTAvisosErrores.gxTpr_Cantregistros = (short)(AV32SDTAvisosErrores.gxTpr_Cantregistros+1);
							A81FunId = AV9FunId;
							GXt_int2 = A1161FamId;
							// calcfamid derives the FamId for the new record from A81FunId, so
							// A81FunId must be set first.
							new calcfamid(context ).execute(  A81FunId, out  GXt_int2) ;
							A1161FamId = GXt_int2;
							GXt_char1 = A1162FamNom;
							new edportype(context ).execute(  AV8ExcelDocument.get_Cells(AV31row, (int)(AV18colFamNom), 1, 1).Text,  AV8ExcelDocument.get_Cells(AV31row, (int)(AV18colFamNom), 1, 1).Type, out  GXt_char1) ;
							A1162FamNom = GXt_char1;
							GXt_char1 = AV33VincFamiliar;
							new edportype(context ).execute(  AV8ExcelDocument.get_Cells(AV31row, (int)(AV20colFamPrtId), 1, 1).Text,  AV8ExcelDocument.get_Cells(AV31row, (int)(AV20colFamPrtId), 1, 1).Type, out  GXt_char1) ;
							AV33VincFamiliar = GXt_char1;
							/* Execute user subroutine: 'VALIDOVINCULOFAM' */
							S141 ();
							if ( returnInSub )
							{
								cleanup();
								return;
							}
							// AV10PrtId is the id that S141 just resolved. Setting the n-prefixed
							// flags to false marks each value as not null for the insert.
							A1168FamPrtId = AV10PrtId;
							n1168FamPrtId = false;
							if ( 0 != AV17colFamFecNac )
							{
								// Formats and strips the date as in the validation pass, then
								// parses it back with CToD and splits it. Example: a parsed date
								// of 5 March 1990 is stored as day 5, month 3 and year 1990.
								AV40fechaAuxC = context.localUtil.TToC( AV8ExcelDocument.get_Cells(AV31row, (int)(AV17colFamFecNac), 1, 1).Date, 8, 5, 0, 3, "/", ":", " ");
								AV40fechaAuxC = StringUtil.StringReplace( AV40fechaAuxC, "00:00", "");
								AV39fechaAux = context.localUtil.CToD( AV40fechaAuxC, 2);
								A1163FamNacDia = (short)(DateTimeUtil.Day( AV39fechaAux));
								n1163FamNacDia = false;
								A1164FamNacMes = (short)(DateTimeUtil.Month( AV39fechaAux));
								n1164FamNacMes = false;
								A1165FamNacAnio = (short)(DateTimeUtil.Year( AV39fechaAux));
								n1165FamNacAnio = false;
							}
							if ( 0 != AV19colFamNotas )
							{
								GXt_char1 = A1167FamNotas;
								new edportype(context ).execute(  AV8ExcelDocument.get_Cells(AV31row, (int)(AV19colFamNotas), 1, 1).Text,  AV8ExcelDocument.get_Cells(AV31row, (int)(AV19colFamNotas), 1, 1).Type, out  GXt_char1) ;
								A1167FamNotas = GXt_char1;
								n1167FamNotas = false;
							}
							if ( 0 != AV38colFamEmpresa )
							{
								GXt_char1 = A1450FamEmpresa;
								new edportype(context ).execute(  AV8ExcelDocument.get_Cells(AV31row, (int)(AV38colFamEmpresa), 1, 1).Text,  AV8ExcelDocument.get_Cells(AV31row, (int)(AV38colFamEmpresa), 1, 1).Type, out  GXt_char1) ;
								A1450FamEmpresa = GXt_char1;
								n1450FamEmpresa = false;
							}
							if ( 0 != AV37colFamCargo )
							{
								GXt_char1 = A1451FamCargo;
								new edportype(context ).execute(  AV8ExcelDocument.get_Cells(AV31row, (int)(AV37colFamCargo), 1, 1).Text,  AV8ExcelDocument.get_Cells(AV31row, (int)(AV37colFamCargo), 1, 1).Type, out  GXt_char1) ;
								A1451FamCargo = GXt_char1;
								n1451FamCargo = false;
							}
							// Cursor 2 writes the record, with each nullable value passed right
							// after its null flag. When an optional column is absent, its value
							// stays as set by initialize and its flag stays at the bool default,
							// false.
							pr_default.execute(2, new Object[] {A81FunId, A1161FamId, A1162FamNom, n1168FamPrtId, A1168FamPrtId, n1163FamNacDia, A1163FamNacDia, n1164FamNacMes, A1164FamNacMes, n1165FamNacAnio, A1165FamNacAnio, n1167FamNotas, A1167FamNotas, n1450FamEmpresa, A1450FamEmpresa, n1451FamCargo, A1451FamCargo});
							pr_default.close(2);
							// Marks the Familiar smart cache as updated after the write.
							dsDefault.SmartCacheProvider.SetUpdated("Familiar") ;
							// Status 1 is reported through context.Gx_err and the GXM_noupdate
							// message, and the loop goes on with the next row.
							if ( pr_default.getStatus(2) == 1 )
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
				// Releases the workbook and stores the final SDT in the session so the caller can
				// read it.
				AV8ExcelDocument.Unbind();
				AV8ExcelDocument.Close();
				AV36WebSession.Set("SDTAvisosErrores", AV32SDTAvisosErrores.ToXml(false, true, "", ""));
				cleanup();
			}
		}

		/// <summary>
		/// Walks the Número column with the same five-blank rule and looks up each employee with
		/// cursor 3. It runs cursor 4 once per run of consecutive rows for the same employee, using
		/// AV25FunIdAnt to hold the previous id. Example: rows for employees 15, 15 and 20 run
		/// cursor 4 for 15 and for 20 only.
		/// </summary>
		protected void S111( )
		{
			/* 'BORRAR' Routine */
			returnInSub = false;
			AV24EnBlanco = 0;
			AV31row = 1;
			while ( AV24EnBlanco < 5 )
			{
				AV31row = (int)(AV31row+1);
				AV41Numero = StringUtil.Trim( AV8ExcelDocument.get_Cells(AV31row, (int)(AV21colFunId), 1, 1).Text);
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV41Numero)) )
				{
					AV24EnBlanco = (short)(AV24EnBlanco+1);
				}
				else
				{
					/* Using cursor P00625 */
					pr_default.execute(3, new Object[] {AV41Numero});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A120FunDocumNr = P00625_A120FunDocumNr[0];
						n120FunDocumNr = P00625_n120FunDocumNr[0];
						A81FunId = P00625_A81FunId[0];
						AV9FunId = A81FunId;
						pr_default.readNext(3);
					}
					pr_default.close(3);
					AV24EnBlanco = 0;
					if ( AV9FunId != AV25FunIdAnt )
					{
						pr_default.execute(4, new Object[] {AV9FunId});
						pr_default.close(4);
						dsDefault.SmartCacheProvider.SetUpdated("Familiar") ;
					}
					AV25FunIdAnt = AV9FunId;
				}
			}
		}

		/// <summary>
		/// Appends an error. It reloads the SDT from the session and adds an item of type 1 with
		/// the current row (1 during the header scan) and the next correlativo. It then counts the
		/// item in Canterrores, sets AV27mal to 'S', which blocks the import pass, and saves the
		/// SDT back to the session.
		/// </summary>
		protected void S121( )
		{
			/* 'AVISOSERRORES' Routine */
			returnInSub = false;
			AV32SDTAvisosErrores.FromXml(AV36WebSession.Get("SDTAvisosErrores"), null, "", "");
			AV34ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
			AV34ObservacionesItem.gxTpr_Linea = AV31row;
			AV34ObservacionesItem.gxTpr_Observacion = AV28mensaje;
			AV34ObservacionesItem.gxTpr_Tipo = 1;
			AV35correlativo = (int)(AV35correlativo+1);
			AV34ObservacionesItem.gxTpr_Correlativo = AV35correlativo;
			AV32SDTAvisosErrores.gxTpr_Observaciones.Add(AV34ObservacionesItem, 0);
			AV32SDTAvisosErrores.gxTpr_Canterrores = (short)(AV32SDTAvisosErrores.gxTpr_Canterrores+1);
			AV27mal = "S";
			AV36WebSession.Set("SDTAvisosErrores", AV32SDTAvisosErrores.ToXml(false, true, "", ""));
		}

		/// <summary>
		/// Appends a warning of type 2 and counts it in Cantavisos, but only while AV15Avisos is
		/// true; unlike S121 it never sets AV27mal.
		/// </summary>
		protected void S131( )
		{
			/* 'AVISOSALTERROR' Routine */
			returnInSub = false;
			if ( AV15Avisos )
			{
				AV32SDTAvisosErrores.FromXml(AV36WebSession.Get("SDTAvisosErrores"), null, "", "");
				AV34ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
				AV34ObservacionesItem.gxTpr_Linea = AV31row;
				AV34ObservacionesItem.gxTpr_Observacion = AV28mensaje;
				AV34ObservacionesItem.gxTpr_Tipo = 2;
				AV35correlativo = (int)(AV35correlativo+1);
				AV34ObservacionesItem.gxTpr_Correlativo = AV35correlativo;
				AV32SDTAvisosErrores.gxTpr_Observaciones.Add(AV34ObservacionesItem, 0);
				AV32SDTAvisosErrores.gxTpr_Cantavisos = (short)(AV32SDTAvisosErrores.gxTpr_Cantavisos+1);
				AV36WebSession.Set("SDTAvisosErrores", AV32SDTAvisosErrores.ToXml(false, true, "", ""));
			}
		}

		/// <summary>
		/// Resolves AV33VincFamiliar to an id in AV10PrtId. It first asks cursor 5 for the numeric
		/// value of the text. If AV10PrtId is still 0 after that, cursor 6 matches the text and
		/// counts the hits: no hit and more than one hit are both errors, and with several hits
		/// AV10PrtId ends as the last one read. Example: '3' resolves directly when id 3 exists.
		/// </summary>
		protected void S141( )
		{
			/* 'VALIDOVINCULOFAM' Routine */
			returnInSub = false;
			AV10PrtId = 0;
			AV22cont = 0;
			AV30PrtIdAux = (short)(NumberUtil.Val( AV33VincFamiliar, "."));
			/* Using cursor P00627 */
			pr_default.execute(5, new Object[] {AV30PrtIdAux});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A1159PrtId = P00627_A1159PrtId[0];
				AV10PrtId = A1159PrtId;
				// The break keeps only the first record returned by cursor 5.
				break;
			}
			pr_default.close(5);
			if ( 0 == AV10PrtId )
			{
				AV49GXLvl308 = 0;
				/* Using cursor P00628 */
				pr_default.execute(6, new Object[] {AV33VincFamiliar});
				while ( (pr_default.getStatus(6) != 101) )
				{
					A1160PrtDes = P00628_A1160PrtDes[0];
					A1159PrtId = P00628_A1159PrtId[0];
					AV49GXLvl308 = 1;
					AV10PrtId = A1159PrtId;
					AV22cont = (short)(AV22cont+1);
					pr_default.readNext(6);
				}
				pr_default.close(6);
				if ( AV49GXLvl308 == 0 )
				{
					AV28mensaje = "No existe un vínculo familiar '" + AV33VincFamiliar + "'";
					/* Execute user subroutine: 'AVISOSERRORES' */
					S121 ();
					if ( returnInSub )
					{
						if (true) return;
					}
				}
				if ( AV22cont > 1 )
				{
					AV28mensaje = "Existe más de un vínculo familiar '" + AV33VincFamiliar + "'";
					/* Execute user subroutine: 'AVISOSERRORES' */
					S121 ();
					if ( returnInSub )
					{
						if (true) return;
					}
				}
			}
		}

		/// <summary>
		/// The while(true) runs once, and each break leaves as soon as a non-empty cell is found in
		/// Nombre, in Vínculo, or in the birth-date or notes column when mapped. Empresa and Cargo
		/// cells are not checked here.
		/// </summary>
		protected void S151( )
		{
			/* 'VALORESVACIOS' Routine */
			returnInSub = false;
			AV26hayInfoEnOtrasCols = false;
			while ( true )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV31row, (int)(AV18colFamNom), 1, 1).Text)) )
				{
					AV26hayInfoEnOtrasCols = true;
					break;
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV31row, (int)(AV20colFamPrtId), 1, 1).Text)) )
				{
					AV26hayInfoEnOtrasCols = true;
					break;
				}
				if ( 0 != AV17colFamFecNac )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV31row, (int)(AV17colFamFecNac), 1, 1).Text)) )
					{
						AV26hayInfoEnOtrasCols = true;
						break;
					}
				}
				if ( 0 != AV19colFamNotas )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV31row, (int)(AV19colFamNotas), 1, 1).Text)) )
					{
						AV26hayInfoEnOtrasCols = true;
						break;
					}
				}
				break;
			}
		}

		/// <summary>
		/// Commits pending database work, closes connections only for a standalone instance, then
		/// exits; executePrivate calls it on each normal finish.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pimpfamiliar",pr_default);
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
		/// The P006xx arrays are registered with the provider as result buffers for cursor indices
		/// 0 to 6, which is why the loops read element [0] after each execute or readNext. Indices
		/// 2 and 4 have no buffers because they return no columns.
		/// </summary>
		public override void initialize( )
		{
			AV12SdtGlobal = new SdtsdtGlobal(context);
			AV23empresa = "";
			AV27mal = "";
			AV32SDTAvisosErrores = new SdtSDTAvisosErrores(context);
			AV8ExcelDocument = new ExcelDocumentI();
			AV28mensaje = "";
			AV36WebSession = context.GetSession();
			AV41Numero = "";
			scmdbuf = "";
			P00622_A120FunDocumNr = new string[] {""} ;
			P00622_n120FunDocumNr = new bool[] {false} ;
			P00622_A81FunId = new int[1] ;
			A120FunDocumNr = "";
			AV33VincFamiliar = "";
			AV40fechaAuxC = "";
			P00623_A120FunDocumNr = new string[] {""} ;
			P00623_n120FunDocumNr = new bool[] {false} ;
			P00623_A81FunId = new int[1] ;
			A1162FamNom = "";
			AV39fechaAux = DateTime.MinValue;
			A1167FamNotas = "";
			A1450FamEmpresa = "";
			A1451FamCargo = "";
			GXt_char1 = "";
			Gx_emsg = "";
			P00625_A120FunDocumNr = new string[] {""} ;
			P00625_n120FunDocumNr = new bool[] {false} ;
			P00625_A81FunId = new int[1] ;
			AV34ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
			P00627_A1159PrtId = new short[1] ;
			P00628_A1160PrtDes = new string[] {""} ;
			P00628_A1159PrtId = new short[1] ;
			A1160PrtDes = "";
			pr_default = new DataStoreProvider(context, new pimpfamiliar__default(),
				new Object[][] {
					new Object[] {
					P00622_A120FunDocumNr, P00622_n120FunDocumNr, P00622_A81FunId
					}
					, new Object[] {
					P00623_A120FunDocumNr, P00623_n120FunDocumNr, P00623_A81FunId
					}
					, new Object[] {
					}
					, new Object[] {
					P00625_A120FunDocumNr, P00625_n120FunDocumNr, P00625_A81FunId
					}
					, new Object[] {
					}
					, new Object[] {
					P00627_A1159PrtId
					}
					, new Object[] {
					P00628_A1160PrtDes, P00628_A1159PrtId
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// 1 after an open failure or a header-level error, otherwise 0.
		/// </summary>
		private short AV11retN ;
		/// <summary>
		/// Counts consecutive blank cells or rows; each scan stops when it reaches 5.
		/// </summary>
		private short AV24EnBlanco ;
		private short AV16col ;
		/// <summary>
		/// Column indices of the recognised titles, 1-based; 0 means the column was not found.
		/// </summary>
		private short AV21colFunId ;
		private short AV18colFamNom ;
		private short AV20colFamPrtId ;
		private short AV17colFamFecNac ;
		private short AV19colFamNotas ;
		private short AV38colFamEmpresa ;
		private short AV37colFamCargo ;
		private short AV44GXLvl131 ;
		private short A1161FamId ;
		private short GXt_int2 ;
		private short A1168FamPrtId ;
		private short AV10PrtId ;
		private short A1163FamNacDia ;
		private short A1164FamNacMes ;
		private short A1165FamNacAnio ;
		private short AV22cont ;
		private short AV30PrtIdAux ;
		private short A1159PrtId ;
		private short AV49GXLvl308 ;
		/// <summary>
		/// Sequence number given to each observation; reset to 0 at the start of each run.
		/// </summary>
		private int AV35correlativo ;
		private int AV31row ;
		private int A81FunId ;
		private int AV9FunId ;
		private int GX_INS106 ;
		/// <summary>
		/// Employee id of the previous row in S111, used to skip a repeated cursor 4 run for
		/// consecutive rows of the same employee.
		/// </summary>
		private int AV25FunIdAnt ;
		private string AV13Accion ;
		private string AV14Archivo ;
		private string AV29NomArch ;
		private string AV23empresa ;
		/// <summary>
		/// 'N' until S121 records an error, then 'S'; it gates both the validation pass and the
		/// import pass.
		/// </summary>
		private string AV27mal ;
		private string AV28mensaje ;
		private string AV41Numero ;
		private string scmdbuf ;
		private string A120FunDocumNr ;
		private string AV33VincFamiliar ;
		private string AV40fechaAuxC ;
		private string A1162FamNom ;
		private string A1167FamNotas ;
		private string GXt_char1 ;
		private string Gx_emsg ;
		private string A1160PrtDes ;
		private DateTime AV39fechaAux ;
		/// <summary>
		/// True until the import pass begins; S131 adds warnings only while it is set.
		/// </summary>
		private bool AV15Avisos ;
		private bool returnInSub ;
		private bool AV26hayInfoEnOtrasCols ;
		/// <summary>
		/// The n-prefixed flags are null indicators, passed to cursor 2 next to their values.
		/// </summary>
		private bool n120FunDocumNr ;
		private bool n1168FamPrtId ;
		private bool n1163FamNacDia ;
		private bool n1164FamNacMes ;
		private bool n1165FamNacAnio ;
		private bool n1167FamNotas ;
		private bool n1450FamEmpresa ;
		private bool n1451FamCargo ;
		private string A1450FamEmpresa ;
		private string A1451FamCargo ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00622_A120FunDocumNr ;
		private bool[] P00622_n120FunDocumNr ;
		private int[] P00622_A81FunId ;
		private string[] P00623_A120FunDocumNr ;
		private bool[] P00623_n120FunDocumNr ;
		private int[] P00623_A81FunId ;
		private string[] P00625_A120FunDocumNr ;
		private bool[] P00625_n120FunDocumNr ;
		private int[] P00625_A81FunId ;
		private short[] P00627_A1159PrtId ;
		private string[] P00628_A1160PrtDes ;
		private short[] P00628_A1159PrtId ;
		private short aP3_retN ;
		private IGxSession AV36WebSession ;
		private ExcelDocumentI AV8ExcelDocument ;
		private SdtsdtGlobal AV12SdtGlobal ;
		private SdtSDTAvisosErrores AV32SDTAvisosErrores ;
		private SdtSDTAvisosErrores_ObservacionesItem AV34ObservacionesItem ;
	}

}

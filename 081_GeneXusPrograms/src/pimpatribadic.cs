/*
 * Imports extra attribute definitions from a spreadsheet into the FunAtrib table, using three
 * passes over the same open workbook. A header pass on row 1 maps each recognized column title to
 * its 1-based column index. A validation pass then checks every data row from row 2 on. Only if no
 * error was recorded does an import pass insert one FunAtrib row per data row. Each scan stops
 * after five consecutive blank cells, and errors and warnings collect in an SDTAvisosErrores
 * structure kept as XML in the web session. Any error sets AV46mal to "S", which blocks the later
 * passes and makes the result 1.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Db;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Office;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Encryption;
using System.Threading;
using System.Data.SqlTypes;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GeneXus.Programs {
	/// <summary>
	/// imptabla
	/// </summary>
	public class pimpatribadic : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context, loads the configured data stores and marks the
		/// instance as main, so cleanup also closes the connections.
		/// </summary>
		public pimpatribadic( )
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
		/// Nested entry: runs inside the caller's context and leaves IsMain false, so cleanup
		/// commits but does not close the caller's connections.
		/// </summary>
		public pimpatribadic( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous entry. AV23Accion "A" adds to the existing attributes and counts them
		/// against the limit of 100, while "S" deletes every existing attribute and its values
		/// before inserting. Any other value neither counts nor deletes existing rows. AV24Archivo
		/// is the path given to the workbook Open, and on return aP3_retN is 0 when no error was
		/// recorded and 1 otherwise.
		/// </summary>
		public void execute( string aP0_Accion ,
				      string aP1_Archivo ,
				      string aP2_NomArch ,
				      out short aP3_retN )
		{
			this.AV23Accion = aP0_Accion;
			this.AV24Archivo = aP1_Archivo;
			this.AV49NomArch = aP2_NomArch;
			this.AV20retN = 0 ;
			// initialize must run before executePrivate because it creates the workbook object,
			// the session handle, the observation structure and the cursor provider used there.
			initialize();
			executePrivate();
			aP3_retN=this.AV20retN;
		}

		/// <summary>
		/// Function-style wrapper over execute that returns the same 0/1 result code; the out
		/// argument only fills the aP3_retN field.
		/// </summary>
		public short executeUdp( string aP0_Accion ,
				      string aP1_Archivo ,
				      string aP2_NomArch )
		{
			execute(aP0_Accion, aP1_Archivo, aP2_NomArch, out aP3_retN);
			return AV20retN ;
		}

		/// <summary>
		/// Runs the import on a thread-pool worker using a fresh instance with its own context,
		/// which takes the submit configuration from this one. The parameters are copied onto that
		/// instance before it is initialized and queued.
		/// </summary>
		public void executeSubmit( string aP0_Accion ,
				                    string aP1_Archivo ,
				                    string aP2_NomArch ,
				                    out short aP3_retN )
		{
			pimpatribadic objpimpatribadic;
			objpimpatribadic = new pimpatribadic();
			objpimpatribadic.AV23Accion = aP0_Accion;
			objpimpatribadic.AV24Archivo = aP1_Archivo;
			objpimpatribadic.AV49NomArch = aP2_NomArch;
			objpimpatribadic.AV20retN = 0 ;
			objpimpatribadic.context.SetSubmitInitialConfig(context);
			objpimpatribadic.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpimpatribadic);
			aP3_retN=this.AV20retN;
		}

		/// <summary>
		/// Worker body for executeSubmit: any exception from the import is written to the event log
		/// under "Design" and then rethrown on the pool thread.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pimpatribadic)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		/// <summary>
		/// Drives the whole import. S131, S141, S151 and S124 all set returnInSub to false, so the
		/// returnInSub checks after each call do not end the run. An error is only recorded and the
		/// current pass keeps going, so a single run reports every problem it finds in the file.
		/// </summary>
		void executePrivate( )
		{
			new get_sdtglobal(context ).execute( out  AV21SdtGlobal) ;
			AV42empresa = AV21SdtGlobal.gxTpr_Empresa;
			AV20retN = 0 ;
			// AV46mal is the run's error flag: "N" until S131 records an error, then "S". The
			// later passes and the final result code all test it.
			AV46mal = "N" ;
			// Warnings from S141 are recorded only while this is true, which covers the header and
			// validation passes; it is cleared before the import pass.
			AV25Avisos = true ;
			// Observation numbering restarts for each run; S131 and S141 increment before
			// assigning, so the first observation gets 1.
			AV41correlativo = 0 ;
			// Only the observation list is emptied here. The counters in AV53SDTAvisosErrores keep
			// whatever value they already hold; the list is saved to the session, from which S131
			// and S141 reload it.
			AV53SDTAvisosErrores.gxTpr_Observaciones.Clear();
			AV22WebSession.Set("SDTAvisosErrores", AV53SDTAvisosErrores.ToXml(false, true, "", ""));
			// If the open fails, the workbook's error text becomes the only observation and the
			// result is 1; none of the passes run.
			AV8ExcelDocument.Open(AV24Archivo);
			if ( AV8ExcelDocument.ErrCode != 0 )
			{
				AV47mensaje = AV8ExcelDocument.ErrDescription;
				S131 ();
				if (returnInSub) { cleanup(); return; }
				AV20retN = 1 ;
				AV22WebSession.Set("SDTAvisosErrores", AV53SDTAvisosErrores.ToXml(false, true, "", ""));
			}
			else
			{
				// Header pass over row 1: AV26col advances one column per step, and AV43EnBlanco
				// counts consecutive empty titles. With titles in columns 1, 2 and 4, column 3
				// raises the count to 1 and column 4 resets it. Columns 5 to 9 then bring it to 5,
				// so the loop ends after reading column 9. Up to four empty columns may therefore
				// separate titles.
				AV43EnBlanco = 0 ;
				AV26col = 0 ;
				AV52row = 1 ;
				while ( (AV43EnBlanco < 5) )
				{
					AV26col = (short)(AV26col+1);
					if ( StringUtil.StrCmp(AV8ExcelDocument.get_Cells(1, AV26col, 1, 1).Text, "") == 0 )
					{
						AV43EnBlanco = (short)(AV43EnBlanco+1);
					}
					else
					{
						AV43EnBlanco = 0 ;
						// Titles are compared after trimming and upper-casing, so "de", " De " and
						// "DE" all match. A column index of 0 means the title has not been seen
						// yet. A second column with the same title is an error, and the first
						// index is kept.
						if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, AV26col, 1, 1).Text))+"", "DE") == 0 )
						{
							if ( 0 == AV34colFunATabla )
							{
								AV34colFunATabla = AV26col ;
							}
							else
							{
								AV47mensaje = "Hay más de una columna '"+AV8ExcelDocument.get_Cells(1, AV26col, 1, 1).Text+"'";
								S131 ();
								if (returnInSub) { cleanup(); return; }
							}
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, AV26col, 1, 1).Text))+"", "TIPO") == 0 )
						{
							if ( 0 == AV35colFunATipo )
							{
								AV35colFunATipo = AV26col ;
							}
							else
							{
								AV47mensaje = "Hay más de una columna '"+AV8ExcelDocument.get_Cells(1, AV26col, 1, 1).Text+"'";
								S131 ();
								if (returnInSub) { cleanup(); return; }
							}
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, AV26col, 1, 1).Text))+"", "CLASIFICADOR") == 0 )
						{
							if ( 0 == AV28colFunAClasif )
							{
								AV28colFunAClasif = AV26col ;
							}
							else
							{
								AV47mensaje = "Hay más de una columna '"+AV8ExcelDocument.get_Cells(1, AV26col, 1, 1).Text+"'";
								S131 ();
								if (returnInSub) { cleanup(); return; }
							}
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, AV26col, 1, 1).Text))+"", "DESCRIPCIÓN") == 0 )
						{
							if ( 0 == AV30colFunADescripcion )
							{
								AV30colFunADescripcion = AV26col ;
							}
							else
							{
								AV47mensaje = "Hay más de una columna '"+AV8ExcelDocument.get_Cells(1, AV26col, 1, 1).Text+"'";
								S131 ();
								if (returnInSub) { cleanup(); return; }
							}
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, AV26col, 1, 1).Text))+"", "LONGITUD") == 0 )
						{
							if ( 0 == AV31colFunALongitud )
							{
								AV31colFunALongitud = AV26col ;
							}
							else
							{
								AV47mensaje = "Hay más de una columna '"+AV8ExcelDocument.get_Cells(1, AV26col, 1, 1).Text+"'";
								S131 ();
								if (returnInSub) { cleanup(); return; }
							}
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, AV26col, 1, 1).Text))+"", "CANTIDAD DE DECIMALES") == 0 )
						{
							if ( 0 == AV29colFunADecimales )
							{
								AV29colFunADecimales = AV26col ;
							}
							else
							{
								AV47mensaje = "Hay más de una columna '"+AV8ExcelDocument.get_Cells(1, AV26col, 1, 1).Text+"'";
								S131 ();
								if (returnInSub) { cleanup(); return; }
							}
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, AV26col, 1, 1).Text))+"", "MAYÚSCULAS") == 0 )
						{
							if ( 0 == AV32colFunAMayusculas )
							{
								AV32colFunAMayusculas = AV26col ;
							}
							else
							{
								AV47mensaje = "Hay más de una columna '"+AV8ExcelDocument.get_Cells(1, AV26col, 1, 1).Text+"'";
								S131 ();
								if (returnInSub) { cleanup(); return; }
							}
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, AV26col, 1, 1).Text))+"", "OBLIGATORIO") == 0 )
						{
							if ( 0 == AV33colFunAObligatorio )
							{
								AV33colFunAObligatorio = AV26col ;
							}
							else
							{
								AV47mensaje = "Hay más de una columna '"+AV8ExcelDocument.get_Cells(1, AV26col, 1, 1).Text+"'";
								S131 ();
								if (returnInSub) { cleanup(); return; }
							}
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, AV26col, 1, 1).Text))+"", "VALIDACIÓN") == 0 )
						{
							if ( 0 == AV36colFunAValidacion )
							{
								AV36colFunAValidacion = AV26col ;
							}
							else
							{
								AV47mensaje = "Hay más de una columna '"+AV8ExcelDocument.get_Cells(1, AV26col, 1, 1).Text+"'";
								S131 ();
								if (returnInSub) { cleanup(); return; }
							}
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, AV26col, 1, 1).Text))+"", "VALOR SUGERIDO") == 0 )
						{
							if ( 0 == AV37colFunAValInicializacion )
							{
								AV37colFunAValInicializacion = AV26col ;
							}
							else
							{
								AV47mensaje = "Hay más de una columna '"+AV8ExcelDocument.get_Cells(1, AV26col, 1, 1).Text+"'";
								S131 ();
								if (returnInSub) { cleanup(); return; }
							}
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, AV26col, 1, 1).Text))+"", "CARGAR VALOR SUGERIDO EN FUNCIONARIOS ACTIVOS") == 0 )
						{
							if ( 0 == AV38colInicializar )
							{
								AV38colInicializar = AV26col ;
							}
							else
							{
								AV47mensaje = "Hay más de una columna '"+AV8ExcelDocument.get_Cells(1, AV26col, 1, 1).Text+"'";
								S131 ();
								if (returnInSub) { cleanup(); return; }
							}
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, AV26col, 1, 1).Text))+"", "AYUDA") == 0 )
						{
							if ( 0 == AV27colFunAAyuda )
							{
								AV27colFunAAyuda = AV26col ;
							}
							else
							{
								AV47mensaje = "Hay más de una columna '"+AV8ExcelDocument.get_Cells(1, AV26col, 1, 1).Text+"'";
								S131 ();
								if (returnInSub) { cleanup(); return; }
							}
						}
						else
						{
							// An unrecognized title is only a warning: S141 does not touch
							// AV46mal, so the import still runs and this column is never read.
							AV47mensaje = "Aviso: La columna '"+StringUtil.Trim( AV8ExcelDocument.get_Cells(1, AV26col, 1, 1).Text)+"' no es una columna que se pueda importar, será ignorada.";
							S141 ();
							if (returnInSub) { cleanup(); return; }
						}
					}
				}
				// Duplicate titles found above already make the result 1 at this point, before the
				// required-column checks add their own errors.
				if ( StringUtil.StrCmp(AV46mal, "S") == 0 )
				{
					AV20retN = 1 ;
				}
				if ( 0 == AV34colFunATabla )
				{
					AV47mensaje = "Falta la columna 'De'";
					S131 ();
					if (returnInSub) { cleanup(); return; }
					AV20retN = 1 ;
				}
				if ( 0 == AV35colFunATipo )
				{
					AV47mensaje = "Falta la columna 'Tipo'";
					S131 ();
					if (returnInSub) { cleanup(); return; }
					AV20retN = 1 ;
				}
				if ( 0 == AV30colFunADescripcion )
				{
					AV47mensaje = "Falta la columna 'Descripción'";
					S131 ();
					if (returnInSub) { cleanup(); return; }
					AV20retN = 1 ;
				}
				// Valor sugerido is required only when the column asking to load it into active
				// staff is present.
				if ( ( AV37colFunAValInicializacion == 0 ) && ( 0 != AV38colInicializar ) )
				{
					AV47mensaje = "Falta la columna 'Valor sugerido'";
					S131 ();
					if (returnInSub) { cleanup(); return; }
					AV20retN = 1 ;
				}
				// The validation pass is skipped when the header pass recorded an error, because
				// the row checks depend on the column indexes having been set.
				if ( StringUtil.StrCmp(AV46mal, "N") == 0 )
				{
					// With action "A" the projected total starts from the current number of
					// FunAtrib rows, read by cursor 0 (P00682), because the new rows are added to
					// them. Every other action starts from 0.
					if ( StringUtil.StrCmp(AV23Accion, "A") == 0 )
					{
						AV40contAtrib = 0 ;
						/* Using cursor P00682 */
						pr_default.execute(0);
						cV40contAtrib = P00682_AV40contAtrib[0];
						pr_default.close(0);
						AV40contAtrib = (short)(AV40contAtrib+cV40contAtrib);
					}
					else
					{
						AV40contAtrib = 0 ;
					}
					// Data rows start at row 2. A row is an attribute when its De cell is
					// non-blank, and the pass ends after five consecutive rows with a blank De
					// cell.
					AV43EnBlanco = 0 ;
					while ( (AV43EnBlanco < 5) )
					{
						AV52row = (int)(AV52row+1);
						// De is upper-cased before any check, so "f" and "c" are accepted as well
						// as "F" and "C".
						AV15FunATabla = StringUtil.Upper( AV8ExcelDocument.get_Cells(AV52row, AV34colFunATabla, 1, 1).Text) ;
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15FunATabla)) )
						{
							// A blank De cell still counts as a blank row. If any other mapped
							// column on that row has data, S151 reports it and the row is flagged
							// as missing De.
							S151 ();
							if (returnInSub) { cleanup(); return; }
							if ( AV45hayInfoEnOtrasCols )
							{
								AV47mensaje = "Falta indicar 'De'";
								S131 ();
								if (returnInSub) { cleanup(); return; }
							}
							AV43EnBlanco = (short)(AV43EnBlanco+1);
						}
						else
						{
							AV43EnBlanco = 0 ;
							// Each non-blank row adds one to the projected attribute count, which
							// is checked against 100 after the pass.
							AV40contAtrib = (short)(AV40contAtrib+1);
							if ( ( StringUtil.StrCmp(AV15FunATabla, "C") != 0 ) && ( StringUtil.StrCmp(AV15FunATabla, "F") != 0 ) )
							{
								AV47mensaje = "El valor de la columna 'De' no es correcto, acepta F-funcionario y C-cargo";
								S131 ();
								if (returnInSub) { cleanup(); return; }
							}
							if ( StringUtil.StrCmp(StringUtil.Trim( AV8ExcelDocument.get_Cells(AV52row, AV35colFunATipo, 1, 1).Text), "") == 0 )
							{
								AV47mensaje = "Falta indicar 'Tipo'";
								S131 ();
								if (returnInSub) { cleanup(); return; }
							}
							else
							{
								AV44FunATipoAux = StringUtil.Upper( AV8ExcelDocument.get_Cells(AV52row, AV35colFunATipo, 1, 1).Text) ;
								// Tipo accepts the two-letter codes or the full words in any
								// letter case, because the cell text is upper-cased. Full words
								// are mapped to the codes below, so later checks only compare AN,
								// CH, FE and NU.
								if ( ( StringUtil.StrCmp(AV44FunATipoAux, "AN") != 0 ) && ( StringUtil.StrCmp(AV44FunATipoAux, "CH") != 0 ) && ( StringUtil.StrCmp(AV44FunATipoAux, "FE") != 0 ) && ( StringUtil.StrCmp(AV44FunATipoAux, "NU") != 0 ) && ( StringUtil.StrCmp(AV44FunATipoAux, "ALFANUMÉRICO") != 0 ) && ( StringUtil.StrCmp(AV44FunATipoAux, "SI/NO") != 0 ) && ( StringUtil.StrCmp(AV44FunATipoAux, "FECHA") != 0 ) && ( StringUtil.StrCmp(AV44FunATipoAux, "NUMÉRICO") != 0 ) )
								{
									AV47mensaje = "El valor de 'Tipo' no es correcto, acepta AN-alfanumérico, CH-Si/no, FE-fecha y NU-numérico";
									S131 ();
									if (returnInSub) { cleanup(); return; }
								}
								if ( ( StringUtil.StrCmp(AV44FunATipoAux, "AN") == 0 ) || ( StringUtil.StrCmp(AV44FunATipoAux, "CH") == 0 ) || ( StringUtil.StrCmp(AV44FunATipoAux, "FE") == 0 ) || ( StringUtil.StrCmp(AV44FunATipoAux, "NU") == 0 ) )
								{
									AV16FunATipo = AV44FunATipoAux ;
								}
								else if ( StringUtil.StrCmp(AV44FunATipoAux, "ALFANUMÉRICO") == 0 )
								{
									AV16FunATipo = "AN" ;
								}
								else if ( StringUtil.StrCmp(AV44FunATipoAux, "SI/NO") == 0 )
								{
									AV16FunATipo = "CH" ;
								}
								else if ( StringUtil.StrCmp(AV44FunATipoAux, "FECHA") == 0 )
								{
									AV16FunATipo = "FE" ;
								}
								else if ( StringUtil.StrCmp(AV44FunATipoAux, "NUMÉRICO") == 0 )
								{
									AV16FunATipo = "NU" ;
								}
							}
							if ( StringUtil.StrCmp(StringUtil.Trim( AV8ExcelDocument.get_Cells(AV52row, AV30colFunADescripcion, 1, 1).Text), "") == 0 )
							{
								AV47mensaje = "Falta indicar 'Descripción'";
								S131 ();
								if (returnInSub) { cleanup(); return; }
							}
							else
							{
								// The trimmed description goes to pctrldescripcion with the fixed
								// arguments 0, 0 and 1, and its return code decides the outcome.
								// Code 1 is an error only when adding (action "A"). Codes 2 to 4
								// are errors in any mode, and 5 is an error whose message gets a
								// suffix. Other codes are accepted.
								AV10FunADescripcion = StringUtil.Trim( AV8ExcelDocument.get_Cells(AV52row, AV30colFunADescripcion, 1, 1).Text) ;
								GXt_int1 = 0;
								GXt_int2 = 0;
								GXt_int3 = 1;
								new pctrldescripcion(context ).execute( ref  GXt_int1, ref  GXt_int2, ref  AV10FunADescripcion, ref  GXt_int3, ref  AV51Retorno, ref  AV19msgFunADescripcion) ;
								if ( ( AV51Retorno == 1 ) && ( StringUtil.StrCmp(AV23Accion, "A") == 0 ) )
								{
									AV47mensaje = AV19msgFunADescripcion;
									S131 ();
									if (returnInSub) { cleanup(); return; }
								}
								else if ( ( AV51Retorno > 1 ) && ( AV51Retorno < 5 ) )
								{
									AV47mensaje = AV19msgFunADescripcion;
									S131 ();
									if (returnInSub) { cleanup(); return; }
								}
								else if ( AV51Retorno == 5 )
								{
									AV47mensaje = AV19msgFunADescripcion+" del atributo adicional";
									S131 ();
									if (returnInSub) { cleanup(); return; }
								}
							}
							if ( ! (0==AV31colFunALongitud) )
							{
								// Length is the cell's numeric value cast to short. Zero is an
								// error only for AN and NU. A non-zero length must also have text
								// that pisnumeric answers "S" for, and then the type limits apply:
								// none allowed for FE, at most 200 for AN, at most 15 for NU and
								// exactly 1 for CH.
								AV12FunALongitud = (short)(AV8ExcelDocument.get_Cells(AV52row, AV31colFunALongitud, 1, 1).Number) ;
								if ( AV12FunALongitud == 0 )
								{
									if ( ( StringUtil.StrCmp(AV16FunATipo, "AN") == 0 ) || ( StringUtil.StrCmp(AV16FunATipo, "NU") == 0 ) )
									{
										AV47mensaje = "Falta indicar 'Longitud' para un atributo tipo alfanumérico o numérico";
										S131 ();
										if (returnInSub) { cleanup(); return; }
									}
								}
								else
								{
									if ( StringUtil.StrCmp(new pisnumeric(context).executeUdp(  AV8ExcelDocument.get_Cells(AV52row, AV31colFunALongitud, 1, 1).Text), "S") != 0 )
									{
										AV47mensaje = "La longitud debe ser numérica";
										S131 ();
										if (returnInSub) { cleanup(); return; }
									}
									else
									{
										if ( StringUtil.StrCmp(AV16FunATipo, "FE") == 0 )
										{
											AV47mensaje = "No debe indicar 'Longitud' para un atributo tipo fecha";
											S131 ();
											if (returnInSub) { cleanup(); return; }
										}
										else
										{
											if ( ( StringUtil.StrCmp(AV16FunATipo, "AN") == 0 ) && ( AV12FunALongitud > 200 ) )
											{
												AV47mensaje = "La longitud máxima de un atributo de tipo alfanumérico es 200";
												S131 ();
												if (returnInSub) { cleanup(); return; }
											}
											if ( ( StringUtil.StrCmp(AV16FunATipo, "NU") == 0 ) && ( AV12FunALongitud > 15 ) )
											{
												AV47mensaje = "La longitud máxima de un atributo de tipo numérico es 15";
												S131 ();
												if (returnInSub) { cleanup(); return; }
											}
											if ( ( StringUtil.StrCmp(AV16FunATipo, "CH") == 0 ) && ( AV12FunALongitud != 1 ) )
											{
												AV47mensaje = "La longitud debe ser 1 para un atributo tipo Si/No";
												S131 ();
												if (returnInSub) { cleanup(); return; }
											}
										}
									}
								}
							}
							else
							{
								// Without a Longitud column the length is implied: 1 for CH and 0
								// for any other type, the same default the import pass writes.
								if ( StringUtil.StrCmp(AV16FunATipo, "CH") == 0 )
								{
									AV12FunALongitud = 1 ;
								}
								else
								{
									AV12FunALongitud = 0 ;
								}
							}
							if ( ! (0==AV29colFunADecimales) )
							{
								// Decimals are checked only when non-zero. They are rejected for
								// FE, CH and AN, limited to 5 for NU, must be numeric text, and
								// for NU must be below the length. For example, length 10 with 2
								// decimals passes, while length 5 with 5 decimals fails.
								AV9FunADecimales = (short)(AV8ExcelDocument.get_Cells(AV52row, AV29colFunADecimales, 1, 1).Number) ;
								if ( AV9FunADecimales != 0 )
								{
									if ( ( StringUtil.StrCmp(AV16FunATipo, "FE") == 0 ) || ( StringUtil.StrCmp(AV16FunATipo, "CH") == 0 ) || ( StringUtil.StrCmp(AV16FunATipo, "AN") == 0 ) )
									{
										AV47mensaje = "No debe indicar 'Cantidad de decimales' para atributos de tipo fecha, Si/No y alfanumérico";
										S131 ();
										if (returnInSub) { cleanup(); return; }
									}
									if ( ( StringUtil.StrCmp(AV16FunATipo, "NU") == 0 ) && ( AV9FunADecimales > 5 ) )
									{
										AV47mensaje = "La cantidad de decimales no puede ser mayor a 5";
										S131 ();
										if (returnInSub) { cleanup(); return; }
									}
									if ( StringUtil.StrCmp(new pisnumeric(context).executeUdp(  AV8ExcelDocument.get_Cells(AV52row, AV29colFunADecimales, 1, 1).Text), "S") != 0 )
									{
										AV47mensaje = "La cantidad de decimales debe ser numérica";
										S131 ();
										if (returnInSub) { cleanup(); return; }
									}
									if ( ( StringUtil.StrCmp(AV16FunATipo, "NU") == 0 ) && ( AV12FunALongitud <= AV9FunADecimales ) )
									{
										AV47mensaje = "La longitud debe ser mayor que la cantidad de decimales";
										S131 ();
										if (returnInSub) { cleanup(); return; }
									}
								}
							}
							if ( ! (0==AV32colFunAMayusculas) )
							{
								// When this column exists, every attribute row must hold S or N,
								// so a blank cell is rejected too. S is not allowed for FE and NU,
								// and CH must be S.
								AV13FunAMayusculas = StringUtil.Upper( AV8ExcelDocument.get_Cells(AV52row, AV32colFunAMayusculas, 1, 1).Text) ;
								if ( ( StringUtil.StrCmp(AV13FunAMayusculas, "S") != 0 ) && ( StringUtil.StrCmp(AV13FunAMayusculas, "N") != 0 ) )
								{
									AV47mensaje = "El valor de 'Mayúsculas' no es correcto, acepta S-si o N-no";
									S131 ();
									if (returnInSub) { cleanup(); return; }
								}
								else
								{
									if ( ( ( StringUtil.StrCmp(AV16FunATipo, "FE") == 0 ) || ( StringUtil.StrCmp(AV16FunATipo, "NU") == 0 ) ) && ( StringUtil.StrCmp(AV13FunAMayusculas, "S") == 0 ) )
									{
										AV47mensaje = "No puede seleccionar mayúsculas para este tipo de atributo";
										S131 ();
										if (returnInSub) { cleanup(); return; }
									}
									else if ( ( StringUtil.StrCmp(AV16FunATipo, "CH") == 0 ) && ( StringUtil.StrCmp(AV13FunAMayusculas, "S") != 0 ) )
									{
										AV47mensaje = "Los atributos de tipo Si/No deben ser en mayúsculas";
										S131 ();
										if (returnInSub) { cleanup(); return; }
									}
								}
							}
							if ( ! (0==AV33colFunAObligatorio) )
							{
								// Same S/N rule as Mayúsculas, and CH must be S. Without the
								// column the value defaults to S for CH and N otherwise; that
								// value is what pvalfunavalor receives below.
								AV14FunAObligatorio = StringUtil.Upper( AV8ExcelDocument.get_Cells(AV52row, AV33colFunAObligatorio, 1, 1).Text) ;
								if ( ( StringUtil.StrCmp(AV14FunAObligatorio, "S") != 0 ) && ( StringUtil.StrCmp(AV14FunAObligatorio, "N") != 0 ) )
								{
									AV47mensaje = "El valor de 'Obligatorio' no es correcto, acepta S-si o N-no";
									S131 ();
									if (returnInSub) { cleanup(); return; }
								}
								else
								{
									if ( ( StringUtil.StrCmp(AV16FunATipo, "CH") == 0 ) && ( StringUtil.StrCmp(AV14FunAObligatorio, "S") != 0 ) )
									{
										AV47mensaje = "Los atributos de tipo Si/No deben ser obligatorios";
										S131 ();
										if (returnInSub) { cleanup(); return; }
									}
								}
							}
							else
							{
								if ( StringUtil.StrCmp(AV16FunATipo, "CH") == 0 )
								{
									AV14FunAObligatorio = "S" ;
								}
								else
								{
									AV14FunAObligatorio = "N" ;
								}
							}
							if ( ! (0==AV37colFunAValInicializacion) )
							{
								if ( StringUtil.StrCmp(StringUtil.Trim( AV8ExcelDocument.get_Cells(AV52row, AV37colFunAValInicializacion, 1, 1).Text), "") != 0 )
								{
									// A non-blank suggested value is checked by pvalfunavalor
									// against the type, mandatory flag, length, decimals,
									// description and the row's Validación text. A non-empty
									// message back from it becomes an error prefixed with "-Valor
									// sugerido-".
									AV17FunAValidacion = AV8ExcelDocument.get_Cells(AV52row, AV36colFunAValidacion, 1, 1).Text;
									AV18FunAValInicializacion = AV8ExcelDocument.get_Cells(AV52row, AV37colFunAValInicializacion, 1, 1).Text;
									GXt_char4 = AV48msgValInicializacion;
									new pvalfunavalor(context ).execute(  AV16FunATipo,  AV14FunAObligatorio,  AV12FunALongitud,  AV9FunADecimales,  AV10FunADescripcion,  AV17FunAValidacion,  AV18FunAValInicializacion, out  GXt_char4) ;
									AV48msgValInicializacion = GXt_char4;
									if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV48msgValInicializacion)) )
									{
										AV47mensaje = "-Valor sugerido- "+AV48msgValInicializacion;
										S131 ();
										if (returnInSub) { cleanup(); return; }
									}
									else
									{
										if ( ( StringUtil.StrCmp(StringUtil.Trim( AV8ExcelDocument.get_Cells(AV52row, AV37colFunAValInicializacion, 1, 1).Text), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV8ExcelDocument.get_Cells(AV52row, AV38colInicializar, 1, 1).Text), "S") == 0 ) )
										{
											AV47mensaje = "Falta la columna 'Valor sugerido'";
											S131 ();
											if (returnInSub) { cleanup(); return; }
										}
									}
								}
								else if ( ( ! (0==AV38colInicializar) ) && ( StringUtil.StrCmp(StringUtil.Upper( AV8ExcelDocument.get_Cells(AV52row, AV38colInicializar, 1, 1).Text), "S") == 0 ) )
								{
									// A blank suggested value is an error only when the
									// load-into-active-staff cell on the same row says S.
									AV47mensaje = "Falta la columna 'Valor sugerido'";
									S131 ();
									if (returnInSub) { cleanup(); return; }
								}
							}
							if ( ! (0==AV38colInicializar) )
							{
								// When this column exists, its cell must be S or N on every
								// attribute row, so a blank cell fails this check.
								if ( ( StringUtil.StrCmp(StringUtil.Upper( AV8ExcelDocument.get_Cells(AV52row, AV38colInicializar, 1, 1).Text), "S") != 0 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV8ExcelDocument.get_Cells(AV52row, AV38colInicializar, 1, 1).Text), "N") != 0 ) )
								{
									AV47mensaje = "El valor de 'Cargar valor sugerido en funcionarios activos' no es correcto, acepta S-si o N-no";
									S131 ();
									if (returnInSub) { cleanup(); return; }
								}
							}
						}
					}
					// Limit on the total attribute count. With action "A", 95 existing rows plus 6
					// new ones give 101 and fail, while 94 plus 6 give 100 and pass. This error
					// carries the row where the scan stopped.
					if ( AV40contAtrib > 100 )
					{
						AV47mensaje = "Si agrega los atributos adicionales llegará a "+StringUtil.Str( AV40contAtrib, 4, 0)+" atributos, y el máximo es 100";
						S131 ();
						if (returnInSub) { cleanup(); return; }
					}
				}
				// Replace mode: S111 deletes the existing attributes and their values only after
				// validation succeeded, so a rejected file leaves the current rows in place.
				if ( ( StringUtil.StrCmp(AV46mal, "N") == 0 ) && ( StringUtil.StrCmp(AV23Accion, "S") == 0 ) )
				{
					S111 ();
					if (returnInSub) { cleanup(); return; }
				}
				// Import pass, run only when no error was recorded. It walks the same rows with
				// the same five-blank stop rule and reads the cells again instead of reusing
				// values from the validation pass.
				if ( StringUtil.StrCmp(AV46mal, "N") == 0 )
				{
					AV25Avisos = false ;
					AV43EnBlanco = 0 ;
					// The row counter restarts at 1, so the first increment reads row 2 again.
					AV52row = 1 ;
					while ( (AV43EnBlanco < 5) )
					{
						AV52row = (int)(AV52row+1);
						AV15FunATabla = StringUtil.Upper( AV8ExcelDocument.get_Cells(AV52row, AV34colFunATabla, 1, 1).Text) ;
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15FunATabla)) )
						{
							AV43EnBlanco = (short)(AV43EnBlanco+1);
						}
						else
						{
							AV43EnBlanco = 0 ;
							// Cantregistros in the session structure counts the rows imported.
							AV53SDTAvisosErrores.gxTpr_Cantregistros = (int)(AV53SDTAvisosErrores.gxTpr_Cantregistros+1);
							// The new row's id is whatever pcalcfunai leaves in its by-reference
							// argument, which starts as the current A1136FunAId.
							GXt_int3 = A1136FunAId;
							new pcalcfunai(context ).execute( ref  GXt_int3) ;
							A1136FunAId = GXt_int3;
							A1140FunATabla = AV15FunATabla;
							n1140FunATabla = false;
							AV44FunATipoAux = StringUtil.Upper( AV8ExcelDocument.get_Cells(AV52row, AV35colFunATipo, 1, 1).Text) ;
							if ( ( StringUtil.StrCmp(AV44FunATipoAux, "AN") == 0 ) || ( StringUtil.StrCmp(AV44FunATipoAux, "CH") == 0 ) || ( StringUtil.StrCmp(AV44FunATipoAux, "FE") == 0 ) || ( StringUtil.StrCmp(AV44FunATipoAux, "NU") == 0 ) )
							{
								A1141FunATipo = AV44FunATipoAux;
								n1141FunATipo = false;
							}
							else if ( StringUtil.StrCmp(AV44FunATipoAux, "ALFANUMÉRICO") == 0 )
							{
								A1141FunATipo = "AN";
								n1141FunATipo = false;
							}
							else if ( StringUtil.StrCmp(AV44FunATipoAux, "SI/NO") == 0 )
							{
								A1141FunATipo = "CH";
								n1141FunATipo = false;
							}
							else if ( StringUtil.StrCmp(AV44FunATipoAux, "FECHA") == 0 )
							{
								A1141FunATipo = "FE";
								n1141FunATipo = false;
							}
							else if ( StringUtil.StrCmp(AV44FunATipoAux, "NUMÉRICO") == 0 )
							{
								A1141FunATipo = "NU";
								n1141FunATipo = false;
							}
							GXt_char4 = A1135FunADescri;
							// Text fields go through edportype with the cell's text and its Type,
							// and edportype's output is what gets stored.
							new edportype(context ).execute( StringUtil.Trim( AV8ExcelDocument.get_Cells(AV52row, AV30colFunADescripcion, 1, 1).Text), AV8ExcelDocument.get_Cells(AV52row, AV30colFunADescripcion, 1, 1).Type, out  GXt_char4) ;
							A1135FunADescri = GXt_char4;
							n1135FunADescri = false;
							// Missing optional columns get the defaults the validation pass
							// assumed. These are length 1 for CH and 0 otherwise, decimals 0,
							// empty classification, help and suggested value, and Mayúsculas and
							// Obligatorio S for CH and N otherwise.
							if ( 0 == AV31colFunALongitud )
							{
								if ( StringUtil.StrCmp(A1141FunATipo, "CH") == 0 )
								{
									A1137FunALongit = 1;
									n1137FunALongit = false;
								}
								else
								{
									A1137FunALongit = 0;
									n1137FunALongit = false;
								}
							}
							else
							{
								// The numeric length is stored as read; the validation pass has
								// already limited it per type.
								A1137FunALongit = (short)(AV8ExcelDocument.get_Cells(AV52row, AV31colFunALongitud, 1, 1).Number);
								n1137FunALongit = false;
							}
							if ( 0 == AV29colFunADecimales )
							{
								A1134FunADecima = 0;
								n1134FunADecima = false;
							}
							else
							{
								A1134FunADecima = (short)(AV8ExcelDocument.get_Cells(AV52row, AV29colFunADecimales, 1, 1).Number);
								n1134FunADecima = false;
							}
							if ( 0 == AV28colFunAClasif )
							{
								A1133FunAClasif = "";
								n1133FunAClasif = false;
							}
							else
							{
								GXt_char4 = A1133FunAClasif;
								new edportype(context ).execute( AV8ExcelDocument.get_Cells(AV52row, AV28colFunAClasif, 1, 1).Text, AV8ExcelDocument.get_Cells(AV52row, AV28colFunAClasif, 1, 1).Type, out  GXt_char4) ;
								A1133FunAClasif = GXt_char4;
								n1133FunAClasif = false;
							}
							if ( 0 == AV27colFunAAyuda )
							{
								A1132FunAAyuda = "";
								n1132FunAAyuda = false;
							}
							else
							{
								GXt_char4 = A1132FunAAyuda;
								new edportype(context ).execute( AV8ExcelDocument.get_Cells(AV52row, AV27colFunAAyuda, 1, 1).Text, AV8ExcelDocument.get_Cells(AV52row, AV27colFunAAyuda, 1, 1).Type, out  GXt_char4) ;
								A1132FunAAyuda = GXt_char4;
								n1132FunAAyuda = false;
							}
							if ( 0 == AV32colFunAMayusculas )
							{
								if ( StringUtil.StrCmp(A1141FunATipo, "CH") == 0 )
								{
									A1138FunAMayusc = "S";
									n1138FunAMayusc = false;
								}
								else
								{
									A1138FunAMayusc = "N";
									n1138FunAMayusc = false;
								}
							}
							else
							{
								A1138FunAMayusc = StringUtil.Upper( AV8ExcelDocument.get_Cells(AV52row, AV32colFunAMayusculas, 1, 1).Text);
								n1138FunAMayusc = false;
							}
							if ( 0 == AV33colFunAObligatorio )
							{
								if ( StringUtil.StrCmp(A1141FunATipo, "CH") == 0 )
								{
									A1139FunAObliga = "S";
									n1139FunAObliga = false;
								}
								else
								{
									A1139FunAObliga = "N";
									n1139FunAObliga = false;
								}
							}
							else
							{
								A1139FunAObliga = StringUtil.Upper( AV8ExcelDocument.get_Cells(AV52row, AV33colFunAObligatorio, 1, 1).Text);
								n1139FunAObliga = false;
							}
							// Without a Validación column the stored validation text is "S,N".
							if ( 0 == AV36colFunAValidacion )
							{
								A1143FunAValida = "S,N";
								n1143FunAValida = false;
							}
							else
							{
								GXt_char4 = A1143FunAValida;
								new edportype(context ).execute( StringUtil.Upper( AV8ExcelDocument.get_Cells(AV52row, AV36colFunAValidacion, 1, 1).Text), AV8ExcelDocument.get_Cells(AV52row, AV36colFunAValidacion, 1, 1).Type, out  GXt_char4) ;
								A1143FunAValida = GXt_char4;
								n1143FunAValida = false;
							}
							if ( 0 == AV37colFunAValInicializacion )
							{
								A1144FunAValIni = "";
								n1144FunAValIni = false;
							}
							else
							{
								GXt_char4 = A1144FunAValIni;
								new edportype(context ).execute( AV8ExcelDocument.get_Cells(AV52row, AV37colFunAValInicializacion, 1, 1).Text, AV8ExcelDocument.get_Cells(AV52row, AV37colFunAValInicializacion, 1, 1).Type, out  GXt_char4) ;
								A1144FunAValIni = GXt_char4;
								n1144FunAValIni = false;
								if ( ( AV32colFunAMayusculas != 0 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV8ExcelDocument.get_Cells(AV52row, AV32colFunAMayusculas, 1, 1).Text), "S") == 0 ) )
								{
									// When the Mayúsculas cell says S, the suggested value is
									// stored upper-cased.
									A1144FunAValIni = StringUtil.Upper( A1144FunAValIni);
									n1144FunAValIni = false;
								}
								// A suggested value whose load cell says S is passed to paddatfc
								// with the new attribute's table, id and type before the attribute
								// row is inserted.
								if ( StringUtil.StrCmp(StringUtil.Upper( AV8ExcelDocument.get_Cells(AV52row, AV38colInicializar, 1, 1).Text), "S") == 0 )
								{
									new paddatfc(context ).execute( ref  A1140FunATabla, ref  A1136FunAId, ref  A1141FunATipo, ref  A1144FunAValIni) ;
								}
							}
							/* Using cursor P00684 */
							pr_default.execute(1, new Object[] {A1136FunAId, n1141FunATipo, A1141FunATipo, n1137FunALongit, A1137FunALongit, n1134FunADecima, A1134FunADecima, n1133FunAClasif, A1133FunAClasif, n1135FunADescri, A1135FunADescri, n1132FunAAyuda, A1132FunAAyuda, n1140FunATabla, A1140FunATabla, n1138FunAMayusc, A1138FunAMayusc, n1139FunAObliga, A1139FunAObliga, n1143FunAValida, A1143FunAValida, n1144FunAValIni, A1144FunAValIni});
							// Cursor 1 (P00684) has just inserted the row. Each nullable column is
							// sent as its null indicator followed by its value, and every
							// indicator is false here, so no column is stored as null. The
							// FunAtrib cache is then marked as updated.
							pr_default.close(1);
							dsDefault.SmartCacheProvider.SetUpdated("FunAtrib") ;
							// A status of 1 from the insert sets Gx_err and the GXM_noupdate
							// message. The loop still moves on to the next row, and AV46mal is not
							// changed.
							if ( (pr_default.getStatus(1) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
						}
					}
				}
				if ( StringUtil.StrCmp(AV46mal, "S") == 0 )
				{
					AV20retN = 1 ;
				}
				// The workbook is unbound and closed, and the final observation structure is saved
				// back to the session.
				AV8ExcelDocument.Unbind();
				AV8ExcelDocument.Close();
				AV22WebSession.Set("SDTAvisosErrores", AV53SDTAvisosErrores.ToXml(false, true, "", ""));
			}
			// cleanup commits the pending work, so this run's deletions and inserts are committed
			// together there.
			cleanup();
		}

		/// <summary>
		/// Deletes every FunAtrib row, highest FunAId first as ordered by cursor 2 (P00685). For
		/// each id, S124 removes its FunAtrVa values before cursor 3 (P00686) removes the attribute
		/// row, and the loop ends when the read cursor reports status 101. The id arrives in
		/// P00684_A1136FunAId because initialize binds that buffer to cursor 2.
		/// </summary>
		protected void S111( )
		{
			/* 'ELIMINAR' Routine */
			returnInSub = false ;
			/* Using cursor P00685 */
			pr_default.execute(2);
			while ( (pr_default.getStatus(2) != 101) )
			{
				A1136FunAId = P00684_A1136FunAId[0];
				AV11FunAId = A1136FunAId;
				S124 ();
				if ( returnInSub )
				{
					pr_default.close(2);
					returnInSub = true;
					return;
				}
				/* Using cursor P00686 */
				pr_default.execute(3, new Object[] {A1136FunAId});
				pr_default.close(3);
				dsDefault.SmartCacheProvider.SetUpdated("FunAtrib") ;
				pr_default.readNext(2);
			}
			pr_default.close(2);
		}

		/// <summary>
		/// Deletes all FunAtrVa rows for AV11FunAId through cursor 4 (P00687) and marks the
		/// FunAtrVa cache as updated.
		/// </summary>
		protected void S124( )
		{
			/* 'ELIMINARATRIBVALO' Routine */
			returnInSub = false ;
			/* Using cursor P00687 */
			pr_default.execute(4, new Object[] {AV11FunAId});
			pr_default.close(4);
			dsDefault.SmartCacheProvider.SetUpdated("FunAtrVa") ;
		}

		/// <summary>
		/// Records an error. It reloads the observation structure from the session so it includes
		/// everything saved so far, then appends an item of Tipo 1 with AV52row, the message and
		/// the next sequence number. It increments Canterrores, sets AV46mal to "S" and saves the
		/// structure back.
		/// </summary>
		protected void S131( )
		{
			/* 'AVISOYERROR' Routine */
			returnInSub = false ;
			AV53SDTAvisosErrores.FromXml(AV22WebSession.Get("SDTAvisosErrores"), null, "", "");
			AV50ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
			AV50ObservacionesItem.gxTpr_Linea = AV52row;
			AV50ObservacionesItem.gxTpr_Observacion = AV47mensaje;
			AV50ObservacionesItem.gxTpr_Tipo = 1;
			AV41correlativo = (int)(AV41correlativo+1);
			AV50ObservacionesItem.gxTpr_Correlativo = AV41correlativo;
			AV53SDTAvisosErrores.gxTpr_Observaciones.Add(AV50ObservacionesItem, 0);
			AV53SDTAvisosErrores.gxTpr_Canterrores = (short)(AV53SDTAvisosErrores.gxTpr_Canterrores+1);
			AV46mal = "S";
			AV22WebSession.Set("SDTAvisosErrores", AV53SDTAvisosErrores.ToXml(false, true, "", ""));
		}

		/// <summary>
		/// Records a warning the same way as S131, as Tipo 2 and counted in Cantavisos. It does so
		/// only while AV25Avisos is true and never touches AV46mal, so warnings do not block the
		/// import.
		/// </summary>
		protected void S141( )
		{
			/* 'AVISO' Routine */
			returnInSub = false ;
			if ( AV25Avisos )
			{
				AV53SDTAvisosErrores.FromXml(AV22WebSession.Get("SDTAvisosErrores"), null, "", "");
				AV50ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
				AV50ObservacionesItem.gxTpr_Linea = AV52row;
				AV50ObservacionesItem.gxTpr_Observacion = AV47mensaje;
				AV50ObservacionesItem.gxTpr_Tipo = 2;
				AV41correlativo = (int)(AV41correlativo+1);
				AV50ObservacionesItem.gxTpr_Correlativo = AV41correlativo;
				AV53SDTAvisosErrores.gxTpr_Observaciones.Add(AV50ObservacionesItem, 0);
				AV53SDTAvisosErrores.gxTpr_Cantavisos = (short)(AV53SDTAvisosErrores.gxTpr_Cantavisos+1);
				AV22WebSession.Set("SDTAvisosErrores", AV53SDTAvisosErrores.ToXml(false, true, "", ""));
			}
		}

		/// <summary>
		/// Sets AV45hayInfoEnOtrasCols to true as soon as one mapped column other than De has
		/// non-blank text on AV52row. Tipo and Descripción are read without an index check because
		/// the validation pass runs only after both were found. Optional columns are read only when
		/// their index is non-zero, and the loop body returns on its first pass.
		/// </summary>
		protected void S151( )
		{
			/* 'HAYINFOOTROSCAMPOS' Routine */
			returnInSub = false ;
			AV45hayInfoEnOtrasCols = false ;
			while ( true )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV52row, AV35colFunATipo, 1, 1).Text)) )
				{
					AV45hayInfoEnOtrasCols = true ;
					return  ;
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV52row, AV30colFunADescripcion, 1, 1).Text)) )
				{
					AV45hayInfoEnOtrasCols = true ;
					return  ;
				}
				if ( ! (0==AV28colFunAClasif) )
				{
					if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV52row, AV28colFunAClasif, 1, 1).Text)) )
					{
						AV45hayInfoEnOtrasCols = true ;
						return  ;
					}
				}
				if ( ! (0==AV31colFunALongitud) )
				{
					if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV52row, AV31colFunALongitud, 1, 1).Text)) )
					{
						AV45hayInfoEnOtrasCols = true ;
						return  ;
					}
				}
				if ( ! (0==AV29colFunADecimales) )
				{
					if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV52row, AV29colFunADecimales, 1, 1).Text)) )
					{
						AV45hayInfoEnOtrasCols = true ;
						return  ;
					}
				}
				if ( ! (0==AV32colFunAMayusculas) )
				{
					if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV52row, AV32colFunAMayusculas, 1, 1).Text)) )
					{
						AV45hayInfoEnOtrasCols = true ;
						return  ;
					}
				}
				if ( ! (0==AV33colFunAObligatorio) )
				{
					if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV52row, AV33colFunAObligatorio, 1, 1).Text)) )
					{
						AV45hayInfoEnOtrasCols = true ;
						return  ;
					}
				}
				if ( ! (0==AV36colFunAValidacion) )
				{
					if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV52row, AV36colFunAValidacion, 1, 1).Text)) )
					{
						AV45hayInfoEnOtrasCols = true ;
						return  ;
					}
				}
				if ( ! (0==AV37colFunAValInicializacion) )
				{
					if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV52row, AV37colFunAValInicializacion, 1, 1).Text)) )
					{
						AV45hayInfoEnOtrasCols = true ;
						return  ;
					}
				}
				if ( ! (0==AV38colInicializar) )
				{
					if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV52row, AV38colInicializar, 1, 1).Text)) )
					{
						AV45hayInfoEnOtrasCols = true ;
						return  ;
					}
				}
				if ( ! (0==AV27colFunAAyuda) )
				{
					if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV52row, AV27colFunAAyuda, 1, 1).Text)) )
					{
						AV45hayInfoEnOtrasCols = true ;
						return  ;
					}
				}
				return  ;
			}
		}

		/// <summary>
		/// Commits through the data stores, then closes connections only for a standalone instance
		/// before calling ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pimpatribadic", pr_default);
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
		/// Creates the objects executePrivate relies on. The DataStoreProvider gets one buffer
		/// array per cursor, in the order of pimpatribadic__default.getCursors: index 0 receives
		/// the COUNT(*) result and index 2 the ids read for deletion. The insert and delete cursors
		/// return nothing.
		/// </summary>
		public override void initialize( )
		{
			AV21SdtGlobal = new SdtsdtGlobal(context);
			AV42empresa = "";
			AV46mal = "";
			AV53SDTAvisosErrores = new SdtSDTAvisosErrores(context);
			AV8ExcelDocument = new ExcelDocumentI();
			AV47mensaje = "";
			AV22WebSession = context.GetSession();
			scmdbuf = "";
			P00682_AV40contAtrib = new short[1] ;
			AV15FunATabla = "";
			AV44FunATipoAux = "";
			AV16FunATipo = "";
			AV10FunADescripcion = "";
			AV19msgFunADescripcion = "";
			AV13FunAMayusculas = "";
			AV14FunAObligatorio = "";
			AV17FunAValidacion = "";
			AV18FunAValInicializacion = "";
			AV48msgValInicializacion = "";
			A1140FunATabla = "";
			A1141FunATipo = "";
			A1135FunADescri = "";
			A1133FunAClasif = "";
			A1132FunAAyuda = "";
			A1138FunAMayusc = "";
			A1139FunAObliga = "";
			A1143FunAValida = "";
			A1144FunAValIni = "";
			GXt_char4 = "";
			Gx_emsg = "";
			P00684_A1136FunAId = new short[1] ;
			AV50ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
			pr_default = new DataStoreProvider(context, new pimpatribadic__default(),
				new Object[][] {
					new Object[] {
					P00682_AV40contAtrib
					}
					, new Object[] {
					}
					, new Object[] {
					P00684_A1136FunAId
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Result code: 0 when no error was recorded, 1 otherwise.
		/// </summary>
		private short AV20retN ;
		/// <summary>
		/// Consecutive blank cells seen by the current scan; each scan stops when it reaches 5.
		/// </summary>
		private short AV43EnBlanco ;
		private short AV26col ;
		/// <summary>
		/// 1-based column indexes of the recognized titles, set by the header pass; 0 means the
		/// column is absent.
		/// </summary>
		private short AV34colFunATabla ;
		private short AV35colFunATipo ;
		private short AV28colFunAClasif ;
		private short AV30colFunADescripcion ;
		private short AV31colFunALongitud ;
		private short AV29colFunADecimales ;
		private short AV32colFunAMayusculas ;
		private short AV33colFunAObligatorio ;
		private short AV36colFunAValidacion ;
		private short AV37colFunAValInicializacion ;
		private short AV38colInicializar ;
		private short AV27colFunAAyuda ;
		/// <summary>
		/// Projected number of attributes after the import: the existing rows (action "A" only)
		/// plus the data rows counted in the validation pass.
		/// </summary>
		private short AV40contAtrib ;
		private short cV40contAtrib ;
		private short GXt_int1 ;
		private short GXt_int2 ;
		private short AV51Retorno ;
		private short AV12FunALongitud ;
		private short AV9FunADecimales ;
		private short A1136FunAId ;
		private short GXt_int3 ;
		private short A1137FunALongit ;
		private short A1134FunADecima ;
		private short AV11FunAId ;
		/// <summary>
		/// Sequence number given to each observation of this run.
		/// </summary>
		private int AV41correlativo ;
		/// <summary>
		/// Current spreadsheet row: 1 during the header pass, and stored as the line of each
		/// observation.
		/// </summary>
		private int AV52row ;
		private int GX_INS101 ;
		private String AV23Accion ;
		private String AV24Archivo ;
		private String AV49NomArch ;
		private String AV42empresa ;
		/// <summary>
		/// S/N error flag; any value other than "N" skips the validation and import passes.
		/// </summary>
		private String AV46mal ;
		private String AV47mensaje ;
		private String scmdbuf ;
		private String AV15FunATabla ;
		private String AV44FunATipoAux ;
		private String AV16FunATipo ;
		private String AV10FunADescripcion ;
		private String AV19msgFunADescripcion ;
		private String AV13FunAMayusculas ;
		private String AV14FunAObligatorio ;
		private String AV17FunAValidacion ;
		private String AV18FunAValInicializacion ;
		private String AV48msgValInicializacion ;
		private String A1140FunATabla ;
		private String A1141FunATipo ;
		private String A1135FunADescri ;
		private String A1133FunAClasif ;
		private String A1132FunAAyuda ;
		private String A1138FunAMayusc ;
		private String A1139FunAObliga ;
		private String A1143FunAValida ;
		private String A1144FunAValIni ;
		private String GXt_char4 ;
		private String Gx_emsg ;
		/// <summary>
		/// Gates the warnings recorded by S141.
		/// </summary>
		private bool AV25Avisos ;
		private bool returnInSub ;
		private bool AV45hayInfoEnOtrasCols ;
		/// <summary>
		/// Null indicators for the insert parameters; each one is set to false whenever its value
		/// is assigned.
		/// </summary>
		private bool n1140FunATabla ;
		private bool n1141FunATipo ;
		private bool n1135FunADescri ;
		private bool n1137FunALongit ;
		private bool n1134FunADecima ;
		private bool n1133FunAClasif ;
		private bool n1132FunAAyuda ;
		private bool n1138FunAMayusc ;
		private bool n1139FunAObliga ;
		private bool n1143FunAValida ;
		private bool n1144FunAValIni ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element result buffers filled by getResults for cursors 0 and 2.
		/// </summary>
		private short[] P00682_AV40contAtrib ;
		private short[] P00684_A1136FunAId ;
		private IGxSession AV22WebSession ;
		private short aP3_retN ;
		private ExcelDocumentI AV8ExcelDocument ;
		private SdtsdtGlobal AV21SdtGlobal ;
		private SdtSDTAvisosErrores AV53SDTAvisosErrores ;
		private SdtSDTAvisosErrores_ObservacionesItem AV50ObservacionesItem ;
	}

	/// <summary>
	/// Cursor definitions for this procedure. Their position in getCursors is the index passed to
	/// pr_default.execute, readNext, getStatus and close.
	/// </summary>
	public class pimpatribadic__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new ForEachCursor(def[2])
				,new UpdateCursor(def[3])
				,new UpdateCursor(def[4])
			};
		}

		/// <summary>
		/// Shared by all instances and rebuilt on every getCursors call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			Object[] prmP00682;
			 prmP00682 = new Object[] {
			};
			Object[] prmP00684;
			 // Parameter order must match the value array built in the import pass: the id first,
			 // then each nullable column.
			 prmP00684 = new Object[] {
			new ParDef("@FunAId",GXType.Int16,4,0) ,
			new ParDef("@FunATipo",GXType.Char,2,0){Nullable=true} ,
			new ParDef("@FunALongit",GXType.Int16,4,0){Nullable=true} ,
			new ParDef("@FunADecima",GXType.Int16,3,0){Nullable=true} ,
			new ParDef("@FunAClasif",GXType.VarChar,15,0){Nullable=true} ,
			new ParDef("@FunADescri",GXType.VarChar,50,0){Nullable=true} ,
			new ParDef("@FunAAyuda",GXType.VarChar,500,0){Nullable=true} ,
			new ParDef("@FunATabla",GXType.VarChar,1,0){Nullable=true} ,
			new ParDef("@FunAMayusc",GXType.Char,1,0){Nullable=true} ,
			new ParDef("@FunAObliga",GXType.Char,1,0){Nullable=true} ,
			new ParDef("@FunAValida",GXType.VarChar,100,0){Nullable=true} ,
			new ParDef("@FunAValIni",GXType.VarChar,50,0){Nullable=true}
			};
			Object[] prmP00685;
			 prmP00685 = new Object[] {
			};
			Object[] prmP00686;
			 prmP00686 = new Object[] {
			new ParDef("@FunAId",GXType.Int16,4,0)
			};
			Object[] prmP00687;
			 prmP00687 = new Object[] {
			new ParDef("@FunAId",GXType.Int16,4,0)
			};
			// Index 0 counts FunAtrib rows, 1 inserts one row with FunADespro fixed at 0, and 2
			// lists ids in descending order. Index 3 deletes one FunAtrib row and 4 deletes the
			// FunAtrVa rows of one id. The declared sizes include 50 characters for the
			// description and 500 for the help text.
			def= new CursorDef[] {
				new CursorDef("P00682", "SELECT COUNT(*) FROM FunAtrib",false, GxErrorMask.GX_NOMASK, false, this,prmP00682,0,GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P00684", "INSERT INTO FunAtrib(FunAId, FunATipo, FunALongit, FunADecima, FunAClasif, FunADescri, FunAAyuda, FunATabla, FunAMayusc, FunAObliga, FunAValida, FunAValIni, FunADespro) VALUES(@FunAId, @FunATipo, @FunALongit, @FunADecima, @FunAClasif, @FunADescri, @FunAAyuda, @FunATabla, @FunAMayusc, @FunAObliga, @FunAValida, @FunAValIni, 0)", GxErrorMask.GX_NOMASK,prmP00684)
				,new CursorDef("P00685", "SELECT FunAId FROM FunAtrib ORDER BY FunAId DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmP00685,0,GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P00686", "DELETE FROM FunAtrib  WHERE FunAId = @FunAId", GxErrorMask.GX_NOMASK,prmP00686)
				,new CursorDef("P00687", "DELETE FROM FunAtrVa  WHERE FunAId = @FunAId", GxErrorMask.GX_NOMASK,prmP00687)
			};
		}

		/// <summary>
		/// Copies the first column of the current row as a short into the buffer bound in
		/// initialize; only cursors 0 and 2 return rows.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1) ;
					return;
				case 2 :
					((short[]) buf[0])[0] = rslt.getShort(1) ;
					return;
			}
		}
	}
}

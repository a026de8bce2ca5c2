/*
 * Imports careers or courses from a spreadsheet into EduCarre, working through one shared instance
 * state in up to four steps. execute copies the inputs, builds the buffers in initialize and runs
 * executePrivate. That method first finds the header columns in row 1 and then checks every data
 * row. When Accion is "S", it next removes existing careers through S131. Last, and only if no
 * error has been recorded, it inserts each row that has a code. Any error sets mal to "S", which
 * skips every later step, and S111 and S121 keep the observation list in the web session.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Office;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	/// <summary>
	/// Imports study programs and courses from a spreadsheet into EduCarre. Errors and warnings are
	/// collected in the "SDTAvisosErrores" session value, and retN is 1 when an error is recorded
	/// (in the headers, a row or a refused insert).
	/// </summary>
	public class pimpeducarrera : GXProcedure {
		/// <summary>
		/// Builds its own context and data stores and marks itself IsMain, so cleanup also closes
		/// the connections.
		/// </summary>
		public pimpeducarrera( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Shares the caller's context, with IsMain false, so cleanup commits but leaves the
		/// caller's connections open.
		/// </summary>
		public pimpeducarrera( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize must run before executePrivate, because it creates the session, the
		/// spreadsheet object and the cursor buffers that executePrivate uses.
		/// </summary>
		public void execute( string aP0_Accion ,
		                     string aP1_Archivo ,
		                     string aP2_NomArch ,
		                     out short aP3_retN )
		{
			this.AV13Accion = aP0_Accion;
			this.AV14Archivo = aP1_Archivo;
			this.AV28NomArch = aP2_NomArch;
			this.AV10retN = 0 ;
			initialize();
			executePrivate();
			aP3_retN=this.AV10retN;
		}

		public short executeUdp( string aP0_Accion ,
		                         string aP1_Archivo ,
		                         string aP2_NomArch )
		{
			execute(aP0_Accion, aP1_Archivo, aP2_NomArch, out aP3_retN);
			return AV10retN ;
		}

		/// <summary>
		/// Runs a separate instance on the thread pool with the caller's culture. The call returns
		/// without waiting for that run.
		/// </summary>
		public void executeSubmit( string aP0_Accion ,
		                           string aP1_Archivo ,
		                           string aP2_NomArch ,
		                           out short aP3_retN )
		{
			pimpeducarrera objpimpeducarrera;
			objpimpeducarrera = new pimpeducarrera();
			objpimpeducarrera.AV13Accion = aP0_Accion;
			objpimpeducarrera.AV14Archivo = aP1_Archivo;
			objpimpeducarrera.AV28NomArch = aP2_NomArch;
			objpimpeducarrera.AV10retN = 0 ;
			objpimpeducarrera.context.SetSubmitInitialConfig(context);
			objpimpeducarrera.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpimpeducarrera);
			aP3_retN=this.AV10retN;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pimpeducarrera)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The failure is logged and ends here: an exception left to a thread-pool callback
				// would end the whole process.
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void executePrivate( )
		{
			// get_sdtglobal fills AV11SdtGlobal, from which the Empresa value is copied.
			new get_sdtglobal(context ).execute( out  AV11SdtGlobal) ;
			AV21empresa = AV11SdtGlobal.gxTpr_Empresa;
			AV10retN = 0 ;
			// mal starts as "N". Only S111 changes it, to "S", and every later step checks it.
			AV26mal = "N";
			AV15Avisos = true;
			AV20correlativo = 0;
			// The observation list is cleared and saved to the session, from which S111 reloads
			// it before adding, so items stored by an earlier run do not come back.
			AV31SDTAvisosErrores.gxTpr_Observaciones.Clear();
			AV12WebSession.Set("SDTAvisosErrores", AV31SDTAvisosErrores.ToXml(false, true, "", ""));
			// If the file cannot be opened, the spreadsheet's error description becomes the single
			// error, retN is set to 1 and the run ends without reading any cells.
			AV9ExcelDocument.Open(AV14Archivo);
			if ( AV9ExcelDocument.ErrCode != 0 )
			{
				AV27mensaje = AV9ExcelDocument.ErrDescription;
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV10retN = 1;
				AV12WebSession.Set("SDTAvisosErrores", AV31SDTAvisosErrores.ToXml(false, true, "", ""));
				cleanup();
			}
			else
			{
				AV22EnBlanco = 0;
				AV16col = 0;
				AV30row = 1;
				// Scans row 1 left to right until five header cells in a row are empty. For
				// example, with headers in columns 1 and 2 and nothing after them, the loop stops
				// after column 7.
				while ( AV22EnBlanco < 5 )
				{
					AV16col = (short)(AV16col+1);
					if ( StringUtil.StrCmp(AV9ExcelDocument.get_Cells(1, AV16col, 1, 1).Text, "") == 0 )
					{
						AV22EnBlanco = (short)(AV22EnBlanco+1);
					}
					else
					{
						AV22EnBlanco = 0;
						// Headers are trimmed and uppercased before matching, so " código" also
						// counts. A second match records an error instead of replacing the stored
						// column.
						if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV9ExcelDocument.get_Cells(1, AV16col, 1, 1).Text)), "CÓDIGO") == 0 )
						{
							if ( 0 == AV18colCarrId )
							{
								AV18colCarrId = AV16col;
							}
							else
							{
								AV27mensaje = "Hay más de una columna '" + AV9ExcelDocument.get_Cells(1, AV16col, 1, 1).Text + "'";
								S111 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
							}
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV9ExcelDocument.get_Cells(1, AV16col, 1, 1).Text)), "NOMBRE") == 0 )
						{
							if ( 0 == AV17colCarrDesc )
							{
								AV17colCarrDesc = AV16col;
							}
							else
							{
								AV27mensaje = "Hay más de una columna '" + AV9ExcelDocument.get_Cells(1, AV16col, 1, 1).Text + "'";
								S111 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
							}
						}
						else
						{
							// Any other non-empty header only yields a warning, and its column is
							// never read.
							AV27mensaje = "Aviso: La columna '" + StringUtil.Trim( AV9ExcelDocument.get_Cells(1, AV16col, 1, 1).Text) + "' no es una columna que se pueda importar, será ignorada.";
							S121 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
					}
				}
				// mal is "S" here only if a header appeared twice. Missing columns are checked
				// next and set retN themselves.
				if ( StringUtil.StrCmp(AV26mal, "S") == 0 )
				{
					AV10retN = 1;
				}
				// A column index of 0 means the header was never found, since columns are numbered
				// from 1.
				if ( 0 == AV18colCarrId )
				{
					AV27mensaje = "Falta la columna 'Código'";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					AV10retN = 1;
				}
				if ( 0 == AV17colCarrDesc )
				{
					AV27mensaje = "Falta la columna 'Nombre'";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					AV10retN = 1;
				}
				// Data rows are checked only when the headers are valid. Row numbers start at 2
				// because AV30row is 1 and is incremented before each read.
				if ( StringUtil.StrCmp(AV26mal, "N") == 0 )
				{
					AV22EnBlanco = 0;
					while ( AV22EnBlanco < 5 )
					{
						AV30row = (int)(AV30row+1);
						GXt_char1 = AV8CarrId;
						// edportype receives the cell's text and type and writes the resulting
						// code into GXt_char1.
						new edportype(context ).execute( AV9ExcelDocument.get_Cells(AV30row, AV18colCarrId, 1, 1).Text, AV9ExcelDocument.get_Cells(AV30row, AV18colCarrId, 1, 1).Type, out  GXt_char1) ;
						AV8CarrId = GXt_char1;
						// A row with an empty code still counts toward the five blanks that end
						// the scan. If its description is filled, it is also reported, so five
						// such rows end the scan and each one gets an error.
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8CarrId)) )
						{
							S151 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
							if ( AV25hayInfoEnOtrasCols )
							{
								AV27mensaje = "Falta indicar 'Código'";
								S111 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
							}
							AV22EnBlanco = (short)(AV22EnBlanco+1);
						}
						else
						{
							AV22EnBlanco = 0;
							// Filled codes are checked against the reserved code "O" and, when
							// appending, against existing careers.
							if ( StringUtil.StrCmp(AV8CarrId, "O") == 0 )
							{
								AV27mensaje = "No se permite crear carrera o curso con el código " + "'" + AV8CarrId + "' porque está reservado";
								S111 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
							}
							else
							{
								// When appending, the existing-code check uses cursor 0, and the
								// break after the first row gives one error per code.
								if ( StringUtil.StrCmp(AV13Accion, "A") == 0 )
								{
									/* Using cursor P006A2 */
									pr_default.execute(0, new Object[] {AV8CarrId});
									while ( (pr_default.getStatus(0) != 101) )
									{
										A1171CarrId = P006A2_A1171CarrId[0];
										n1171CarrId = P006A2_n1171CarrId[0];
										AV27mensaje = "Ya existe una carrera o curso con el código '" + AV8CarrId + "'";
										S111 ();
										if ( returnInSub )
										{
											pr_default.close(0);
											cleanup();
											if (true) return;
										}
										if (true) break;
									}
									pr_default.close(0);
								}
							}
							// Rows with a blank description are reported, whatever their code.
							if ( StringUtil.StrCmp(StringUtil.Trim( AV9ExcelDocument.get_Cells(AV30row, AV17colCarrDesc, 1, 1).Text), "") == 0 )
							{
								AV27mensaje = "Falta indicar 'Descripción'";
								S111 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
							}
							else
							{
								// When appending, the description is trimmed and converted like
								// the code. Cursor 1 then yields one error for every existing row
								// that matches it, because readNext moves through all of them.
								if ( StringUtil.StrCmp(AV13Accion, "A") == 0 )
								{
									GXt_char1 = AV32CarrDesc;
									new edportype(context ).execute( StringUtil.Trim( AV9ExcelDocument.get_Cells(AV30row, AV17colCarrDesc, 1, 1).Text), AV9ExcelDocument.get_Cells(AV30row, AV17colCarrDesc, 1, 1).Type, out  GXt_char1) ;
									AV32CarrDesc = GXt_char1;
									/* Using cursor P006A3 */
									pr_default.execute(1, new Object[] {AV32CarrDesc});
									while ( (pr_default.getStatus(1) != 101) )
									{
										A1172CarrDesc = P006A3_A1172CarrDesc[0];
										A1171CarrId = P006A3_A1171CarrId[0];
										n1171CarrId = P006A3_n1171CarrId[0];
										AV27mensaje = "Ya existe una carrera o curso con la descripción '" + AV32CarrDesc + "'";
										S111 ();
										if ( returnInSub )
										{
											pr_default.close(1);
											cleanup();
											if (true) return;
										}
										pr_default.readNext(1);
									}
									pr_default.close(1);
								}
							}
						}
					}
				}
				// Substitution runs only when no error was found while checking the headers and
				// rows.
				if ( (StringUtil.StrCmp(AV26mal, "N")==0) && (StringUtil.StrCmp(AV13Accion, "S")==0) )
				{
					S131 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					if ( StringUtil.StrCmp(AV26mal, "S") == 0 )
					{
						// If S131 stopped at a career in use, this rollback undoes whatever it had
						// already run against EduCarre, and mal, now "S", skips the insert step.
						context.RollbackDataStores("pimpeducarrera",pr_default);
					}
				}
				if ( StringUtil.StrCmp(AV26mal, "N") == 0 )
				{
					// The insert step reads the same rows again from row 2, with warnings switched
					// off, and uses the same five-blank stop rule.
					AV15Avisos = false;
					AV22EnBlanco = 0;
					AV30row = 1;
					while ( AV22EnBlanco < 5 )
					{
						AV30row = (int)(AV30row+1);
						GXt_char1 = AV8CarrId;
						new edportype(context ).execute( AV9ExcelDocument.get_Cells(AV30row, AV18colCarrId, 1, 1).Text, AV9ExcelDocument.get_Cells(AV30row, AV18colCarrId, 1, 1).Type, out  GXt_char1) ;
						AV8CarrId = GXt_char1;
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8CarrId)) )
						{
							AV22EnBlanco = (short)(AV22EnBlanco+1);
						}
						else
						{
							AV22EnBlanco = 0;
							// Cantregistros counts every row with a code, whether or not its
							// insert succeeds.
							AV31SDTAvisosErrores.gxTpr_Cantregistros = AV31SDTAvisosErrores.gxTpr_Cantregistros+1;
							/*
								INSERT RECORD ON TABLE EduCarre

							*/
							A1171CarrId = StringUtil.Upper( AV8CarrId);
							// The code is stored uppercased and marked as not null before cursor 2
							// runs with it.
							n1171CarrId = false;
							GXt_char1 = A1172CarrDesc;
							new edportype(context ).execute( AV9ExcelDocument.get_Cells(AV30row, AV17colCarrDesc, 1, 1).Text, AV9ExcelDocument.get_Cells(AV30row, AV17colCarrDesc, 1, 1).Type, out  GXt_char1) ;
							A1172CarrDesc = GXt_char1;
							pr_default.execute(2, new Object[] {n1171CarrId, A1171CarrId, A1172CarrDesc});
							pr_default.close(2);
							// The EduCarre cache entry is marked as updated right after the
							// statement, before its status is checked.
							dsDefault.SmartCacheProvider.SetUpdated("EduCarre");
							// Status 1 after the insert is recorded in Gx_err and Gx_emsg and
							// reported as an existing code. The loop keeps going.
							if ( (pr_default.getStatus(2) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
								AV27mensaje = "Ya existe una carrera o curso con el código '" + AV8CarrId + "'";
								S111 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
						}
					}
				}
				// Any error recorded by now, including a failed insert, makes retN 1.
				if ( StringUtil.StrCmp(AV26mal, "S") == 0 )
				{
					AV10retN = 1;
				}
				// The spreadsheet is released and the final observation list is stored before
				// cleanup commits.
				AV9ExcelDocument.Unbind();
				AV9ExcelDocument.Close();
				AV12WebSession.Set("SDTAvisosErrores", AV31SDTAvisosErrores.ToXml(false, true, "", ""));
				cleanup();
			}
		}

		/// <summary>
		/// Records an error. The list is first reloaded from the session, so items saved by earlier
		/// calls are kept. The error gets Tipo 1, the current row and the next correlativo number.
		/// Errors and warnings share one sequence, so an error after a warning gets 2.
		/// </summary>
		protected void S111( )
		{
			/* 'YAENVIAERROR' Routine */
			returnInSub = false;
			AV31SDTAvisosErrores.FromXml(AV12WebSession.Get("SDTAvisosErrores"), null, "", "");
			AV29ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
			AV29ObservacionesItem.gxTpr_Linea = AV30row;
			AV29ObservacionesItem.gxTpr_Observacion = AV27mensaje;
			AV29ObservacionesItem.gxTpr_Tipo = 1;
			AV20correlativo = (int)(AV20correlativo+1);
			AV29ObservacionesItem.gxTpr_Correlativo = AV20correlativo;
			AV31SDTAvisosErrores.gxTpr_Observaciones.Add(AV29ObservacionesItem, 0);
			// The error count grows and mal becomes "S". The list is then written back to the
			// session at once, so the session always holds every item added so far.
			AV31SDTAvisosErrores.gxTpr_Canterrores = (short)(AV31SDTAvisosErrores.gxTpr_Canterrores+1);
			AV26mal = "S";
			AV12WebSession.Set("SDTAvisosErrores", AV31SDTAvisosErrores.ToXml(false, true, "", ""));
		}

		/// <summary>
		/// Records a warning only while Avisos is true: reloads the list from the session, adds the
		/// warning and saves it back, as the error routine does.
		/// </summary>
		protected void S121( )
		{
			/* 'ENVIAAVISO' Routine */
			returnInSub = false;
			if ( AV15Avisos )
			{
				AV31SDTAvisosErrores.FromXml(AV12WebSession.Get("SDTAvisosErrores"), null, "", "");
				AV29ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
				AV29ObservacionesItem.gxTpr_Linea = AV30row;
				AV29ObservacionesItem.gxTpr_Observacion = AV27mensaje;
				AV29ObservacionesItem.gxTpr_Tipo = 2;
				AV20correlativo = (int)(AV20correlativo+1);
				AV29ObservacionesItem.gxTpr_Correlativo = AV20correlativo;
				AV31SDTAvisosErrores.gxTpr_Observaciones.Add(AV29ObservacionesItem, 0);
				AV31SDTAvisosErrores.gxTpr_Cantavisos = (short)(AV31SDTAvisosErrores.gxTpr_Cantavisos+1);
				AV12WebSession.Set("SDTAvisosErrores", AV31SDTAvisosErrores.ToXml(false, true, "", ""));
			}
		}

		/// <summary>
		/// Walks every row of cursor 3. For each career code, S145 checks whether it is in use. A
		/// career in use is reported with row 0, since it comes from the table and not from the
		/// sheet, and the walk stops there. Otherwise statement 4 runs with the code, and EduCarre
		/// is marked as updated.
		/// </summary>
		protected void S131( )
		{
			/* 'BORRARCADACARG' Routine */
			returnInSub = false;
			/* Using cursor P006A5 */
			pr_default.execute(3);
			while ( (pr_default.getStatus(3) != 101) )
			{
				A1171CarrId = P006A5_A1171CarrId[0];
				n1171CarrId = P006A5_n1171CarrId[0];
				A1172CarrDesc = P006A5_A1172CarrDesc[0];
				AV8CarrId = A1171CarrId;
				S145 ();
				if ( returnInSub )
				{
					pr_default.close(3);
					returnInSub = true;
					if (true) return;
				}
				if ( AV23EnUso )
				{
					AV30row = 0;
					AV27mensaje = "La carrera/curso '" + A1172CarrDesc + "' está en uso, no se puede sustituir";
					S111 ();
					if (returnInSub)
					{
						pr_default.close(3);
						returnInSub = true;
						if (true) return;
					}
					if (true) break;
				}
				pr_default.execute(4, new Object[] {n1171CarrId, A1171CarrId});
				pr_default.close(4);
				dsDefault.SmartCacheProvider.SetUpdated("EduCarre");
				pr_default.readNext(3);
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Sets EnUso to true when cursor 5 returns any row for AV8CarrId, and stops at the first
		/// row. With no rows, EnUso stays false.
		/// </summary>
		protected void S145( )
		{
			/* 'ESTADOENUSO' Routine */
			returnInSub = false;
			AV23EnUso = false;
			/* Using cursor P006A7 */
			pr_default.execute(5, new Object[] {AV8CarrId});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A1171CarrId = P006A7_A1171CarrId[0];
				n1171CarrId = P006A7_n1171CarrId[0];
				A1182EdId = P006A7_A1182EdId[0];
				A81FunId = P006A7_A81FunId[0];
				AV23EnUso = true;
				if (true) break;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Tells whether a row with an empty code has text in the description column. It returns
		/// false when that column was never found. The loop runs at most once and exists only so
		/// that break can leave it.
		/// </summary>
		protected void S151( )
		{
			/* 'HAYINFOENOTRASCOLS' Routine */
			returnInSub = false;
			AV25hayInfoEnOtrasCols = false;
			while ( true )
			{
				if ( 0 != AV17colCarrDesc )
				{
					if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV9ExcelDocument.get_Cells(AV30row, AV17colCarrDesc, 1, 1).Text)) )
					{
						AV25hayInfoEnOtrasCols = true;
						if (true) break;
					}
				}
				break;
			}
		}

		/// <summary>
		/// Every exit path ends here: the data stores are committed and the application exits.
		/// Connections are closed only for an instance that built its own context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pimpeducarrera",pr_default);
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
		/// Each inner array in pr_default's list holds the output buffers of one cursor, by index.
		/// P006A2_* receive rows of cursor 0, P006A3_* of cursor 1, P006A5_* of cursor 3 and
		/// P006A7_* of cursor 5. Cursors 2 and 4 return no columns.
		/// </summary>
		public override void initialize( )
		{
			AV11SdtGlobal = new SdtsdtGlobal(context);
			AV21empresa = "";
			AV26mal = "";
			AV31SDTAvisosErrores = new SdtSDTAvisosErrores(context);
			AV9ExcelDocument = new ExcelDocumentI();
			AV27mensaje = "";
			AV12WebSession = context.GetSession();
			AV8CarrId = "";
			scmdbuf = "";
			P006A2_A1171CarrId = new string[] {""} ;
			P006A2_n1171CarrId = new bool[] {false} ;
			A1171CarrId = "";
			AV32CarrDesc = "";
			P006A3_A1172CarrDesc = new string[] {""} ;
			P006A3_A1171CarrId = new string[] {""} ;
			P006A3_n1171CarrId = new bool[] {false} ;
			A1172CarrDesc = "";
			GXt_char1 = "";
			Gx_emsg = "";
			AV29ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
			P006A5_A1171CarrId = new string[] {""} ;
			P006A5_n1171CarrId = new bool[] {false} ;
			P006A5_A1172CarrDesc = new string[] {""} ;
			P006A7_A1171CarrId = new string[] {""} ;
			P006A7_n1171CarrId = new bool[] {false} ;
			P006A7_A1182EdId = new int[1] ;
			P006A7_A81FunId = new int[1] ;
			// Providers for TELLAVIO_MASTER and Master are created with no cursors, because their
			// helpers define none.
			pr_tellavio_master = new DataStoreProvider(context, new pimpeducarrera__tellavio_master(), new Object[][] {
				}
			);
			pr_master = new DataStoreProvider(context, new pimpeducarrera__master(), new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new pimpeducarrera__default(),
				new Object[][] {
					new Object[] {
					P006A2_A1171CarrId
					}
					, new Object[] {
					P006A3_A1172CarrDesc, P006A3_A1171CarrId
					}
					, new Object[] {
					}
					, new Object[] {
					P006A5_A1171CarrId, P006A5_A1172CarrDesc
					}
					, new Object[] {
					}
					, new Object[] {
					P006A7_A1171CarrId, P006A7_n1171CarrId, P006A7_A1182EdId, P006A7_A81FunId
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV10retN ;
		/// <summary>
		/// Number of consecutive empty cells seen. When it reaches 5, the header loop or a row loop
		/// ends.
		/// </summary>
		private short AV22EnBlanco ;
		private short AV16col ;
		/// <summary>
		/// Sheet column of the 'Código' header. 0 means not found.
		/// </summary>
		private short AV18colCarrId ;
		/// <summary>
		/// Sheet column of the 'Nombre' header. 0 means not found.
		/// </summary>
		private short AV17colCarrDesc ;
		/// <summary>
		/// Running number given to each error and warning in order.
		/// </summary>
		private int AV20correlativo ;
		/// <summary>
		/// Current sheet row. Row 1 holds the headers, and S131 sets 0 for errors that do not come
		/// from the sheet.
		/// </summary>
		private int AV30row ;
		private int GX_INS107 ;
		private int A1182EdId ;
		private int A81FunId ;
		private String AV13Accion ;
		private String AV14Archivo ;
		private String AV28NomArch ;
		private String AV21empresa ;
		private String AV26mal ;
		private String AV27mensaje ;
		private String AV8CarrId ;
		private String scmdbuf ;
		private String A1171CarrId ;
		private String AV32CarrDesc ;
		private String A1172CarrDesc ;
		private String GXt_char1 ;
		private String Gx_emsg ;
		/// <summary>
		/// True only while the headers are scanned, so S121 adds warnings in that step alone.
		/// </summary>
		private bool AV15Avisos ;
		private bool returnInSub ;
		private bool AV25hayInfoEnOtrasCols ;
		private bool n1171CarrId ;
		private bool AV23EnUso ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P006A2_A1171CarrId ;
		private bool[] P006A2_n1171CarrId ;
		private String[] P006A3_A1172CarrDesc ;
		private String[] P006A3_A1171CarrId ;
		private bool[] P006A3_n1171CarrId ;
		private String[] P006A5_A1171CarrId ;
		private bool[] P006A5_n1171CarrId ;
		private String[] P006A5_A1172CarrDesc ;
		private String[] P006A7_A1171CarrId ;
		private bool[] P006A7_n1171CarrId ;
		private int[] P006A7_A1182EdId ;
		private int[] P006A7_A81FunId ;
		private short aP3_retN ;
		private IDataStoreProvider pr_tellavio_master ;
		private IDataStoreProvider pr_master ;
		private IGxSession AV12WebSession ;
		private ExcelDocumentI AV9ExcelDocument ;
		private SdtsdtGlobal AV11SdtGlobal ;
		private SdtSDTAvisosErrores AV31SDTAvisosErrores ;
		private SdtSDTAvisosErrores_ObservacionesItem AV29ObservacionesItem ;
	}

	/// <summary>
	/// Helper for the TELLAVIO_MASTER data store with no cursors. It only supplies the store name.
	/// </summary>
	public class pimpeducarrera__tellavio_master : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		public override String getDataStoreName( )
		{
			return "TELLAVIO_MASTER";
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
		}

	}

	/// <summary>
	/// Helper for the Master store. Like the previous one, it defines no cursors, and its
	/// getResults reads nothing.
	/// </summary>
	public class pimpeducarrera__master : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		public override String getDataStoreName( )
		{
			return "MASTER";
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
		}

	}

}

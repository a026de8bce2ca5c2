/*
 * Imports institution records, each a code and a description, from a spreadsheet into table
 * EduInsti. Problems are reported through an error-and-warning structure kept as XML in the web
 * session under "SDTAvisosErrores". executePrivate reads row 1 to locate the 'Código' and
 * 'Descripción' columns, validates the data rows in a first pass, and inserts rows in a second
 * pass only if no error was recorded. Action "A" checks codes and descriptions against existing
 * rows, while action "S" first deletes institutions other than 'O' through S131 and S145, rolling
 * back if one is in use. S111 records errors and sets the failure flag AV27mal that gates every
 * later phase, and cleanup commits and ends the run.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
namespace GeneXus.Programs {
	public class pimpeduinstit : GXProcedure {
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores; IsMain true makes
		/// cleanup close the connections.
		/// </summary>
		public pimpeduinstit( )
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
		/// Used when called from another program: shares the caller's context, so IsMain false
		/// leaves the connections open in cleanup.
		/// </summary>
		public pimpeduinstit( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous run: aP0_Accion selects the mode ("A" checks against existing institutions,
		/// "S" replaces them) and aP1_Archivo is the spreadsheet path. aP3_retN is 0 on success and
		/// 1 once any error has been recorded.
		/// </summary>
		public void execute( string aP0_Accion ,
							 string aP1_Archivo ,
							 string aP2_NomArch ,
							 out short aP3_retN )
		{
			this.AV14Accion = aP0_Accion;
			this.AV15Archivo = aP1_Archivo;
			this.AV29NomArch = aP2_NomArch;
			this.AV11retN = 0 ;
			// initialize must run before executePrivate because it creates the session handle, the
			// spreadsheet object and the cursor buffers that executePrivate uses.
			initialize();
			executePrivate();
			aP3_retN=this.AV11retN;
		}

		/// <summary>
		/// Function-style wrapper: the out argument is written to the aP3_retN field and the result
		/// is returned from AV11retN.
		/// </summary>
		public short executeUdp( string aP0_Accion ,
								 string aP1_Archivo ,
								 string aP2_NomArch )
		{
			execute(aP0_Accion, aP1_Archivo, aP2_NomArch, out aP3_retN);
			return AV11retN ;
		}

		/// <summary>
		/// Runs the import on a thread pool thread with a fresh instance that takes the submit
		/// configuration from this context; the call returns before that work finishes.
		/// </summary>
		public void executeSubmit( string aP0_Accion ,
								   string aP1_Archivo ,
								   string aP2_NomArch ,
								   out short aP3_retN )
		{
			pimpeduinstit objpimpeduinstit;
			objpimpeduinstit = new pimpeduinstit();
			objpimpeduinstit.AV14Accion = aP0_Accion;
			objpimpeduinstit.AV15Archivo = aP1_Archivo;
			objpimpeduinstit.AV29NomArch = aP2_NomArch;
			objpimpeduinstit.AV11retN = 0 ;
			objpimpeduinstit.context.SetSubmitInitialConfig(context);
			objpimpeduinstit.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpimpeduinstit);
			// Read from this instance's field, not from the queued object, so it does not carry
			// the background run's result.
			aP3_retN=this.AV11retN;
		}

		/// <summary>
		/// Worker entry for executeSubmit: logs any exception to the event log under "Design" and
		/// rethrows it.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pimpeduinstit)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			new get_sdtglobal(context ).execute( out  AV12SdtGlobal) ;
			AV22empresa = AV12SdtGlobal.gxTpr_Empresa;
			AV11retN = 0;
			AV27mal = "N";
			AV16Avisos = true;
			AV21correlativo = 0;
			((System.Collections.Generic.List<SdtSDTAvisosErrores_ObservacionesItem>)AV32SDTAvisosErrores.gxTpr_Observaciones).Clear();
			AV13WebSession.Set("SDTAvisosErrores", AV32SDTAvisosErrores.ToXml(false, true, "", ""));
			AV8ExcelDocument.Open(AV15Archivo);
			if ( AV8ExcelDocument.ErrCode != 0 )
			{
				AV28mensaje = AV8ExcelDocument.ErrDescription;
				S111 ();
				// S111 always leaves returnInSub false, so this branch never ends the run; control
				// continues to the lines below, which set retN to 1 and exit.
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV11retN = 1;
				AV13WebSession.Set("SDTAvisosErrores", AV32SDTAvisosErrores.ToXml(false, true, "", ""));
				cleanup();
				if (true) return;
			}
			// Header scan on row 1, moving right until five consecutive blank cells. For example,
			// headers "Código", "Descripción", "Notas" put the code in column 1 and the
			// description in column 2, warn about column 3, and stop after reading column 8.
			AV23EnBlanco = 0;
			AV17col = 0;
			AV31row = 1;
			while ( ( AV23EnBlanco < 5 ) )
			{
				AV17col = (short)(AV17col+1);
				if ( StringUtil.StrCmp(AV8ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text, "") == 0 )
				{
					AV23EnBlanco = (short)(AV23EnBlanco+1);
				}
				else
				{
					AV23EnBlanco = 0;
					// Matching trims and upper-cases the header, so " código " matches, but the
					// accented letter must be present.
					if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text)), "CÓDIGO") == 0 )
					{
						// 0 means not found yet; columns are counted from 1, so 0 never names a
						// real column.
						if ( 0 == AV19colInsId )
						{
							AV19colInsId = AV17col;
						}
						else
						{
							AV28mensaje = "Hay más de una columna '" + AV8ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text + "'";
							S111 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
					}
					else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text)), "DESCRIPCIÓN") == 0 )
					{
						if ( 0 == AV18colInsDesc )
						{
							AV18colInsDesc = AV17col;
						}
						else
						{
							AV28mensaje = "Hay más de una columna '" + AV8ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text + "'";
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
						// Unknown columns are only warnings through S121, so they do not set
						// AV27mal or fail the import.
						AV28mensaje = "Aviso: La columna '" + StringUtil.Trim( AV8ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text) + "' no es una columna que se pueda importar, será ignorada.";
						S121 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
				}
			}
			// Duplicate header columns have already set AV27mal through S111.
			if ( StringUtil.StrCmp(AV27mal, "S") == 0 )
			{
				AV11retN = 1;
			}
			if ( 0 == AV19colInsId )
			{
				AV28mensaje = "Falta la columna 'Código'";
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV11retN = 1;
			}
			if ( 0 == AV18colInsDesc )
			{
				AV28mensaje = "Falta la columna 'Descripción'";
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV11retN = 1;
			}
			// First data pass, which only validates and writes nothing, so every row's problems
			// are reported before any change. Reading starts at row 2 and stops after five
			// consecutive empty codes; with data in rows 2 to 4, the last row read is 9.
			if ( StringUtil.StrCmp(AV27mal, "N") == 0 )
			{
				AV23EnBlanco = 0;
				while ( ( AV23EnBlanco < 5 ) )
				{
					AV31row = (int)(AV31row+1);
					GXt_char1 = AV10InsId;
					// edportype turns the cell's text and cell type into the code string.
					new edportype(context ).execute(  AV8ExcelDocument.get_Cells(AV31row, (int)(AV19colInsId), 1, 1).Text, AV8ExcelDocument.get_Cells(AV31row, (int)(AV19colInsId), 1, 1).Type, out  GXt_char1) ;
					AV10InsId = GXt_char1;
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10InsId)) )
					{
						// A blank code is an error only when the same row has a description; fully
						// blank rows just count toward the stop.
						S151 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						if ( AV26hayInfoEnOtrasCols )
						{
							AV28mensaje = "Falta indicar 'Código'";
							S111 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
						AV23EnBlanco = (short)(AV23EnBlanco+1);
					}
					else
					{
						AV23EnBlanco = 0;
						// Filled codes are checked against the reserved code "O" and, when
						// appending, against existing institutions.
						if ( StringUtil.StrCmp(AV10InsId, "O") == 0 )
						{
							AV28mensaje = "No se permite crear institución con el código 'O' porque está reservado";
							S111 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
						else
						{
							// Only mode "A" checks the table here; in mode "S" the existing rows
							// are deleted before inserting.
							if ( StringUtil.StrCmp(AV14Accion, "A") == 0 )
							{
								/* Using cursor P006B2 */
								pr_default.execute(0, new Object[] {AV10InsId});
								// For-first loop: at most one error is recorded per code, then the
								// loop breaks.
								while ( (pr_default.getStatus(0) != 101) )
								{
									A1173InsId = P006B2_A1173InsId[0];
									AV28mensaje = "Ya existe una institución con el código '" + AV10InsId + "'";
									S111 ();
									if ( returnInSub )
									{
										pr_default.close(0);
										cleanup();
										if (true) return;
									}
									/* Exiting from a For First loop. */
									if (true) break;
								}
								pr_default.close(0);
							}
						}
						// The description is trimmed before the emptiness test, so a cell of
						// spaces counts as missing.
						if ( StringUtil.StrCmp(StringUtil.Trim( AV8ExcelDocument.get_Cells(AV31row, (int)(AV18colInsDesc), 1, 1).Text), "") == 0 )
						{
							AV28mensaje = "Falta indicar 'Descripción'";
							S111 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
						else
						{
							if ( StringUtil.StrCmp(AV14Accion, "A") == 0 )
							{
								GXt_char1 = AV9InsDesc;
								new edportype(context ).execute(  StringUtil.Trim( AV8ExcelDocument.get_Cells(AV31row, (int)(AV18colInsDesc), 1, 1).Text), AV8ExcelDocument.get_Cells(AV31row, (int)(AV18colInsDesc), 1, 1).Type, out  GXt_char1) ;
								AV9InsDesc = GXt_char1;
								/* Using cursor P006B3 */
								pr_default.execute(1, new Object[] {AV9InsDesc});
								// Unlike the code check, this loop reads every matching row and
								// records one error per existing institution with that
								// description.
								while ( (pr_default.getStatus(1) != 101) )
								{
									A1174InsDesc = P006B3_A1174InsDesc[0];
									A1173InsId = P006B3_A1173InsId[0];
									AV28mensaje = "Ya existe una institución con la descripción '" + AV9InsDesc + "'";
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
			// Replacement runs only after a clean validation, so a file with errors never deletes
			// anything.
			if ( ( StringUtil.StrCmp(AV27mal, "N") == 0 ) && ( StringUtil.StrCmp(AV14Accion, "S") == 0 ) )
			{
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				// S131 sets AV27mal when an institution is in use; the rollback undoes the
				// deletions already made in this run.
				if ( StringUtil.StrCmp(AV27mal, "S") == 0 )
				{
					context.RollbackDataStores("pimpeduinstit",pr_default);
				}
			}
			// Insert pass. AV16Avisos false silences S121 here, and row is reset to 1 so reading
			// restarts at row 2 with the same five-blank stop rule.
			if ( StringUtil.StrCmp(AV27mal, "N") == 0 )
			{
				AV16Avisos = false;
				AV23EnBlanco = 0;
				AV31row = 1;
				while ( ( AV23EnBlanco < 5 ) )
				{
					AV31row = (int)(AV31row+1);
					GXt_char1 = AV10InsId;
					new edportype(context ).execute(  AV8ExcelDocument.get_Cells(AV31row, (int)(AV19colInsId), 1, 1).Text, AV8ExcelDocument.get_Cells(AV31row, (int)(AV19colInsId), 1, 1).Type, out  GXt_char1) ;
					AV10InsId = GXt_char1;
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10InsId)) )
					{
						AV23EnBlanco = (short)(AV23EnBlanco+1);
					}
					else
					{
						AV23EnBlanco = 0;
						// Counts every row with a code, including rows whose insert then fails.
						AV32SDTAvisosErrores.gxTpr_Cantregistros = (short)(AV32SDTAvisosErrores.gxTpr_Cantregistros+1);
						// The code is stored upper-cased.
						A1173InsId = StringUtil.Upper( AV10InsId);
						GXt_char1 = A1174InsDesc;
						new edportype(context ).execute(  AV8ExcelDocument.get_Cells(AV31row, (int)(AV18colInsDesc), 1, 1).Text, AV8ExcelDocument.get_Cells(AV31row, (int)(AV18colInsDesc), 1, 1).Type, out  GXt_char1) ;
						A1174InsDesc = GXt_char1;
						/*
							INSERT RECORD ON TABLE EduInsti

						*/
						/* Using cursor P006B4 */
						pr_default.execute(2, new Object[] {A1173InsId, A1174InsDesc});
						pr_default.close(2);
						dsDefault.SmartCacheProvider.SetUpdated("EduInsti");
						// Status 1 after the insert is treated as a duplicate key. The row is
						// reported as an error and the loop goes on with the next row, leaving
						// retN 1 at the end.
						if ( (pr_default.getStatus(2) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
							AV28mensaje = "Ya existe una institución con el código '" + AV10InsId + "'";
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
			if ( StringUtil.StrCmp(AV27mal, "S") == 0 )
			{
				AV11retN = 1;
			}
			AV8ExcelDocument.Unbind();
			AV8ExcelDocument.Close();
			// Stores the final counters and observations in the session for the caller to read.
			AV13WebSession.Set("SDTAvisosErrores", AV32SDTAvisosErrores.ToXml(false, true, "", ""));
			cleanup();
		}

		/// <summary>
		/// Records an error: reloads the structure from the session, appends an item of type 1 with
		/// the current row and AV28mensaje, increments the error count, sets AV27mal to "S" and
		/// saves the structure back.
		/// </summary>
		protected void S111( )
		{
			/* 'REGISTRAOBSERVACIONES' Routine */
			returnInSub = false;
			AV32SDTAvisosErrores.FromXml(AV13WebSession.Get("SDTAvisosErrores"), null, "", "");
			AV30ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
			AV30ObservacionesItem.gxTpr_Linea = AV31row;
			AV30ObservacionesItem.gxTpr_Observacion = AV28mensaje;
			AV30ObservacionesItem.gxTpr_Tipo = 1;
			// Errors and warnings share one counter; for example, a warning followed by an error
			// get numbers 1 and 2.
			AV21correlativo = (int)(AV21correlativo+1);
			AV30ObservacionesItem.gxTpr_Correlativo = AV21correlativo;
			AV32SDTAvisosErrores.gxTpr_Observaciones.Add(AV30ObservacionesItem, 0);
			AV32SDTAvisosErrores.gxTpr_Canterrores = (short)(AV32SDTAvisosErrores.gxTpr_Canterrores+1);
			AV27mal = "S";
			AV13WebSession.Set("SDTAvisosErrores", AV32SDTAvisosErrores.ToXml(false, true, "", ""));
		}

		/// <summary>
		/// Same as S111, but with type 2 and the warning count. It does nothing when AV16Avisos is
		/// false and never sets AV27mal.
		/// </summary>
		protected void S121( )
		{
			/* 'REGISTRAAVISOS' Routine */
			returnInSub = false;
			if ( AV16Avisos )
			{
				AV32SDTAvisosErrores.FromXml(AV13WebSession.Get("SDTAvisosErrores"), null, "", "");
				AV30ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
				AV30ObservacionesItem.gxTpr_Linea = AV31row;
				AV30ObservacionesItem.gxTpr_Observacion = AV28mensaje;
				AV30ObservacionesItem.gxTpr_Tipo = 2;
				AV21correlativo = (int)(AV21correlativo+1);
				AV30ObservacionesItem.gxTpr_Correlativo = AV21correlativo;
				AV32SDTAvisosErrores.gxTpr_Observaciones.Add(AV30ObservacionesItem, 0);
				AV32SDTAvisosErrores.gxTpr_Cantavisos = (short)(AV32SDTAvisosErrores.gxTpr_Cantavisos+1);
				AV13WebSession.Set("SDTAvisosErrores", AV32SDTAvisosErrores.ToXml(false, true, "", ""));
			}
		}

		protected void S131( )
		{
			/* 'ELIMINAREDUCACION' Routine */
			returnInSub = false;
			/* Using cursor P006B5 */
			pr_default.execute(3);
			while ( (pr_default.getStatus(3) != 101) )
			{
				A1173InsId = P006B5_A1173InsId[0];
				A1174InsDesc = P006B5_A1174InsDesc[0];
				// S145 takes the code to check through AV10InsId.
				AV10InsId = A1173InsId;
				S145 ();
				if ( returnInSub )
				{
					pr_default.close(3);
					returnInSub = true;
					if (true) return;
				}
				if ( AV24EnUso )
				{
					AV31row = 0;
					AV28mensaje = "La institución '" + A1174InsDesc + "' está en uso, no se puede sustituir";
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(3);
						returnInSub = true;
						if (true) return;
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				/*
					DELETE RECORD ON TABLE EduInsti

				*/
				A1173InsId = P006B5_A1173InsId[0];
				/* Using cursor P006B6 */
				pr_default.execute(4, new Object[] {A1173InsId});
				pr_default.close(4);
				dsDefault.SmartCacheProvider.SetUpdated("EduInsti");
				// Advances to the next institution only after the current one is deleted.
				pr_default.readNext(3);
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Sets AV24EnUso when any Educacio row references the code in AV10InsId; TOP 1 and the
		/// break mean one row is enough.
		/// </summary>
		protected void S145( )
		{
			/* 'REGISTROSENUSO' Routine */
			returnInSub = false;
			AV24EnUso = false;
			/* Using cursor P006B7 */
			pr_default.execute(5, new Object[] {AV10InsId});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A1173InsId = P006B7_A1173InsId[0];
				A1182EdId = P006B7_A1182EdId[0];
				A81FunId = P006B7_A81FunId[0];
				AV24EnUso = true;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// The loop runs at most once and acts as an if: the result is true when a description
		/// column exists and this row's cell in it has text.
		/// </summary>
		protected void S151( )
		{
			/* 'HAYINFOEN_OTRAS_COLS' Routine */
			returnInSub = false;
			AV26hayInfoEnOtrasCols = false;
			while ( ! ( 0 == AV18colInsDesc ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV31row, (int)(AV18colInsDesc), 1, 1).Text)) ) )
			{
				AV26hayInfoEnOtrasCols = true;
				/* Exiting from a For First loop. */
				if (true) break;
			}
		}

		/// <summary>
		/// Every exit path ends here: commits pending changes on the default store, closes
		/// connections only when this instance created its own context, then calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			this.context.CommitDataStores("pimpeduinstit",pr_default);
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
		/// Each P006Bn buffer is a one-element array registered with the cursor at the same
		/// position, so getResults fills element [0] on each fetch and the code reads it from
		/// there.
		/// </summary>
		public override void initialize( )
		{
			AV12SdtGlobal = new SdtsdtGlobal(context);
			AV22empresa = "";
			AV27mal = "";
			AV32SDTAvisosErrores = new SdtSDTAvisosErrores(context);
			AV8ExcelDocument = new GeneXus.Office.ExcelDocumentI();
			AV28mensaje = "";
			AV13WebSession = context.GetSession();
			AV10InsId = "";
			scmdbuf = "";
			P006B2_A1173InsId = new string[] {""} ;
			A1173InsId = "";
			AV9InsDesc = "";
			P006B3_A1174InsDesc = new string[] {""} ;
			P006B3_A1173InsId = new string[] {""} ;
			A1174InsDesc = "";
			GXt_char1 = "";
			Gx_emsg = "";
			AV30ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
			P006B5_A1173InsId = new string[] {""} ;
			P006B5_A1174InsDesc = new string[] {""} ;
			P006B7_A1173InsId = new string[] {""} ;
			P006B7_A1182EdId = new int[1] ;
			P006B7_A81FunId = new int[1] ;
			// The TELLAVIO_MASTER and Master providers get no cursors; only pr_default runs
			// queries.
			pr_tellavio_master = new DataStoreProvider(context, new pimpeduinstit__tellavio_master(),
				new Object[][] {
				}
			);
			pr_master = new DataStoreProvider(context, new pimpeduinstit__master(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new pimpeduinstit__default(),
				new Object[][] {
					new Object[] {
					P006B2_A1173InsId
					}
					, new Object[] {
					P006B3_A1174InsDesc, P006B3_A1173InsId
					}
					, new Object[] {
					}
					, new Object[] {
					P006B5_A1173InsId, P006B5_A1174InsDesc
					}
					, new Object[] {
					}
					, new Object[] {
					P006B7_A1173InsId, P006B7_A1182EdId, P006B7_A81FunId
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// 0 for success, 1 once any error is recorded.
		/// </summary>
		private short AV11retN ;
		/// <summary>
		/// Consecutive blank cells seen; every loop stops when it reaches 5.
		/// </summary>
		private short AV23EnBlanco ;
		private short AV17col ;
		/// <summary>
		/// Column of 'Código', counted from 1; 0 until found.
		/// </summary>
		private short AV19colInsId ;
		/// <summary>
		/// Column of 'Descripción', counted from 1; 0 until found.
		/// </summary>
		private short AV18colInsDesc ;
		private int AV21correlativo ;
		/// <summary>
		/// Current sheet row, which is also the line number that S111 and S121 record.
		/// </summary>
		private int AV31row ;
		private int GX_INS108 ;
		private int A1182EdId ;
		private int A81FunId ;
		private string AV14Accion ;
		private string AV15Archivo ;
		private string AV29NomArch ;
		private string AV22empresa ;
		/// <summary>
		/// "S" after any error, "N" while the run is clean; each phase checks it before doing work.
		/// </summary>
		private string AV27mal ;
		private string AV28mensaje ;
		private string AV10InsId ;
		private string scmdbuf ;
		private string A1173InsId ;
		private string AV9InsDesc ;
		private string A1174InsDesc ;
		private string GXt_char1 ;
		private string Gx_emsg ;
		/// <summary>
		/// Whether S121 records warnings; true during the header scan and validation, false during
		/// inserts.
		/// </summary>
		private bool AV16Avisos ;
		/// <summary>
		/// Set false on entry by each routine.
		/// </summary>
		private bool returnInSub ;
		private bool AV26hayInfoEnOtrasCols ;
		private bool AV24EnUso ;
		private short aP3_retN ;
		private IDataStoreProvider pr_tellavio_master ;
		private IDataStoreProvider pr_master ;
		private IDataStoreProvider pr_default ;
		private IGxSession AV13WebSession ;
		private SdtsdtGlobal AV12SdtGlobal ;
		private GeneXus.Office.ExcelDocumentI AV8ExcelDocument ;
		private string[] P006B2_A1173InsId ;
		private string[] P006B3_A1174InsDesc ;
		private string[] P006B3_A1173InsId ;
		private string[] P006B5_A1173InsId ;
		private string[] P006B5_A1174InsDesc ;
		private string[] P006B7_A1173InsId ;
		private int[] P006B7_A1182EdId ;
		private int[] P006B7_A81FunId ;
		private GeneXus.Data.IGxDataStore dsTELLAVIO_MASTER;
		private GeneXus.Data.IGxDataStore dsMaster;
		private GeneXus.Data.IGxDataStore dsDefault;
		private SdtSDTAvisosErrores AV32SDTAvisosErrores ;
		private SdtSDTAvisosErrores_ObservacionesItem AV30ObservacionesItem ;
	}

	/// <summary>
	/// Declares no cursors for the TELLAVIO_MASTER store.
	/// </summary>
	public class pimpeduinstit__tellavio_master : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			#region Smart SQL

			if ( def == null )
			 def = new CursorDef[] {
					};
			#endregion
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		public override string getDataStoreName( )
		{
			return "TELLAVIO_MASTER";
		}

	}

	/// <summary>
	/// Declares no cursors for the Master store.
	/// </summary>
	public class pimpeduinstit__master : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			#region Smart SQL

			if ( def == null )
			 def = new CursorDef[] {
					};
			#endregion
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		public override string getDataStoreName( )
		{
			return "MASTER";
		}

	}

	/// <summary>
	/// Cursor positions 0 to 5 match the indices passed to pr_default.execute; positions 2 and 4
	/// are the insert and delete, which return no columns.
	/// </summary>
	public class pimpeduinstit__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
			,new ForEachCursor(def[3])
			,new UpdateCursor(def[4])
			,new ForEachCursor(def[5])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			#region Smart SQL

			// def is static and built on first use; the parameters are declared as Char 6 for
			// codes and Char 30 for descriptions.
			if ( def == null )
			 def = new CursorDef[] {
					  new CursorDef("P006B2", "SELECT [InsId] FROM [EduInsti] WITH (NOLOCK) WHERE [InsId] = @AV10InsId ORDER BY [InsId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV10InsId",GXType.Char,6,0)}, 1, GxCacheFrequency.OFF ,true,true )
					 ,new CursorDef("P006B3", "SELECT [InsDesc], [InsId] FROM [EduInsti] WITH (NOLOCK) WHERE [InsDesc] = @AV9InsDesc ORDER BY [InsId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV9InsDesc",GXType.Char,30,0)}, 100, GxCacheFrequency.OFF ,true,false )
					 ,new CursorDef("P006B4", "INSERT INTO [EduInsti]([InsId], [InsDesc]) VALUES(@InsId, @InsDesc)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@InsId",GXType.Char,6,0) ,new ParDef("@InsDesc",GXType.Char,30,0)})
					 ,new CursorDef("P006B5", "SELECT [InsId], [InsDesc] FROM [EduInsti] WITH (UPDLOCK) WHERE [InsId] <> 'O' ORDER BY [InsId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {}, 1, GxCacheFrequency.OFF ,true,false )
					 ,new CursorDef("P006B6", "DELETE FROM [EduInsti]  WHERE [InsId] = @InsId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@InsId",GXType.Char,6,0)})
					 ,new CursorDef("P006B7", "SELECT TOP 1 [InsId], [EdId], [FunId] FROM [Educacio] WITH (NOLOCK) WHERE [InsId] = @AV10InsId ORDER BY [InsId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV10InsId",GXType.Char,6,0)}, 1, GxCacheFrequency.OFF ,false,true )
					};
			#endregion
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Copies the current row into the buffers registered in initialize; only the select
			// cursors 0, 1, 3 and 5 have cases.
			switch ( cursor )
			{
						case 0 :
							((string[]) buf[0])[0] = rslt.getString(1, 6);
							break;
						case 1 :
							((string[]) buf[0])[0] = rslt.getString(1, 30);
							((string[]) buf[1])[0] = rslt.getString(2, 6);
							break;
						case 3 :
							((string[]) buf[0])[0] = rslt.getString(1, 6);
							((string[]) buf[1])[0] = rslt.getString(2, 30);
							break;
						case 5 :
							((string[]) buf[0])[0] = rslt.getString(1, 6);
							((int[]) buf[1])[0] = rslt.getInt(2);
							((int[]) buf[2])[0] = rslt.getInt(3);
							break;
			}
		}

	}

}

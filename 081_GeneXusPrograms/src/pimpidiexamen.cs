/*
 * Imports exam names and their language from a spreadsheet into the IdiExame table, collecting
 * numbered errors and warnings in a list kept in the web session. executePrivate first scans
 * header row 1 for the 'Nombre' and 'Idioma' columns. It then validates each data row, resolving
 * languages through S151; with action 'S' it deletes existing unused exams through S131, and
 * finally it inserts each row under an id from calcidieid. A flag, AV26mal, turns from "N" to "S"
 * when S111 records an error, and each later phase checks it, so an error found before the insert
 * pass prevents that pass and yields retN 1. cleanup commits the data stores and is called on
 * every exit path.
 */
using System;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using System.Data.Common;
namespace GeneXus.Programs {
	public class pimpidiexamen : GXProcedure
	{
		/// <summary>
		/// Standalone instance: builds its own context and looks up the three named data stores,
		/// and IsMain true makes cleanup close the connections.
		/// </summary>
		public pimpidiexamen( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Nested instance that shares the caller's context; cleanup leaves its connections open.
		/// </summary>
		public pimpidiexamen( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// retN comes back 0 when no error was recorded and 1 otherwise; Accion 'A' adds a
		/// duplicate-name check and 'S' replaces existing exams.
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

		public void executeSubmit( string aP0_Accion ,
								   string aP1_Archivo ,
								   string aP2_NomArch ,
								   out short aP3_retN )
		{
			pimpidiexamen objpimpidiexamen;
			objpimpidiexamen = new pimpidiexamen();
			objpimpidiexamen.AV13Accion = aP0_Accion;
			objpimpidiexamen.AV14Archivo = aP1_Archivo;
			objpimpidiexamen.AV28NomArch = aP2_NomArch;
			objpimpidiexamen.AV10retN = 0 ;
			objpimpidiexamen.context.SetSubmitInitialConfig(context);
			objpimpidiexamen.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpimpidiexamen);
			aP3_retN=this.AV10retN;
		}

		/// <summary>
		/// Any exception from the queued run is written to the event log under "Design" and then
		/// rethrown on the pool thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pimpidiexamen)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			new get_sdtglobal(context ).execute( out  AV11SdtGlobal) ;
			AV21empresa = AV11SdtGlobal.gxTpr_Empresa ;
			AV10retN = 0 ;
			AV26mal = "N" ;
			AV15Avisos = true ;
			AV20correlativo = 0 ;
			// Clears the observations and writes the empty list to the session, because S111 and
			// S121 reload from the session before they append.
			AV31SDTAvisosErrores.gxTpr_Observaciones.Clear();
			AV12WebSession.Set("SDTAvisosErrores", AV31SDTAvisosErrores.ToXml(false, true, "", ""));
			// If the workbook fails to open, its error text is recorded and the method returns
			// with retN 1 before any row is read.
			AV8ExcelDocument.Open(AV14Archivo);
			if ( AV8ExcelDocument.ErrCode != 0 )
			{
				AV27mensaje = AV8ExcelDocument.ErrDescription;
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV10retN = 1;
				AV12WebSession.Set("SDTAvisosErrores", AV31SDTAvisosErrores.ToXml(false, true, "", ""));
				cleanup();
				if (true) return;
			}
			AV22EnBlanco = 0;
			AV16col = 0;
			AV30row = 1;
			// Header scan: moves right along row 1 until five consecutive empty cells are seen,
			// and any non-empty cell resets the count. Example: headers in columns 1 and 2 end the
			// scan at column 7.
			while ( AV22EnBlanco < 5 )
			{
				AV16col = (short)(AV16col+1);
				if ( StringUtil.StrCmp(AV8ExcelDocument.get_Cells(1, AV16col, 1, 1).Text, "") == 0 )
				{
					AV22EnBlanco = (short)(AV22EnBlanco+1);
				}
				else
				{
					AV22EnBlanco = 0;
					// Headers are compared after trimming and upper-casing, so " nombre " matches.
					// A second matching column is an error, and the first one found is kept.
					if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, AV16col, 1, 1).Text)), "NOMBRE") == 0 )
					{
						if ( 0 == AV32colIDIEDesc )
						{
							AV32colIDIEDesc = (short)(AV16col);
						}
						else
						{
							AV27mensaje = "Hay más de una columna '" + AV8ExcelDocument.get_Cells(1, AV16col, 1, 1).Text + "'";
							S111 ();
							if (returnInSub) { cleanup(); return; }
						}
					}
					else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, AV16col, 1, 1).Text)), "IDIOMA") == 0 )
					{
						if ( 0 == AV33colIDIId )
						{
							AV33colIDIId = (short)(AV16col);
						}
						else
						{
							AV27mensaje = "Hay más de una columna '" + AV8ExcelDocument.get_Cells(1, AV16col, 1, 1).Text + "'";
							S111 ();
							if (returnInSub) { cleanup(); return; }
						}
					}
					else
					{
						// Unknown headers only raise a type 2 warning, since AV15Avisos is still
						// true at this point.
						AV27mensaje = "Aviso: La columna '" + StringUtil.Trim( AV8ExcelDocument.get_Cells(1, AV16col, 1, 1).Text) + "' no es una columna que se pueda importar, será ignorada.";
						S121 ();
						if (returnInSub) { cleanup(); return; }
					}
				}
			}
			// Errors from the header scan already give retN 1, and they skip the validation pass
			// below.
			if ( StringUtil.StrCmp(AV26mal, "S") == 0 )
			{
				AV10retN = 1;
			}
			if ( 0 == AV32colIDIEDesc )
			{
				AV27mensaje = "Falta la columna 'Nombre'";
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV10retN = 1;
			}
			if ( 0 == AV33colIDIId )
			{
				AV27mensaje = "Falta la columna 'Idioma'";
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV10retN = 1;
			}
			// Validation pass: reads rows from row 2 onward until five consecutive rows have an
			// empty Nombre, recording errors but writing nothing.
			if ( StringUtil.StrCmp(AV26mal, "N") == 0 )
			{
				AV22EnBlanco = 0;
				while ( AV22EnBlanco < 5 )
				{
					AV30row = (int)(AV30row+1);
					AV34IDIEDesc = AV8ExcelDocument.get_Cells(AV30row, AV32colIDIEDesc, 1, 1).Text;
					// An empty name counts as an error only when the same row's Idioma cell has
					// text, as S161 checks; otherwise the row counts toward the blank run.
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV34IDIEDesc), "") == 0 )
					{
						S161 ();
						if (returnInSub) { cleanup(); return; }
						if ( AV25hayInfoEnOtrasCols )
						{
							AV27mensaje = "Falta indicar 'Nombre'";
							S111 ();
							if (returnInSub) { cleanup(); return; }
						}
						AV22EnBlanco = (short)(AV22EnBlanco+1);
					}
					else
					{
						AV22EnBlanco = 0;
						// With action "A" this reports existing exams with the same name.
						if ( StringUtil.StrCmp(AV13Accion, "A") == 0 )
						{
							/* Using cursor P006C2 */
							pr_default.execute(0, new Object[] {AV34IDIEDesc});
							// Every row returned by cursor 0 for this name adds its own error
							// entry.
							while ( (pr_default.getStatus(0) != 101) )
							{
								A1208IDIEDesc = P006C2_A1208IDIEDesc[0];
								A1207IDIEId = P006C2_A1207IDIEId[0];
								n1207IDIEId = P006C2_n1207IDIEId[0];
								AV27mensaje = "Ya existe un examen con el nombre '" + AV34IDIEDesc + "'";
								S111 ();
								if (returnInSub) { pr_default.close(0); cleanup(); return; }
								pr_default.readNext(0);
							}
							pr_default.close(0);
						}
						// A language that is present is resolved by S151, which records its own
						// error when no language or more than one language matches.
						if ( StringUtil.StrCmp(StringUtil.Trim( AV8ExcelDocument.get_Cells(AV30row, AV33colIDIId, 1, 1).Text), "") == 0 )
						{
							AV27mensaje = "Falta indicar 'Idioma'";
							S111 ();
							if (returnInSub) { cleanup(); return; }
						}
						else
						{
							AV37Idioma = StringUtil.Trim( AV8ExcelDocument.get_Cells(AV30row, AV33colIDIId, 1, 1).Text);
							S151 ();
							if (returnInSub) { cleanup(); return; }
						}
					}
				}
			}
			// With action 'S' and a clean validation, S131 deletes existing exams first. If it
			// finds one in use, it records an error and the data stores are rolled back.
			if ( ( StringUtil.StrCmp(AV26mal, "N") == 0 ) && ( StringUtil.StrCmp(AV13Accion, "S") == 0 ) )
			{
				S131 ();
				if (returnInSub) { cleanup(); return; }
				if ( StringUtil.StrCmp(AV26mal, "S") == 0 )
				{
					this.context.RollbackDataStores("pimpidiexamen",pr_default);
				}
			}
			// Insert pass: rescans the same rows from row 2 with the same five-blank stop rule.
			// Setting AV15Avisos false mutes any further S121 warnings.
			if ( StringUtil.StrCmp(AV26mal, "N") == 0 )
			{
				AV15Avisos = false;
				AV22EnBlanco = 0;
				AV30row = 1;
				while ( AV22EnBlanco < 5 )
				{
					AV30row = (int)(AV30row+1);
					AV34IDIEDesc = AV8ExcelDocument.get_Cells(AV30row, AV32colIDIEDesc, 1, 1).Text;
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV34IDIEDesc), "") == 0 )
					{
						AV22EnBlanco = (short)(AV22EnBlanco+1);
					}
					else
					{
						AV22EnBlanco = 0;
						// Cantregistros counts the rows sent to the insert cursor, not the rows
						// confirmed as written.
						AV31SDTAvisosErrores.gxTpr_Cantregistros = (short)(AV31SDTAvisosErrores.gxTpr_Cantregistros+1);
						// Each row gets a new id from calcidieid and a name converted by edportype
						// from both the cell's text and its type.
						GXt_int1 = A1207IDIEId;
						new calcidieid(context ).execute( out  GXt_int1) ;
						A1207IDIEId = GXt_int1;
						n1207IDIEId = false;
						GXt_char2 = A1208IDIEDesc;
						new edportype(context ).execute(  AV8ExcelDocument.get_Cells(AV30row, AV32colIDIEDesc, 1, 1).Text,  AV8ExcelDocument.get_Cells(AV30row, AV32colIDIEDesc, 1, 1).Type, out  GXt_char2) ;
						A1208IDIEDesc = GXt_char2;
						AV37Idioma = StringUtil.Trim( AV8ExcelDocument.get_Cells(AV30row, AV33colIDIId, 1, 1).Text);
						// The language is resolved again for this row; S151 leaves AV35IdiId at 0
						// when nothing matches.
						S151 ();
						if (returnInSub) { cleanup(); return; }
						A1202IDIId = (short)(AV35IdiId);
						/* Using cursor P006C3 */
						pr_default.execute(1, new Object[] {n1207IDIEId, A1207IDIEId, A1208IDIEDesc, A1202IDIId});
						pr_default.close(1);
						dsDefault.SmartCacheProvider.SetUpdated("IdiExame");
						// Status 1 from the insert cursor sets Gx_err to 1 with the framework's
						// no-update message, and the loop goes on to the next row either way.
						if ( (pr_default.getStatus(1) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
					}
				}
			}
			if ( StringUtil.StrCmp(AV26mal, "S") == 0 )
			{
				AV10retN = 1;
			}
			// Releases the workbook and leaves the final list, with its counters, in the session.
			AV8ExcelDocument.Unbind();
			AV8ExcelDocument.Close();
			AV12WebSession.Set("SDTAvisosErrores", AV31SDTAvisosErrores.ToXml(false, true, "", ""));
			cleanup();
		}

		/// <summary>
		/// Records an error of type 1. It reloads the list from the session and appends an item
		/// carrying the current row and the next correlative number. It then increments
		/// Canterrores, sets AV26mal to "S" and saves the list back.
		/// </summary>
		protected void S111( )
		{
			/* 'AVISAR' Routine */
			returnInSub = false;
			AV31SDTAvisosErrores.FromXml(AV12WebSession.Get("SDTAvisosErrores"), null, "", "");
			AV29ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
			AV29ObservacionesItem.gxTpr_Linea = (int)(AV30row);
			AV29ObservacionesItem.gxTpr_Observacion = AV27mensaje;
			AV29ObservacionesItem.gxTpr_Tipo = 1;
			AV20correlativo = (int)(AV20correlativo+1);
			AV29ObservacionesItem.gxTpr_Correlativo = AV20correlativo;
			AV31SDTAvisosErrores.gxTpr_Observaciones.Add(AV29ObservacionesItem, 0);
			AV31SDTAvisosErrores.gxTpr_Canterrores = (short)(AV31SDTAvisosErrores.gxTpr_Canterrores+1);
			AV26mal = "S";
			AV12WebSession.Set("SDTAvisosErrores", AV31SDTAvisosErrores.ToXml(false, true, "", ""));
		}

		/// <summary>
		/// Records a warning of type 2 the same way as S111, but only while AV15Avisos is true, and
		/// it leaves AV26mal unchanged, so a warning never fails the import.
		/// </summary>
		protected void S121( )
		{
			/* 'AVISAR2' Routine */
			returnInSub = false;
			if ( AV15Avisos )
			{
				AV31SDTAvisosErrores.FromXml(AV12WebSession.Get("SDTAvisosErrores"), null, "", "");
				AV29ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
				AV29ObservacionesItem.gxTpr_Linea = (int)(AV30row);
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
		/// Walks the rows of cursor 2 and deletes each exam that S144 does not find in use. At the
		/// first exam in use it records an error with row 0 and stops, so no later exam is deleted.
		/// </summary>
		protected void S131( )
		{
			/* 'SUSTITUIR' Routine */
			returnInSub = false;
			/* Using cursor P006C4 */
			pr_default.execute(2);
			while ( (pr_default.getStatus(2) != 101) )
			{
				A1207IDIEId = P006C4_A1207IDIEId[0];
				n1207IDIEId = P006C4_n1207IDIEId[0];
				A1208IDIEDesc = P006C4_A1208IDIEDesc[0];
				AV38IDIEId = A1207IDIEId;
				/* Execute user subroutine: 'BUSCAR_IDIEXAMEN_ENUSO' */
				S144 ();
				if (returnInSub) { pr_default.close(2); returnInSub = true; return; }
				if ( AV23EnUso )
				{
					AV30row = 0;
					AV27mensaje = "El examen '" + A1208IDIEDesc + "' está en uso, no se puede sustituir";
					S111 ();
					if (returnInSub) { pr_default.close(2); returnInSub = true; return; }
					if (true) break;
				}
				/* Optimized DELETE. */
				/* Using cursor P006C5 */
				pr_default.execute(3, new Object[] {n1207IDIEId, A1207IDIEId});
				pr_default.close(3);
				dsDefault.SmartCacheProvider.SetUpdated("IdiExame");
				/* End optimized DELETE. */
				pr_default.readNext(2);
			}
			pr_default.close(2);
		}

		/// <summary>
		/// Sets AV23EnUso when cursor 4 returns at least one row for AV38IDIEId; only the first row
		/// is read.
		/// </summary>
		protected void S144( )
		{
			/* 'BUSCAR_IDIEXAMEN_ENUSO' Routine */
			returnInSub = false;
			AV23EnUso = false;
			/* Using cursor P006C6 */
			pr_default.execute(4, new Object[] {AV38IDIEId});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A1207IDIEId = P006C6_A1207IDIEId[0];
				n1207IDIEId = P006C6_n1207IDIEId[0];
				A1209EdIdiId = P006C6_A1209EdIdiId[0];
				A81FunId = P006C6_A81FunId[0];
				AV23EnUso = true;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Resolves AV37Idioma to a language id. It first converts the text to a number and takes
		/// the first id match from cursor 5, and if that fails it looks the text up through cursor
		/// 6, counting matches. Example: text matching two rows leaves the last id in AV35IdiId and
		/// records an error.
		/// </summary>
		protected void S151( )
		{
			/* 'IDIORIGEN_A_ID' Routine */
			returnInSub = false;
			AV35IdiId = 0;
			AV19cont = 0;
			AV36IdiIdAux = (short)(NumberUtil.Val( AV37Idioma, "."));
			/* Using cursor P006C7 */
			pr_default.execute(5, new Object[] {AV36IdiIdAux});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A1202IDIId = P006C7_A1202IDIId[0];
				AV35IdiId = A1202IDIId;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(5);
			// The text lookup runs only when the numeric lookup found nothing, because an id of 0
			// is treated as not found.
			if ( 0 == AV35IdiId )
			{
				AV45GXLvl216 = 0;
				/* Using cursor P006C8 */
				pr_default.execute(6, new Object[] {AV37Idioma});
				while ( (pr_default.getStatus(6) != 101) )
				{
					A1203IDIDesc = P006C8_A1203IDIDesc[0];
					A1202IDIId = P006C8_A1202IDIId[0];
					AV45GXLvl216 = 1;
					AV35IdiId = A1202IDIId;
					AV19cont = (short)(AV19cont+1);
					pr_default.readNext(6);
				}
				pr_default.close(6);
				if ( AV45GXLvl216 == 0 )
				{
					AV27mensaje = "No existe un idioma '" + AV37Idioma + "'";
					S111 ();
					if (returnInSub) return;
				}
				if ( AV19cont > 1 )
				{
					AV27mensaje = "Existe más de un idioma '" + AV37Idioma + "'";
					S111 ();
					if (returnInSub) return;
				}
			}
		}

		/// <summary>
		/// Sets AV25hayInfoEnOtrasCols when the current row's Idioma cell has text. The loop body
		/// runs at most once, and it is skipped when no Idioma column was found.
		/// </summary>
		protected void S161( )
		{
			/* 'HA_INFO' Routine */
			returnInSub = false;
			AV25hayInfoEnOtrasCols = false;
			while ( ! ( 0 == AV33colIDIId ) )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV30row, AV33colIDIId, 1, 1).Text), "") != 0 )
				{
					AV25hayInfoEnOtrasCols = true;
					if (true) break;
				}
				if (true) break;
			}
		}

		/// <summary>
		/// Commits pending changes on every exit, including exits after errors; only a standalone
		/// instance closes its connections.
		/// </summary>
		public override void cleanup( )
		{
			this.context.CommitDataStores("pimpidiexamen",pr_default);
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
		/// Resets state and binds the result arrays to pr_default cursor slots in order, as
		/// executePrivate uses them: 0 name check, 1 insert, 2 list exams, 3 delete, 4 in-use
		/// check, 5 numeric id lookup, 6 text lookup.
		/// </summary>
		public override void initialize( )
		{
			AV11SdtGlobal = new SdtsdtGlobal(context);
			AV21empresa = "";
			AV26mal = "";
			AV31SDTAvisosErrores = new SdtSDTAvisosErrores(context);
			AV8ExcelDocument = new GeneXus.Office.ExcelDocumentI();
			AV27mensaje = "";
			AV12WebSession = context.GetSession();
			AV34IDIEDesc = "";
			scmdbuf = "";
			P006C2_A1208IDIEDesc = new string[] {""} ;
			P006C2_A1207IDIEId = new short[1] ;
			P006C2_n1207IDIEId = new bool[] {false} ;
			A1208IDIEDesc = "";
			AV37Idioma = "";
			GXt_char2 = "";
			Gx_emsg = "";
			AV29ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
			P006C4_A1207IDIEId = new short[1] ;
			P006C4_n1207IDIEId = new bool[] {false} ;
			P006C4_A1208IDIEDesc = new string[] {""} ;
			P006C6_A1207IDIEId = new short[1] ;
			P006C6_n1207IDIEId = new bool[] {false} ;
			P006C6_A1209EdIdiId = new short[1] ;
			P006C6_A81FunId = new int[1] ;
			P006C7_A1202IDIId = new short[1] ;
			P006C8_A1203IDIDesc = new string[] {""} ;
			P006C8_A1202IDIId = new short[1] ;
			A1203IDIDesc = "";
			pr_tellavio_master = new DataStoreProvider(context, new GeneXus.Programs.pimpidiexamen__tellavio_master(),
				new Object[][] {
			});
			pr_master = new DataStoreProvider(context, new GeneXus.Programs.pimpidiexamen__master(),
				new Object[][] {
			});
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pimpidiexamen__default(),
				new Object[][] {
					new Object[] {
					P006C2_A1208IDIEDesc, P006C2_A1207IDIEId
					}
					, new Object[] {
					}
					, new Object[] {
					P006C4_A1207IDIEId, P006C4_A1208IDIEDesc
					}
					, new Object[] {
					}
					, new Object[] {
					P006C6_A1207IDIEId, P006C6_n1207IDIEId, P006C6_A1209EdIdiId, P006C6_A81FunId
					}
					, new Object[] {
					P006C7_A1202IDIId
					}
					, new Object[] {
					P006C8_A1203IDIDesc, P006C8_A1202IDIId
					}
				}
			);
			this.context.Gx_err = 0;
		}

		private short AV10retN ;
		private short AV22EnBlanco ;
		private short AV16col ;
		private short AV32colIDIEDesc ;
		private short AV33colIDIId ;
		private short A1207IDIEId ;
		private short GXt_int1 ;
		private short A1202IDIId ;
		private short AV35IdiId ;
		private short AV38IDIEId ;
		private short A1209EdIdiId ;
		private short AV19cont ;
		private short AV36IdiIdAux ;
		private short AV45GXLvl216 ;
		private int AV20correlativo ;
		private int AV30row ;
		private int GX_INS115 ;
		private int A81FunId ;
		private string AV13Accion ;
		private string AV14Archivo ;
		private string AV28NomArch ;
		private string AV21empresa ;
		private string AV26mal ;
		private string AV27mensaje ;
		private string AV34IDIEDesc ;
		private string scmdbuf ;
		private string A1208IDIEDesc ;
		private string AV37Idioma ;
		private string GXt_char2 ;
		private string Gx_emsg ;
		private string A1203IDIDesc ;
		private bool AV15Avisos ;
		private bool returnInSub ;
		private bool AV25hayInfoEnOtrasCols ;
		private bool n1207IDIEId ;
		private bool AV23EnUso ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P006C2_A1208IDIEDesc ;
		private short[] P006C2_A1207IDIEId ;
		private bool[] P006C2_n1207IDIEId ;
		private short[] P006C4_A1207IDIEId ;
		private bool[] P006C4_n1207IDIEId ;
		private string[] P006C4_A1208IDIEDesc ;
		private short[] P006C6_A1207IDIEId ;
		private bool[] P006C6_n1207IDIEId ;
		private short[] P006C6_A1209EdIdiId ;
		private int[] P006C6_A81FunId ;
		private short[] P006C7_A1202IDIId ;
		private string[] P006C8_A1203IDIDesc ;
		private short[] P006C8_A1202IDIId ;
		private short aP3_retN ;
		private IDataStoreProvider pr_tellavio_master ;
		private IDataStoreProvider pr_master ;
		private IGxSession AV12WebSession ;
		private GeneXus.Office.ExcelDocumentI AV8ExcelDocument ;
		private SdtsdtGlobal AV11SdtGlobal ;
		private SdtSDTAvisosErrores AV31SDTAvisosErrores ;
		private SdtSDTAvisosErrores_ObservacionesItem AV29ObservacionesItem ;
	}

	/// <summary>
	/// Helper for the TELLAVIO_MASTER store that defines no cursors, so getCursors returns an empty
	/// array and getResults does nothing.
	/// </summary>
	public class pimpidiexamen__tellavio_master : DataStoreHelperBase, IDataStoreHelper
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
			// The static definitions are built once for each helper type and shared by all of its
			// instances.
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

		public override string getDataStoreName( )
		{
			return "TELLAVIO_MASTER";
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}
	}

	/// <summary>
	/// Same empty helper, here for the store named "MASTER", which the constructors look up as
	/// "Master".
	/// </summary>
	public class pimpidiexamen__master : DataStoreHelperBase, IDataStoreHelper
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

		public override string getDataStoreName( )
		{
			return "MASTER";
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}
	}

}

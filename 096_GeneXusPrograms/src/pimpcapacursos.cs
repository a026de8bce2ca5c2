/*
 * Imports training courses from a delimited text file. It reads every line in Windows-1252 and
 * maps the header row's column names onto eleven known course fields. Each later row is then
 * validated cell by cell and upserted as a course record, plus a course-document record when a
 * document id is given. Any error goes through S121, which appends a line to a temporary error
 * file whose path goes back to the caller and sets the cancel flag to "S". Once the flag is set,
 * later rows are still checked but no longer saved. The nested helper classes supply the SQL
 * cursors, and only the default store has any.
 */
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
using System.Threading;
using System.Data;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Programs.plancapacitacion;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	public class pimpcapacursos : GXProcedure
	{
		/// <summary>
		/// Stand-alone constructor: creates its own context and loads the data stores, and marks
		/// the instance as main so cleanup closes the connections.
		/// </summary>
		public pimpcapacursos( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Used when called from another program: shares the caller's context, and cleanup leaves
		/// that context's connections open.
		/// </summary>
		public pimpcapacursos( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous entry point. aP1 returns the path of the error file created for this run,
		/// and aP4 returns "N" when every step passed or "S" after any error.
		/// </summary>
		public void execute( string aP0_Archivo ,
							 ref string aP1_ErrImpPath ,
							 string aP2_sepcampo ,
							 string aP3_sepDeci ,
							 out string aP4_Cancela )
		{
			this.AV10Archivo = aP0_Archivo;
			this.AV30ErrImpPath = aP1_ErrImpPath;
			this.AV43sepcampo = aP2_sepcampo;
			this.AV44sepDeci = aP3_sepDeci;
			this.AV12Cancela = "" ;
			initialize();
			executePrivate();
			aP1_ErrImpPath=this.AV30ErrImpPath;
			aP4_Cancela=this.AV12Cancela;
		}

		/// <summary>
		/// Same as execute, but returns the cancel flag instead of using an out parameter.
		/// </summary>
		public string executeUdp( string aP0_Archivo ,
								  ref string aP1_ErrImpPath ,
								  string aP2_sepcampo ,
								  string aP3_sepDeci )
		{
			execute(aP0_Archivo, ref aP1_ErrImpPath, aP2_sepcampo, aP3_sepDeci, out aP4_Cancela);
			return AV12Cancela ;
		}

		/// <summary>
		/// Runs the import on a thread-pool thread with a fresh instance whose context takes the
		/// caller's submit settings, and returns without waiting for it.
		/// </summary>
		public void executeSubmit( string aP0_Archivo ,
								   ref string aP1_ErrImpPath ,
								   string aP2_sepcampo ,
								   string aP3_sepDeci ,
								   out string aP4_Cancela )
		{
			pimpcapacursos objpimpcapacursos;
			objpimpcapacursos = new pimpcapacursos();
			objpimpcapacursos.AV10Archivo = aP0_Archivo;
			objpimpcapacursos.AV30ErrImpPath = aP1_ErrImpPath;
			objpimpcapacursos.AV43sepcampo = aP2_sepcampo;
			objpimpcapacursos.AV44sepDeci = aP3_sepDeci;
			objpimpcapacursos.AV12Cancela = "" ;
			objpimpcapacursos.context.SetSubmitInitialConfig(context);
			objpimpcapacursos.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture( new System.Threading.WaitCallback( executePrivateCatch ) ),objpimpcapacursos);
			aP1_ErrImpPath=this.AV30ErrImpPath;
			aP4_Cancela=this.AV12Cancela;
		}

		/// <summary>
		/// Thread-pool callback: logs any exception to the event log under the given source name,
		/// then rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pimpcapacursos)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog((string)("PlanCapacitacion"), e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Execute user event: Start */
			AV12Cancela = "N";
			// The incoming error path is replaced by a new temporary .txt file, and every later
			// error line is appended to it.
			GXt_char1 = AV30ErrImpPath;
			new creaarchivotmppath(context ).execute( "ErrImpCursos", "txt", out  GXt_char1) ;
			AV30ErrImpPath = GXt_char1;
			// Clears both 50x2 tables; only their first 11 rows are filled below.
			for (GX_I = 1; GX_I <= 50; GX_I++)
			{
				for (GX_J = 1; GX_J <= 2; GX_J++)
				{
					AV47Vector[GX_I-1][GX_J-1] = "";
				}
			}
			for (GX_I = 1; GX_I <= 50; GX_I++)
			{
				for (GX_J = 1; GX_J <= 2; GX_J++)
				{
					AV46VecCampos[GX_I-1][GX_J-1] = "";
				}
			}
			// Loads the eleven known field names; each name's 1-based position becomes the case
			// number that S151 switches on.
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return  ;
			}
			AV31file.Source = AV10Archivo;
			AV8Lineas = AV31file.ReadAllLines("Windows-1252");
			AV40nroLinea = 1;
			AV37Linea = AV8Lineas.GetString(AV40nroLinea);
			AV13cantCol = 0;
			// AV41Puntero is the read position in the line. It is passed by reference to campotxt,
			// so each call continues after the previous field.
			AV41Puntero = 1;
			AV16contadorObligatorios = 0;
			AV32i = 1;
			// Reads at most 11 header cells and skips the read once the pointer passes the end of
			// the line. AV13cantCol ends as the position of the last non-empty cell, so if cell 3
			// is the last named one, three columns are read per row.
			while ( AV32i <= 11 )
			{
				if ( ! ( AV41Puntero > StringUtil.Len( AV37Linea) ) )
				{
					// The header row is split with the same separators, AV43sepcampo and
					// AV44sepDeci, as the data rows below.
					new campotxt(context ).execute(  AV37Linea, ref  AV41Puntero, AV43sepcampo, AV44sepDeci, out  AV11aux, out  AV45tipo) ;
					AV46VecCampos[AV32i-1][0] = AV11aux;
					// The four required names must match exactly, including case, unlike the
					// case-insensitive mapping below.
					if ( StringUtil.StrCmp(AV11aux, "Codigo curso") == 0 || StringUtil.StrCmp(AV11aux, "Nombre curso") == 0 || StringUtil.StrCmp(AV11aux, "Interno") == 0 || StringUtil.StrCmp(AV11aux, "Modalidad") == 0 )
					{
						AV16contadorObligatorios = (short)(AV16contadorObligatorios+1);
					}
					if ( StringUtil.StrCmp(AV11aux, "") != 0 )
					{
						AV13cantCol = AV32i;
					}
				}
				AV32i = (short)(AV32i+1);
			}
			// With fewer than four required matches, an error is logged against row 1 and the
			// cancel flag is set; the run then stops at the flag check after the mapping.
			if ( ! ( AV16contadorObligatorios >= 4 ) )
			{
				Gx_msg = "Faltan campos obligatorios";
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
			}
			AV32i = 1;
			// Maps each header column to a field number by case-insensitive name comparison, so a
			// column titled "MODALIDAD" gets "6". Unknown names get "0", which no branch of S151
			// handles.
			while ( AV32i <= AV13cantCol )
			{
				AV33j = 1;
				while ( AV33j <= 11 )
				{
					if ( StringUtil.StrCmp(StringUtil.Upper( AV46VecCampos[AV32i-1][0]), StringUtil.Upper( AV47Vector[AV33j-1][0])) == 0 )
					{
						if (true) break;
					}
					AV33j = (short)(AV33j+1);
				}
				// j only exceeds 11 when no known name matched.
				if ( AV33j <= 11 )
				{
					AV46VecCampos[AV32i-1][1] = StringUtil.Trim( StringUtil.Str( (decimal)(AV33j), 10, 0));
				}
				else
				{
					AV46VecCampos[AV32i-1][1] = "0";
				}
				AV32i = (short)(AV32i+1);
			}
			if ( StringUtil.StrCmp(AV12Cancela, "S") == 0 )
			{
				cleanup();
				return  ;
			}
			while ( AV40nroLinea <= AV8Lineas.Count )
			{
				// This is only a progress text; S151 always sets its own message before calling
				// S121.
				Gx_msg = "Validando tipos de datos fila " + StringUtil.Trim( StringUtil.Str( (decimal)(AV40nroLinea), 4, 0));
				AV40nroLinea = (short)(AV40nroLinea+1);
				if ( AV40nroLinea <= AV8Lineas.Count )
				{
					AV37Linea = AV8Lineas.GetString(AV40nroLinea);
				}
				else
				{
					if (true) break;
				}
				AV34k = 1;
				AV41Puntero = 1;
				// Reads exactly AV13cantCol cells per row; any cells beyond that are not read.
				while ( AV34k <= AV13cantCol )
				{
					new campotxt(context ).execute(  AV37Linea, ref  AV41Puntero, AV43sepcampo, AV44sepDeci, out  AV11aux, out  AV45tipo) ;
					// Empty cells skip validation. The course fields are not cleared between rows,
					// so an empty cell keeps the value from the previous row.
					if ( StringUtil.StrCmp(AV11aux, "") != 0 )
					{
						S151 ();
						if ( returnInSub )
						{
							cleanup();
							return  ;
						}
					}
					AV34k = (short)(AV34k+1);
				}
				// A row is saved only while no error has been seen in it or in any earlier row.
				// Errors do not end the loop, so later rows are still checked and reported.
				if ( StringUtil.StrCmp(AV12Cancela, "N") == 0 )
				{
					S131 ();
					if ( returnInSub )
					{
						cleanup();
						return  ;
					}
					// A document id of 0, which is also its value when the first rows leave the
					// cell blank, means no document record is saved for the row.
					if ( 0 != AV19CurDocId )
					{
						S141 ();
						if ( returnInSub )
						{
							cleanup();
							return  ;
						}
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Builds the known field table: column 0 holds the header name and column 1 a type code.
		/// Fields marked "9" are the ones S151 parses with NumberUtil.Val; the others are marked
		/// "X".
		/// </summary>
		protected void S111( )
		{
			/* 'CAMPOS' Routine */
			returnInSub = false;
			AV47Vector[1-1][1-1] = "Codigo curso";
			AV47Vector[1-1][2-1] = "9";
			AV47Vector[2-1][1-1] = "Nombre curso";
			AV47Vector[2-1][2-1] = "X";
			AV47Vector[3-1][1-1] = "Objetivo";
			AV47Vector[3-1][2-1] = "X";
			AV47Vector[4-1][1-1] = "Temas";
			AV47Vector[4-1][2-1] = "X";
			AV47Vector[5-1][1-1] = "Interno";
			AV47Vector[5-1][2-1] = "X";
			AV47Vector[6-1][1-1] = "Modalidad";
			AV47Vector[6-1][2-1] = "X";
			AV47Vector[7-1][1-1] = "Carga horaria";
			AV47Vector[7-1][2-1] = "9";
			AV47Vector[8-1][1-1] = "Valor";
			AV47Vector[8-1][2-1] = "9";
			AV47Vector[9-1][1-1] = "Codigo documento";
			AV47Vector[9-1][2-1] = "9";
			AV47Vector[10-1][1-1] = "Nombre documento";
			AV47Vector[10-1][2-1] = "X";
			AV47Vector[11-1][1-1] = "Ruta documento";
			AV47Vector[11-1][2-1] = "X";
		}

		protected void S121( )
		{
			/* 'ERROR' Routine */
			returnInSub = false;
			Gx_msg = "Error, en fila " + StringUtil.Trim( StringUtil.Str( (decimal)(AV40nroLinea), 4, 0)) + ": " + Gx_msg;
			new vgrabatxt(context ).execute(  ref AV30ErrImpPath,  ref Gx_msg) ;
			AV12Cancela = "S";
		}

		/// <summary>
		/// Upserts the course from the row's fields. It looks the course up by CurId with cursor 0:
		/// if found, it stamps the server time as last modified and updates; otherwise it sets
		/// origin "I" and inserts. It commits on success; on failure the component's messages are
		/// added to the message list instead.
		/// </summary>
		protected void S131( )
		{
			/* 'GRABACIÓN' Routine */
			returnInSub = false;
			AV14CapaCurso = new SdtCapaCurso(context);
			AV14CapaCurso.gxTpr_Curid = AV21CurId;
			AV14CapaCurso.gxTpr_Curnom = AV24CurNom;
			AV14CapaCurso.gxTpr_Curobjetivo = AV26CurObjetivo;
			AV14CapaCurso.gxTpr_Curtemas = AV27CurTemas;
			AV14CapaCurso.gxTpr_Curinterno = AV22CurInterno;
			AV14CapaCurso.gxTpr_Curmodalidad = AV23CurModalidad;
			AV14CapaCurso.gxTpr_Curchoraria = AV18CurCHoraria;
			AV14CapaCurso.gxTpr_Curvalor = AV28CurValor;
			AV14CapaCurso.gxTpr_Curanotacion = AV17CurAnotacion;
			// Set to 1 when the cursor yields a row, which decides update versus insert.
			AV52GXLvl149 = 0;
			/* Using cursor P00EA2 */
			pr_default.execute(0, new Object[] {AV21CurId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1502CurId = P00EA2_A1502CurId[0];
				AV52GXLvl149 = 1;
				AV14CapaCurso.gxTpr_Curfecultmodificado = DateTimeUtil.ServerNow( context, pr_default);
				AV14CapaCurso.Update();
				// Only the first matching row is used.
				if (true) break;
			}
			pr_default.close(0);
			if ( AV52GXLvl149 == 0 )
			{
				AV14CapaCurso.gxTpr_Curorigen = "I";
				AV14CapaCurso.Insert();
			}
			if ( AV14CapaCurso.Success() )
			{
				context.CommitDataStores( "pimpcapacursos",pr_default);
			}
			else
			{
				GX_msglist.addItem(AV14CapaCurso.GetMessages().ToJSonString(false));
			}
		}

		/// <summary>
		/// Same upsert pattern for the course-document record, keyed by both CurId and CurDocId
		/// through cursor 1.
		/// </summary>
		protected void S141( )
		{
			/* 'GRABACIÓN CAPACUR2' Routine */
			returnInSub = false;
			AV48CapaCur2 = new SdtCapaCur2(context);
			AV48CapaCur2.gxTpr_Curid = AV21CurId;
			AV48CapaCur2.gxTpr_Curdocid = AV19CurDocId;
			AV48CapaCur2.gxTpr_Curnomdoc = AV25CurNomDoc;
			AV48CapaCur2.gxTpr_Curdocruta = AV20CurDocRuta;
			AV53GXLvl173 = 0;
			/* Using cursor P00EA3 */
			pr_default.execute(1, new Object[] {AV21CurId, AV19CurDocId});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1509CurDocId = P00EA3_A1509CurDocId[0];
				A1502CurId = P00EA3_A1502CurId[0];
				AV53GXLvl173 = 1;
				AV48CapaCur2.gxTpr_Cur2fecultmodif = DateTimeUtil.ServerNow( context, pr_default);
				AV48CapaCur2.Update();
				if (true) break;
			}
			pr_default.close(1);
			if ( AV53GXLvl173 == 0 )
			{
				AV48CapaCur2.gxTpr_Cur2origen = "I";
				AV48CapaCur2.Insert();
			}
			if ( AV48CapaCur2.Success() )
			{
				context.CommitDataStores( "pimpcapacursos",pr_default);
			}
			else
			{
				GX_msglist.addItem(AV48CapaCur2.GetMessages().ToJSonString(false));
			}
		}

		/// <summary>
		/// Validates and stores one cell. The column's mapped field number picks the branch; for
		/// example, a column mapped to "7" is parsed as the hour load and must not exceed
		/// 999999999.
		/// </summary>
		protected void S151( )
		{
			/* 'VALIDAR' Routine */
			returnInSub = false;
			// The field number comes from the header mapping for the current column AV34k.
			AV15caso = (short)(NumberUtil.Val( AV46VecCampos[AV34k-1][1], "."));
			AV11aux = StringUtil.Trim( AV11aux);
			if ( AV15caso == 1 )
			{
				// Parsed with "." as the decimal separator; the 9999999999 cap matches the
				// 10-digit CurId cursor parameter.
				AV21CurId = (long)(NumberUtil.Val( AV11aux, "."));
				if ( ! ( AV21CurId <= 9999999999L ) )
				{
					Gx_msg = "largo de campo 1 no válido";
					S121 ();
					if (returnInSub) return;
				}
			}
			else if ( AV15caso == 2 )
			{
				AV24CurNom = StringUtil.Trim( AV11aux);
				if ( ! ( StringUtil.Len( AV24CurNom) <= 100 ) )
				{
					Gx_msg = "largo de campo 2 no válido";
					S121 ();
					if (returnInSub) return;
				}
			}
			else if ( AV15caso == 3 )
			{
				AV26CurObjetivo = StringUtil.Trim( AV11aux);
				if ( ! ( StringUtil.Len( AV26CurObjetivo) <= 500 ) )
				{
					Gx_msg = "largo de campo 3 no válido";
					S121 ();
					if (returnInSub) return;
				}
			}
			else if ( AV15caso == 4 )
			{
				AV27CurTemas = StringUtil.Trim( AV11aux);
				if ( ! ( StringUtil.Len( AV27CurTemas) <= 2097152 ) )
				{
					Gx_msg = "largo de campo 4 no válido";
					S121 ();
					if (returnInSub) return;
				}
			}
			else if ( AV15caso == 5 )
			{
				// AV11aux was already trimmed above, so only case can differ: "si" sets the flag
				// true, and "No" sets it false.
				if ( ! ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV11aux)), "SI") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV11aux)), "NO") == 0 ) ) )
				{
					Gx_msg = "el valor del campo 5 no es válido";
					S121 ();
					if (returnInSub) return;
				}
				if ( StringUtil.StrCmp(StringUtil.Upper( AV11aux), "SI") == 0 )
				{
					AV22CurInterno = true;
				}
				else
				{
					AV22CurInterno = false;
				}
			}
			else if ( AV15caso == 6 )
			{
				AV23CurModalidad = StringUtil.Trim( AV11aux);
				// Length is checked first, then the value must be P or V in any case; "pv" passes
				// the first check and fails the second. The stored value keeps its original case.
				if ( ! ( StringUtil.Len( AV23CurModalidad) <= 2 ) )
				{
					Gx_msg = "largo de campo 6 no válido";
					S121 ();
					if (returnInSub) return;
				}
				if ( ! ( ( StringUtil.StrCmp(StringUtil.Upper( AV23CurModalidad), "P") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( AV23CurModalidad), "V") == 0 ) ) )
				{
					Gx_msg = "valor de campo 6 no válido";
					S121 ();
					if (returnInSub) return;
				}
			}
			else if ( AV15caso == 7 )
			{
				AV18CurCHoraria = (int)(NumberUtil.Val( AV11aux, "."));
				if ( ! ( AV18CurCHoraria <= 999999999 ) )
				{
					Gx_msg = "largo de campo 7 no válido";
					S121 ();
					if (returnInSub) return;
				}
			}
			else if ( AV15caso == 8 )
			{
				// Kept as a decimal, so a fractional value such as 12.5 passes as long as it does
				// not exceed 999999.
				AV28CurValor = NumberUtil.Val( AV11aux, ".");
				if ( ! ( AV28CurValor <= Convert.ToDecimal(999999) ) )
				{
					Gx_msg = "largo de campo 8 no válido";
					S121 ();
					if (returnInSub) return;
				}
			}
			else if ( AV15caso == 9 )
			{
				AV19CurDocId = (short)(NumberUtil.Val( AV11aux, "."));
				// The limit is four digits, the same width as the CurDocId cursor parameter.
				if ( ! ( AV19CurDocId <= 9999 ) )
				{
					Gx_msg = "largo de campo 9 no válido";
					S121 ();
					if (returnInSub) return;
				}
			}
			else if ( AV15caso == 10 )
			{
				AV25CurNomDoc = StringUtil.Trim( AV11aux);
				if ( ! ( StringUtil.Len( AV25CurNomDoc) <= 100 ) )
				{
					Gx_msg = "largo de campo 10 no válido";
					S121 ();
					if (returnInSub) return;
				}
			}
			else if ( AV15caso == 11 )
			{
				AV20CurDocRuta = StringUtil.Trim( AV11aux);
				if ( ! ( StringUtil.Len( AV20CurDocRuta) <= 200 ) )
				{
					Gx_msg = "largo de campo 11 no válido";
					S121 ();
					if (returnInSub) return;
				}
			}
		}

		/// <summary>
		/// Closes connections only for a stand-alone instance, because an embedded one shares its
		/// caller's context.
		/// </summary>
		public override void cleanup( )
		{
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
		/// Allocates the 50x2 tables and buffers that executePrivate relies on. The result arrays
		/// are registered with pr_default in cursor order, and getResults fills them by position.
		/// </summary>
		public override void initialize( )
		{
			AV12Cancela = "";
			GXt_char1 = "";
			AV47Vector = new String[50][] ;
			for ( GX_I = 0; GX_I < 50; GX_I++)
			{
				AV47Vector[GX_I] = new String[2];
			}
			GX_I = 1;
			for (GX_I = 1; GX_I <= 50; GX_I++)
			{
				for (GX_J = 1; GX_J <= 2; GX_J++)
				{
					AV47Vector[GX_I-1][GX_J-1] = "";
				}
			}
			AV46VecCampos = new String[50][] ;
			for ( GX_I = 0; GX_I < 50; GX_I++)
			{
				AV46VecCampos[GX_I] = new String[2];
			}
			GX_I = 1;
			for (GX_I = 1; GX_I <= 50; GX_I++)
			{
				for (GX_J = 1; GX_J <= 2; GX_J++)
				{
					AV46VecCampos[GX_I-1][GX_J-1] = "";
				}
			}
			AV31file = new GxFile(context.GetPhysicalPath( ));
			AV8Lineas = new GxSimpleCollection<string>();
			AV37Linea = "";
			AV11aux = "";
			AV45tipo = "";
			Gx_msg = "";
			AV14CapaCurso = new SdtCapaCurso(context);
			AV24CurNom = "";
			AV26CurObjetivo = "";
			AV27CurTemas = "";
			AV22CurInterno = false;
			AV23CurModalidad = "";
			scmdbuf = "";
			P00EA2_A1502CurId = new long[1] ;
			AV48CapaCur2 = new SdtCapaCur2(context);
			AV25CurNomDoc = "";
			AV20CurDocRuta = "";
			P00EA3_A1509CurDocId = new short[1] ;
			P00EA3_A1502CurId = new long[1] ;
			// These two stores are registered with no cursors or buffers.
			pr_tellavio_master = new DataStoreProvider(context, new pimpcapacursos__tellavio_master(),
				new Object[][] {
				}
			);
			pr_master = new DataStoreProvider(context, new pimpcapacursos__master(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new pimpcapacursos__default(),
				new Object[][] {
					new Object[] {
					P00EA2_A1502CurId
					}
					, new Object[] {
					P00EA3_A1509CurDocId, P00EA3_A1502CurId
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Cancel flag returned to the caller: "" before the run, "N" while no error has occurred,
		/// and "S" after any error.
		/// </summary>
		private string AV12Cancela ;
		private string GXt_char1 ;
		private string scmdbuf ;
		private bool returnInSub ;
		private short AV40nroLinea ;
		private short AV13cantCol ;
		private short AV41Puntero ;
		private short AV16contadorObligatorios ;
		private short AV32i ;
		private short AV33j ;
		private short AV34k ;
		private short A1509CurDocId ;
		private short AV15caso ;
		private short AV19CurDocId ;
		private short AV17CurAnotacion ;
		private short AV52GXLvl149 ;
		private short AV53GXLvl173 ;
		private int GX_I ;
		private int GX_J ;
		private int AV18CurCHoraria ;
		private long AV21CurId ;
		private long A1502CurId ;
		private decimal AV28CurValor ;
		private string AV10Archivo ;
		private string AV30ErrImpPath ;
		private string AV43sepcampo ;
		private string AV44sepDeci ;
		private string aP1_ErrImpPath ;
		private string aP4_Cancela ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Known fields: [n][0] is the name and [n][1] the type code; n+1 is the field number.
		/// </summary>
		private string[][] AV47Vector ;
		/// <summary>
		/// Header columns in file order: [c][0] is the header text and [c][1] the mapped field
		/// number as text.
		/// </summary>
		private string[][] AV46VecCampos ;
		private string AV37Linea ;
		private string AV11aux ;
		private string AV45tipo ;
		private string Gx_msg ;
		private string AV24CurNom ;
		private string AV26CurObjetivo ;
		private string AV23CurModalidad ;
		private string AV25CurNomDoc ;
		private string AV20CurDocRuta ;
		private bool AV22CurInterno ;
		private string AV27CurTemas ;
		private IDataStoreProvider pr_default ;
		private long[] P00EA2_A1502CurId ;
		private short[] P00EA3_A1509CurDocId ;
		private long[] P00EA3_A1502CurId ;
		private GxFile AV31file ;
		private GxSimpleCollection<string> AV8Lineas ;
		private SdtCapaCurso AV14CapaCurso ;
		private IDataStoreProvider pr_tellavio_master ;
		private IDataStoreProvider pr_master ;
		private SdtCapaCur2 AV48CapaCur2 ;
	}

	public class pimpcapacursos__tellavio_master : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		/// <summary>
		/// Static, so the definitions are built on the first getCursors call and shared by all
		/// instances.
		/// </summary>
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

		/// <summary>
		/// Store name returned for this helper; the default-store helper relies on its base class
		/// for this.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "TELLAVIO_MASTER";
		}

	}

	public class pimpcapacursos__master : DataStoreHelperBase, IDataStoreHelper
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

	}

	public class pimpcapacursos__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Cursor order must match the indexes 0 and 1 passed to pr_default.execute and the buffer
		/// order given in initialize.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00EA2;
				 prmP00EA2 = new Object[] {
				new ParDef("@AV21CurId",GXType.Int64,10,0)
				} ;
				Object[] prmP00EA3;
				 prmP00EA3 = new Object[] {
				new ParDef("@AV21CurId",GXType.Int64,10,0) ,
				new ParDef("@AV19CurDocId",GXType.Int16,4,0)
				} ;
				 // Both queries read WITH (NOLOCK) and select only key columns; they serve only to
				 // test whether the row already exists.
				 def = new CursorDef[] {
					new CursorDef("P00EA2", "SELECT [CurId] FROM [CapaCurs] WITH (NOLOCK) WHERE [CurId] = @AV21CurId ORDER BY [CurId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EA2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00EA3", "SELECT [CurDocId], [CurId] FROM [CapaCur2] WITH (NOLOCK) WHERE [CurId] = @AV21CurId and [CurDocId] = @AV19CurDocId ORDER BY [CurId], [CurDocId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EA3,1, GxCacheFrequency.OFF ,true,true )
				};
			}
		}

		/// <summary>
		/// Copies the current row into the buffers registered in initialize: cursor 0 fills CurId,
		/// and cursor 1 fills CurDocId and then CurId. Column indexes start at 1.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						return;
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						return;
			}
		}

	}

}

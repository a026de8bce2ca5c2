/*
 * Fills the WBUSQUED work table with the employees (Funciona rows) that match a search
 * description, then counts those the current profile may see. executePrivate first loads the
 * global session data, then runs the criteria routines in a fixed order: personal data, family,
 * posts, studies, languages, documents. Each routine adds one bracketed group to a shared where
 * string through S121, while S141 builds the inner conditions of correlated Count(*) subselects.
 * The finished INSERT ... SELECT is saved to a temp file, executed on the Default store and
 * committed. A second pass walks the inserted rows and checks workplace permission for each
 * employee; it runs statement 2 for rows without permission and counts the rest into cantFunc.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Procedure;
	using GeneXus.Utils;

	public class funbuscaficha : GXProcedure {
		/// <summary>
		/// Standalone entry: it builds its own context and loads the data stores, and IsMain = true
		/// makes cleanup close the connections afterwards.
		/// </summary>
		public funbuscaficha( )
		{
			context = new Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Used when called from another program: it shares the caller's context, and IsMain =
		/// false leaves closing the connections to the caller.
		/// </summary>
		public funbuscaficha( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous entry: it stores the search description, resets the count, binds the cursor
		/// buffers through initialize and runs the search. aP1_cantFunc receives the number of
		/// WBUSQUED rows that passed the workplace permission check.
		/// </summary>
		public void execute( SdtSDTFunBuscar aP0_SDTFunBuscar ,
							 out int aP1_cantFunc )
		{
			this.AV8SDTFunBuscar = aP0_SDTFunBuscar;
			this.AV21cantFunc = 0 ;
			initialize();
			executePrivate();
			aP1_cantFunc=this.AV21cantFunc;
		}

		/// <summary>
		/// Function-style wrapper: the out target is the aP1_cantFunc field, and the count is
		/// returned from AV21cantFunc, which execute has just set.
		/// </summary>
		public int executeUdp( SdtSDTFunBuscar aP0_SDTFunBuscar )
		{
			execute(aP0_SDTFunBuscar, out aP1_cantFunc);
			return AV21cantFunc ;
		}

		/// <summary>
		/// Runs the search on a thread-pool thread, using a fresh instance whose context takes this
		/// context's submit configuration; the call returns without waiting for that work.
		/// </summary>
		public void executeSubmit( SdtSDTFunBuscar aP0_SDTFunBuscar ,
								   out int aP1_cantFunc )
		{
			funbuscaficha objfunbuscaficha;
			objfunbuscaficha = new funbuscaficha();
			objfunbuscaficha.AV8SDTFunBuscar = aP0_SDTFunBuscar;
			objfunbuscaficha.AV21cantFunc = 0 ;
			objfunbuscaficha.context.SetSubmitInitialConfig(context);
			objfunbuscaficha.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objfunbuscaficha);
			aP1_cantFunc=this.AV21cantFunc;
		}

		/// <summary>
		/// Thread-pool callback: any exception is written to the event log under "Design" and then
		/// rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((funbuscaficha)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The global data supplies the search identifier written into every WBUSQUED row, the
			// profile correlative and the permission string used below.
			new get_sdtglobal(context ).execute( out  AV20SdtGlobal) ;
			// SET DATEFORMAT DMY goes in the same batch as the INSERT so that date literals in the
			// generated conditions are read as day-month-year.
			AV14select = "SET DATEFORMAT DMY";
			AV14select = AV14select + StringUtil.NewLine( );
			// Each matching employee becomes one WBUSQUED row of (identifier, FunId). The domicile
			// and birth joins are aliased LclDom/DptDom/PaiDom and LclNac/DptNac/PaiNac so
			// criteria columns can refer to either set.
			AV14select = AV14select + "INSERT INTO WBUSQUED SELECT " + AV20SdtGlobal.gxTpr_Identificador + ",Funciona.FunId from Funciona LEFT Join Localida as LclDom on LclDomId=LclDom.LclId LEFT Join Departam as DptDom on LclDom.DptId=DptDom.DptId and LclDom.PaiId=DptDom.PaiId LEFT Join Pais as PaiDom on LclDom.PaiId=PaiDom.PaiId LEFT Join Localida as LclNac on LclNacId=LclNac.LclId LEFT Join Departam as DptNac on LclNac.DptId=DptNac.DptId and LclNac.PaiId=DptNac.PaiId LEFT Join Pais as PaiNac on LclNac.PaiId=PaiNac.PaiId ";
			AV17where = "";
			// The criteria routines run in this order after AV17where is cleared. Each one adds
			// its own group to AV17where through S121, and whichever routine first reaches S121
			// with an empty string writes the WHERE keyword. A routine that leaves returnInSub set
			// ends the run through cleanup.
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			S171 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			S181 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			S131 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			S151 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			S161 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			// Rows whose FunActEgr is 'B' are left out unless S111 saw a non-blank FunActEgr
			// criterion or an empty personal-data list. This clause becomes the WHERE when no
			// criterion produced one and is joined with AND otherwise.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17where)) )
			{
				if ( ! AV42HayFiltroActivoEgresado )
				{
					AV17where = " where Funciona.FunActEgr <> 'B'";
				}
			}
			else
			{
				if ( ! AV42HayFiltroActivoEgresado )
				{
					AV17where = AV17where + " and Funciona.FunActEgr <> 'B'";
				}
			}
			AV15sql = AV14select + AV17where;
			GXt_char1 = "";
			// The exact SQL is saved in the temp folder as FunBuscaFicha_<unique id>.txt, so each
			// run writes its own file.
			new gettemp(context ).execute( out  GXt_char1) ;
			GXt_char2 = "";
			new idunico(context ).execute( out  GXt_char2) ;
			AV32File.Source = GXt_char1 + "\\FunBuscaFicha_" + GXt_char2 + ".txt";
			AV32File.WriteAllText(AV15sql, "");
			cmdBuffer = " " + AV15sql;
			// The statement runs as a one-off command on the Default store with the loop-lock mask
			// in its error mask. Drop releases the command, and the commit makes the inserted rows
			// visible to the cursor opened below.
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
			context.CommitDataStores("funbuscaficha", pr_default);
			AV21cantFunc = 0;
			AV28PrfCorrelativo = AV20SdtGlobal.gxTpr_Prfcorrelativo;
			// One character at position 110 of the permission string decides whether employees
			// without a workplace are allowed; a blank character is treated as "N".
			AV34GHSinLugTra = StringUtil.Substring( AV20SdtGlobal.gxTpr_Permisos, 110, 1);
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34GHSinLugTra)) )
			{
				AV34GHSinLugTra = "N";
			}
			/* Using cursor P005Q2 */
			pr_default.execute(0, new Object[] {AV20SdtGlobal.gxTpr_Identificador});
			// Cursor 0, filtered by the search identifier, fills the one-slot P005Q2 arrays on
			// each readNext; the loop ends when the cursor reports status 101.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A81FunId = P005Q2_A81FunId[0];
				A1237Identifica = P005Q2_A1237Identifica[0];
				A118FunActEgr = P005Q2_A118FunActEgr[0];
				n118FunActEgr = P005Q2_n118FunActEgr[0];
				A1235WBId = P005Q2_A1235WBId[0];
				A118FunActEgr = P005Q2_A118FunActEgr[0];
				n118FunActEgr = P005Q2_n118FunActEgr[0];
				AV40FunActEgr = A118FunActEgr;
				// Permission starts at "N" for each employee, and AV46GXLvl71 records whether
				// cursor 1 returned any post row for them.
				AV29LugarTraPermiso = "N";
				AV46GXLvl71 = 0;
				/* Using cursor P005Q3 */
				pr_default.execute(1, new Object[] {A81FunId, AV41FiltroEgresados});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A151FunFecBaja = P005Q3_A151FunFecBaja[0];
					n151FunFecBaja = P005Q3_n151FunFecBaja[0];
					A129TraId = P005Q3_A129TraId[0];
					n129TraId = P005Q3_n129TraId[0];
					A82FunAL = P005Q3_A82FunAL[0];
					AV46GXLvl71 = 1;
					// A post with a workplace asks perlugtrabajo whether the profile may see that
					// workplace. A post with TraId 0 is allowed only when the permission character
					// is "S". The first allowed post stops the scan, so later posts cannot turn
					// the result back to "N".
					if ( ( A129TraId != 0 ) )
					{
						new perlugtrabajo(context ).execute(  A129TraId,  AV28PrfCorrelativo, out  AV29LugarTraPermiso) ;
					}
					else
					{
						if ( StringUtil.StrCmp(AV34GHSinLugTra, "S") == 0 )
						{
							AV29LugarTraPermiso = "S";
						}
					}
					if ( StringUtil.StrCmp(AV29LugarTraPermiso, "S") == 0 )
					{
						if (true) break;
					}
					pr_default.readNext(1);
				}
				pr_default.close(1);
				// An employee with no post rows at all is also allowed when the permission
				// character is "S".
				if ( AV46GXLvl71 == 0 )
				{
					if ( StringUtil.StrCmp(AV34GHSinLugTra, "S") == 0 )
					{
						AV29LugarTraPermiso = "S";
					}
				}
				// When no post allowed the employee, statement 2 runs with this row's WBId, and
				// the WBusqued smart cache is marked updated so cached reads of that table are
				// refreshed. Allowed rows are counted instead. Example: three inserted rows, one
				// without an allowed post, leave cantFunc at 2.
				if ( StringUtil.StrCmp(AV29LugarTraPermiso, "N") == 0 )
				{
					pr_default.execute(2, new Object[] {A1235WBId});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("WBusqued") ;
				}
				else
				{
					AV21cantFunc = (int)(AV21cantFunc+1);
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// S111 also sets two flags. With no personal-data items, both AV42HayFiltroActivoEgresado
		/// and AV41FiltroEgresados become true, so the 'B' exclusion is skipped and cursor 1
		/// receives true.
		/// </summary>
		protected void S111( )
		{
			/* 'NOMBRE PERSONA' Routine */
			returnInSub = false;
			AV19whereAux = "";
			AV25iniWhere = true;
			AV41FiltroEgresados = false;
			AV42HayFiltroActivoEgresado = false;
			if ( AV8SDTFunBuscar.gxTpr_Fundatpers.Count == 0 )
			{
				AV42HayFiltroActivoEgresado = true;
				AV41FiltroEgresados = true;
			}
			else
			{
				AV47GXV1 = 1;
				while ( AV47GXV1 <= AV8SDTFunBuscar.gxTpr_Fundatpers.Count )
				{
					AV9FunDatPersItem = ((SdtSDTFunBuscar_FunDatPersItem)AV8SDTFunBuscar.gxTpr_Fundatpers.Item(AV47GXV1));
					AV55Compara = (int)(AV9FunDatPersItem.gxTpr_Compara);
					// A name criterion is tested against FunNom1, FunNom2, FunApe1 and FunApe2
					// joined by OR, so a value matches if any one of the four names does.
					if ( StringUtil.StrCmp(AV9FunDatPersItem.gxTpr_Atributo, "FunNomApe") == 0 )
					{
						new pconvcondicionw(context ).execute(  AV9FunDatPersItem.gxTpr_Tipodato,  AV9FunDatPersItem.gxTpr_Valores,  AV9FunDatPersItem.gxTpr_Compara,  AV9FunDatPersItem.gxTpr_Tabla,  "FunNom1", out  AV19whereAux) ;
						AV18where1 = "(" + AV19whereAux + " or ";
						new pconvcondicionw(context ).execute(  AV9FunDatPersItem.gxTpr_Tipodato,  AV9FunDatPersItem.gxTpr_Valores,  AV9FunDatPersItem.gxTpr_Compara,  AV9FunDatPersItem.gxTpr_Tabla,  "FunNom2", out  AV19whereAux) ;
						AV18where1 = AV18where1 + AV19whereAux + " or ";
						new pconvcondicionw(context ).execute(  AV9FunDatPersItem.gxTpr_Tipodato,  AV9FunDatPersItem.gxTpr_Valores,  AV9FunDatPersItem.gxTpr_Compara,  AV9FunDatPersItem.gxTpr_Tabla,  "FunApe1", out  AV19whereAux) ;
						AV18where1 = AV18where1 + AV19whereAux + " or ";
						new pconvcondicionw(context ).execute(  AV9FunDatPersItem.gxTpr_Tipodato,  AV9FunDatPersItem.gxTpr_Valores,  AV9FunDatPersItem.gxTpr_Compara,  AV9FunDatPersItem.gxTpr_Tabla,  "FunApe2", out  AV19whereAux) ;
						AV18where1 = AV18where1 + AV19whereAux + ")";
						AV13oper = "AND";
						S121 ();
						if (returnInSub) return;
					}
					else if ( StringUtil.StrCmp(AV9FunDatPersItem.gxTpr_Atributo, "FunActEgr") == 0 )
					{
						// A non-blank FunActEgr value turns off the default 'B' exclusion, and the
						// values E, G and T also set the flag passed to cursor 1. "T" adds no
						// condition, so every FunActEgr value is accepted.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9FunDatPersItem.gxTpr_Valores)) )
						{
							AV42HayFiltroActivoEgresado = true;
							if ( ( StringUtil.StrCmp(AV9FunDatPersItem.gxTpr_Valores, "E") == 0 ) || ( StringUtil.StrCmp(AV9FunDatPersItem.gxTpr_Valores, "G") == 0 ) || ( StringUtil.StrCmp(AV9FunDatPersItem.gxTpr_Valores, "T") == 0 ) )
							{
								AV41FiltroEgresados = true;
							}
						}
						if ( StringUtil.StrCmp(AV9FunDatPersItem.gxTpr_Valores, "T") != 0 )
						{
							new pconvcondicionw(context ).execute(  AV9FunDatPersItem.gxTpr_Tipodato,  AV9FunDatPersItem.gxTpr_Valores,  AV9FunDatPersItem.gxTpr_Compara,  AV9FunDatPersItem.gxTpr_Tabla,  "FunActEgr", out  AV19whereAux) ;
							AV18where1 = "(" + AV19whereAux + ")";
							AV13oper = "AND";
							S121 ();
							if (returnInSub) return;
						}
					}
					else if ( StringUtil.StrCmp(AV9FunDatPersItem.gxTpr_Atributo, "FunAtrValores") == 0 )
					{
						AV19whereAux = "";
						// Attribute values live in FunAtrVa, so the condition is wrapped in a
						// correlated count that is true when at least one attribute row of the
						// employee matches.
						AV16subSelect = "(Select Count(*) from FunAtrVa where Funciona.FunId=FunAtrVa.FunId and %where%) > 0";
						new pconvcondicionw(context ).execute(  AV9FunDatPersItem.gxTpr_Tipodato,  AV9FunDatPersItem.gxTpr_Valores,  AV9FunDatPersItem.gxTpr_Compara,  AV9FunDatPersItem.gxTpr_Tabla,  AV9FunDatPersItem.gxTpr_Columna, out  AV19whereAux) ;
						AV16subSelect = StringUtil.StringReplace( AV16subSelect, "%where%", AV19whereAux);
						AV18where1 = AV16subSelect;
						AV13oper = "AND";
						S121 ();
						if (returnInSub) return;
					}
					else
					{
						new pconvcondicionw(context ).execute(  AV9FunDatPersItem.gxTpr_Tipodato,  AV9FunDatPersItem.gxTpr_Valores,  AV9FunDatPersItem.gxTpr_Compara,  AV9FunDatPersItem.gxTpr_Tabla,  AV9FunDatPersItem.gxTpr_Columna, out  AV18where1) ;
						AV13oper = "AND";
						S121 ();
						if (returnInSub) return;
					}
					AV47GXV1 = (int)(AV47GXV1+1);
				}
			}
			/* Last 'if' statement */
			if ( ! AV25iniWhere )
			{
				AV22finWhere = true;
				S121 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Each education item becomes one correlated count over Educacio and its catalogs. Its
		/// lines are collected in AV19whereAux through S141 and replace %where%, and the item's own
		/// AND/OR choice joins it to the items before it.
		/// </summary>
		protected void S131( )
		{
			/* 'ESTUDIOS' Routine */
			returnInSub = false;
			AV25iniWhere = true;
			AV48GXV2 = 1;
			while ( AV48GXV2 <= AV8SDTFunBuscar.gxTpr_Funeducacion.Count )
			{
				AV10FunEducacionItem = ((SdtSDTFunBuscar_FunEducacionItem)AV8SDTFunBuscar.gxTpr_Funeducacion.Item(AV48GXV2));
				AV16subSelect = "";
				// The item's open-parenthesis and Not flags are put in front of the count, and its
				// close-parenthesis flag adds " )" after it, so items can be bracketed and
				// negated.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10FunEducacionItem.gxTpr_Parentesisabre)) )
				{
					AV16subSelect = AV16subSelect + " (";
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10FunEducacionItem.gxTpr_No)) )
				{
					AV16subSelect = AV16subSelect + " Not ";
				}
				AV16subSelect = AV16subSelect + "(Select Count(*) from Educacio LEFT Join EduNivel on Educacio.NiId=EduNivel.NiId LEFT Join EduArea on Educacio.ArId=EduArea.ArId LEFT Join EduInsti on Educacio.InsId=EduInsti.InsId LEFT Join EduCarre on Educacio.CarrId=EduCarre.CarrId LEFT Join Pais on Educacio.PaiIdEdu=Pais.PaiId where Funciona.FunId=Educacio.FunId %where%) > 0";
				AV19whereAux = "";
				AV49GXV3 = 1;
				while ( AV49GXV3 <= AV10FunEducacionItem.gxTpr_Lineas.Count )
				{
					AV26LineaItemEdu = ((SdtSDTFunBuscar_FunEducacionItem_LineasItem)AV10FunEducacionItem.gxTpr_Lineas.Item(AV49GXV3));
					AV55Compara = (int)(AV26LineaItemEdu.gxTpr_Compara);
					// An institution or career description is matched against the catalog column
					// named by the line or against the free-text column stored on Educacio
					// (EduInsDesc, EduCarrDes), giving " AND (a OR b)". The appended ")" closes
					// the bracket opened by the "AND (" operator.
					if ( StringUtil.StrCmp(AV26LineaItemEdu.gxTpr_Atributo, "InsDesc") == 0 )
					{
						new pconvcondicionw(context ).execute(  AV26LineaItemEdu.gxTpr_Tipodato,  AV26LineaItemEdu.gxTpr_Valores,  AV26LineaItemEdu.gxTpr_Compara,  AV26LineaItemEdu.gxTpr_Tabla,  AV26LineaItemEdu.gxTpr_Columna, out  AV18where1) ;
						AV13oper = "AND (";
						S141 ();
						if (returnInSub) return;
						new pconvcondicionw(context ).execute(  AV26LineaItemEdu.gxTpr_Tipodato,  AV26LineaItemEdu.gxTpr_Valores,  AV26LineaItemEdu.gxTpr_Compara,  "Educacio",  "EduInsDesc", out  AV18where1) ;
						AV13oper = "OR";
						S141 ();
						if (returnInSub) return;
						AV19whereAux = AV19whereAux + ")";
					}
					else if ( StringUtil.StrCmp(AV26LineaItemEdu.gxTpr_Atributo, "CarrDesc") == 0 )
					{
						new pconvcondicionw(context ).execute(  AV26LineaItemEdu.gxTpr_Tipodato,  AV26LineaItemEdu.gxTpr_Valores,  AV26LineaItemEdu.gxTpr_Compara,  AV26LineaItemEdu.gxTpr_Tabla,  AV26LineaItemEdu.gxTpr_Columna, out  AV18where1) ;
						AV13oper = "AND (";
						S141 ();
						if (returnInSub) return;
						new pconvcondicionw(context ).execute(  "C",  AV26LineaItemEdu.gxTpr_Valores,  AV26LineaItemEdu.gxTpr_Compara,  "Educacio",  "EduCarrDes", out  AV18where1) ;
						AV13oper = "OR";
						S141 ();
						if (returnInSub) return;
						AV19whereAux = AV19whereAux + ")";
					}
					else
					{
						new pconvcondicionw(context ).execute(  AV26LineaItemEdu.gxTpr_Tipodato,  AV26LineaItemEdu.gxTpr_Valores,  AV26LineaItemEdu.gxTpr_Compara,  AV26LineaItemEdu.gxTpr_Tabla,  AV26LineaItemEdu.gxTpr_Columna, out  AV18where1) ;
						AV13oper = "AND";
						S141 ();
						if (returnInSub) return;
					}
					AV49GXV3 = (int)(AV49GXV3+1);
				}
				// Compara is reset to 0 so that S121 wraps the whole count in plain parentheses;
				// the per-line comparisons are already applied inside AV19whereAux.
				AV55Compara = 0;
				AV16subSelect = StringUtil.StringReplace( AV16subSelect, "%where%", AV19whereAux);
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10FunEducacionItem.gxTpr_Parentesiscierra)) )
				{
					AV16subSelect = AV16subSelect + " )";
				}
				AV18where1 = AV16subSelect;
				// "Y" or a blank value joins with AND, and any other value with OR. For the first
				// item, this operator joins the whole studies group to the criteria before it.
				if ( ( StringUtil.StrCmp(AV10FunEducacionItem.gxTpr_Andor, "Y") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV10FunEducacionItem.gxTpr_Andor)) )
				{
					AV13oper = "AND";
				}
				else
				{
					AV13oper = "OR";
				}
				S121 ();
				if (returnInSub) return;
				AV48GXV2 = (int)(AV48GXV2+1);
			}
			/* Last 'if' statement */
			if ( ! AV25iniWhere )
			{
				AV22finWhere = true;
				S121 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Languages follow the same shape as S131. Each item becomes one correlated count over
		/// EduIdiom with its language, level, institution and exam joins, its lines are ANDed, and
		/// items are joined by their AND/OR choice. No parenthesis or Not flags are applied here.
		/// </summary>
		protected void S151( )
		{
			/* 'IDIOMAS' Routine */
			returnInSub = false;
			AV25iniWhere = true;
			AV50GXV4 = 1;
			while ( AV50GXV4 <= AV8SDTFunBuscar.gxTpr_Funidioma.Count )
			{
				AV24FunIdiomaItem = ((SdtSDTFunBuscar_FunIdiomaItem)AV8SDTFunBuscar.gxTpr_Funidioma.Item(AV50GXV4));
				AV16subSelect = "(Select Count(*) from EduIdiom LEFT Join Idioma on EduIdiom.EduIdiId=Idioma.IdiId LEFT Join IdiNivel NivLee on NivLee.IdiNId=EduIdiom.EdIdiLee LEFT Join IdiNivel NivHabla on NivHabla.IdiNId=EduIdiom.EdIdiHabla LEFT Join IdiNivel NivEscri on NivEscri.IdiNId=EduIdiom.EdIdiEscri LEFT Join EduInsti on EduIdiom.InsId=EduInsti.InsId LEFT Join IdiExame on EduIdiom.IDIEId=IdiExame.IDIEId where Funciona.FunId=EduIdiom.FunId %where%) > 0";
				AV19whereAux = "";
				AV51GXV5 = 1;
				while ( AV51GXV5 <= AV24FunIdiomaItem.gxTpr_Lineas.Count )
				{
					AV27LineaItemIdi = ((SdtSDTFunBuscar_FunIdiomaItem_LineasItem)AV24FunIdiomaItem.gxTpr_Lineas.Item(AV51GXV5));
					AV55Compara = (int)(AV27LineaItemIdi.gxTpr_Compara);
					new pconvcondicionw(context ).execute(  AV27LineaItemIdi.gxTpr_Tipodato,  AV27LineaItemIdi.gxTpr_Valores,  AV27LineaItemIdi.gxTpr_Compara,  AV27LineaItemIdi.gxTpr_Tabla,  AV27LineaItemIdi.gxTpr_Columna, out  AV18where1) ;
					AV13oper = "AND";
					S141 ();
					if (returnInSub) return;
					AV51GXV5 = (int)(AV51GXV5+1);
				}
				AV55Compara = 0;
				AV16subSelect = StringUtil.StringReplace( AV16subSelect, "%where%", AV19whereAux);
				AV18where1 = AV16subSelect;
				if ( ( StringUtil.StrCmp(AV24FunIdiomaItem.gxTpr_Andor, "Y") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV24FunIdiomaItem.gxTpr_Andor)) )
				{
					AV13oper = "AND";
				}
				else
				{
					AV13oper = "OR";
				}
				S121 ();
				if (returnInSub) return;
				AV50GXV4 = (int)(AV50GXV4+1);
			}
			/* Last 'if' statement */
			if ( ! AV25iniWhere )
			{
				AV22finWhere = true;
				S121 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// All document items are ANDed inside a single count over Document, so one document row
		/// must satisfy them all; an empty list adds nothing.
		/// </summary>
		protected void S161( )
		{
			/* 'Documentos' Routine */
			returnInSub = false;
			if ( AV8SDTFunBuscar.gxTpr_Fundocumentos.Count > 0 )
			{
				AV25iniWhere = true;
				AV19whereAux = "";
				AV16subSelect = "(Select Count(*) from Document LEFT JOIN TipDocum on TipDocum.TDocId=Document.TDocId LEFT JOIN Pais on Pais.PaiId=Document.PaiDocId where Funciona.FunId=Document.FunId %where%) > 0 ";
				AV52GXV6 = 1;
				while ( AV52GXV6 <= AV8SDTFunBuscar.gxTpr_Fundocumentos.Count )
				{
					AV23FunDocumentosItem = ((SdtSDTFunBuscar_FunDocumentosItem)AV8SDTFunBuscar.gxTpr_Fundocumentos.Item(AV52GXV6));
					AV55Compara = (int)(AV23FunDocumentosItem.gxTpr_Compara);
					new pconvcondicionw(context ).execute(  AV23FunDocumentosItem.gxTpr_Tipodato,  AV23FunDocumentosItem.gxTpr_Valores,  AV23FunDocumentosItem.gxTpr_Compara,  AV23FunDocumentosItem.gxTpr_Tabla,  AV23FunDocumentosItem.gxTpr_Columna, out  AV18where1) ;
					AV13oper = "AND";
					S141 ();
					if (returnInSub) return;
					AV52GXV6 = (int)(AV52GXV6+1);
				}
				AV55Compara = 0;
				AV16subSelect = StringUtil.StringReplace( AV16subSelect, "%where%", AV19whereAux);
				AV18where1 = AV16subSelect;
				// This S121 call opens the group and the last-if call closes it straight away, so
				// the routine adds a single bracketed count condition.
				S121 ();
				if (returnInSub) return;
				/* Last 'if' statement */
				if ( ! AV25iniWhere )
				{
					AV22finWhere = true;
					S121 ();
					if (returnInSub) return;
				}
			}
		}

		/// <summary>
		/// Family items are ANDed inside one count over Familiar, so they must all hold for the
		/// same relative.
		/// </summary>
		protected void S171( )
		{
			/* 'FAMILIARES' Routine */
			returnInSub = false;
			if ( AV8SDTFunBuscar.gxTpr_Funfamiliar.Count > 0 )
			{
				AV25iniWhere = true;
				AV19whereAux = "";
				AV16subSelect = "(Select count(*) from Familiar WHERE funciona.funid = Familiar.FunId %where%) > 0";
				AV53GXV7 = 1;
				while ( AV53GXV7 <= AV8SDTFunBuscar.gxTpr_Funfamiliar.Count )
				{
					AV35FunFamiliarItem = ((SdtSDTFunBuscar_FunFamiliarItem)AV8SDTFunBuscar.gxTpr_Funfamiliar.Item(AV53GXV7));
					AV55Compara = (int)(AV35FunFamiliarItem.gxTpr_Compara);
					// For a birth-date criterion, a value with a colon is a range "from:to" and
					// any other value is one exact date. Example: "01/02/20:31/12/20" has its
					// colon at position 9, so characters 1–8 give the start and the text after the
					// colon gives the end. Year, month and day are combined into a yyyymmdd number
					// and converted to a date, and rows with FamNacAnio of 0 or less get a fixed
					// fallback number.
					if ( StringUtil.StrCmp(AV35FunFamiliarItem.gxTpr_Atributo, "FamNac") == 0 )
					{
						AV18where1 = "";
						if ( StringUtil.StringSearch( AV35FunFamiliarItem.gxTpr_Valores, ":", 1) > 0 )
						{
							AV39pos = (short)(StringUtil.StringSearch( AV35FunFamiliarItem.gxTpr_Valores, ":", 1));
							AV37fechaAux = context.localUtil.CToD( StringUtil.Substring( AV35FunFamiliarItem.gxTpr_Valores, 1, AV39pos-1), 2);
							AV38fechaAux2 = context.localUtil.CToD( StringUtil.Substring( AV35FunFamiliarItem.gxTpr_Valores, AV39pos+1, -1), 2);
							AV18where1 = AV18where1+" CONVERT(DATE, CONVERT(CHAR(8), iif(FamNacAnio>0, FamNacAnio * 10000 + FamNacMes * 100 + FamNacDia,17530101 )))  BETWEEN CONVERT(DATE, '"+context.localUtil.Format( AV37fechaAux, "99/99/99")+"',3) AND CONVERT(DATE, '"+context.localUtil.Format( AV38fechaAux2, "99/99/99")+"',3)";
						}
						else
						{
							AV37fechaAux = context.localUtil.CToD( AV35FunFamiliarItem.gxTpr_Valores, 2);
							AV18where1 = AV18where1+" CONVERT(DATE, CONVERT(CHAR(8), iif(FamNacAnio>0, FamNacAnio * 10000 + FamNacMes * 100 + FamNacDia,17530101 )))  = CONVERT(DATE, '"+context.localUtil.Format( AV37fechaAux, "99/99/99")+"',3)";
						}
						AV13oper = "AND";
						S141 ();
						if (returnInSub) return;
					}
					else
					{
						new pconvcondicionw(context ).execute(  AV35FunFamiliarItem.gxTpr_Tipodato,  AV35FunFamiliarItem.gxTpr_Valores,  AV35FunFamiliarItem.gxTpr_Compara,  AV35FunFamiliarItem.gxTpr_Tabla,  AV35FunFamiliarItem.gxTpr_Columna, out  AV18where1) ;
						AV13oper = "AND";
						S141 ();
						if (returnInSub) return;
					}
					AV53GXV7 = (int)(AV53GXV7+1);
				}
				AV55Compara = 0;
				AV16subSelect = StringUtil.StringReplace( AV16subSelect, "%where%", AV19whereAux);
				AV18where1 = AV16subSelect;
				S121 ();
				if (returnInSub) return;
				/* Last 'if' statement */
				if ( ! AV25iniWhere )
				{
					AV22finWhere = true;
					S121 ();
					if (returnInSub) return;
				}
			}
		}

		/// <summary>
		/// Post items are ANDed inside one count over CargosFu with its Cargos and LugarTra joins,
		/// so one post row must satisfy them all.
		/// </summary>
		protected void S181( )
		{
			/* 'DATOS debaja0/ocargos0' Routine */
			returnInSub = false;
			if ( AV8SDTFunBuscar.gxTpr_Fundatcargo.Count > 0 )
			{
				AV25iniWhere = true;
				AV19whereAux = "";
				AV16subSelect = "(Select count(*) from CargosFu LEFT JOIN Cargos on CarId=FunCarId LEFT JOIN LugarTra on LugarTra.TraId = CargosFu.TraId WHERE funciona.funid = CargosFu.FunId %where%) > 0";
				AV54GXV8 = 1;
				while ( AV54GXV8 <= AV8SDTFunBuscar.gxTpr_Fundatcargo.Count )
				{
					AV31FunDatCargoItem = ((SdtSDTFunBuscar_FunDatCargoItem)AV8SDTFunBuscar.gxTpr_Fundatcargo.Item(AV54GXV8));
					AV55Compara = (int)(AV31FunDatCargoItem.gxTpr_Compara);
					// The active/removed choice is added straight to AV19whereAux, not through
					// S141, so the item's Compara has no effect on it.
					if ( StringUtil.StrCmp(AV31FunDatCargoItem.gxTpr_Atributo, "CargosActBaja") == 0 )
					{
						// The value only chooses active or removed, read as busdatcargo reads it back; its text stays out of the SQL.
						AV19whereAux = AV19whereAux + ((StringUtil.StringSearch( AV31FunDatCargoItem.gxTpr_Valores, "<>", 1) > 0) ? " AND CargosFu.FunFecBaja <> '01/01/1753'" : " AND CargosFu.FunFecBaja = '01/01/1753'");
					}
					else
					{
						new pconvcondicionw(context ).execute(  AV31FunDatCargoItem.gxTpr_Tipodato,  AV31FunDatCargoItem.gxTpr_Valores,  AV31FunDatCargoItem.gxTpr_Compara,  AV31FunDatCargoItem.gxTpr_Tabla,  AV31FunDatCargoItem.gxTpr_Columna, out  AV18where1) ;
						AV13oper = "AND";
						S141 ();
						if (returnInSub) return;
					}
					AV54GXV8 = (int)(AV54GXV8+1);
				}
				AV55Compara = 0;
				AV16subSelect = StringUtil.StringReplace( AV16subSelect, "%where%", AV19whereAux);
				AV18where1 = AV16subSelect;
				S121 ();
				if (returnInSub) return;
				/* Last 'if' statement */
				if ( ! AV25iniWhere )
				{
					AV22finWhere = true;
					S121 ();
					if (returnInSub) return;
				}
			}
		}

		/// <summary>
		/// Apart from the clearing and the final 'B' clause in executePrivate, only S121 changes
		/// AV17where. AV22finWhere makes a call close the current group, and AV25iniWhere makes the
		/// next condition open one. Compara 0 wraps the condition in "(...)", 1 and 3 wrap it in
		/// "not(...)", and 2 adds it as is.
		/// </summary>
		protected void S121( )
		{
			/* 'WHERE' Routine */
			returnInSub = false;
			if ( AV22finWhere )
			{
				AV17where = AV17where + ")";
				AV22finWhere = false;
			}
			else
			{
				// The first condition of the whole search gets the WHERE keyword and opens its
				// group. Later groups begin with the operator and "(", and later conditions inside
				// a group begin with the operator alone.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17where)) )
				{
					AV17where = AV17where + " WHERE (";
					AV25iniWhere = false;
				}
				else
				{
					if ( AV25iniWhere )
					{
						AV25iniWhere = false;
						AV17where = AV17where + " " + AV13oper + " (";
					}
					else
					{
						AV17where = AV17where + " " + AV13oper + " ";
					}
				}
				if ( AV55Compara == 0 )
				{
					AV17where = AV17where + "(" + AV18where1 + ")";
				}
				else if ( AV55Compara == 1 )
				{
					AV17where = AV17where + "not(" + AV18where1 + ")";
				}
				else if ( AV55Compara == 2 )
				{
					AV17where = AV17where + AV18where1;
				}
				else if ( AV55Compara == 3 )
				{
					AV17where = AV17where + "not(" + AV18where1 + ")";
				}
			}
		}

		/// <summary>
		/// Every part is preceded by the operator because each count template already ends with its
		/// FunId correlation, so " AND x" continues that where. Compara chooses the wrapping in the
		/// same way as in S121.
		/// </summary>
		protected void S141( )
		{
			/* 'WHEREAUX' Routine */
			returnInSub = false;
			AV19whereAux = AV19whereAux + " " + AV13oper + " ";
			if ( AV55Compara == 0 )
			{
				AV19whereAux = AV19whereAux + "(" + AV18where1 + ")";
			}
			else if ( AV55Compara == 1 )
			{
				AV19whereAux = AV19whereAux + "not(" + AV18where1 + ")";
			}
			else if ( AV55Compara == 2 )
			{
				AV19whereAux = AV19whereAux + AV18where1;
			}
			else if ( AV55Compara == 3 )
			{
				AV19whereAux = AV19whereAux + "not(" + AV18where1 + ")";
			}
		}

		/// <summary>
		/// Commits through pr_default and closes connections only when this instance created its
		/// own context; ExitApp follows in both cases.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("funbuscaficha", pr_default);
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
		/// Must run before executePrivate. The cursor buffers are one-element arrays registered
		/// with pr_default in cursor order: 0 fills the P005Q2 arrays, 1 fills the P005Q3 arrays
		/// and 2 returns nothing. Each readNext overwrites slot 0.
		/// </summary>
		public override void initialize( )
		{
			AV20SdtGlobal = new SdtsdtGlobal(context);
			AV14select = "";
			AV17where = "";
			AV42HayFiltroActivoEgresado = false;
			AV15sql = "";
			AV32File = new GxFile(context.GetPhysicalPath());
			GXt_char1 = "";
			GXt_char2 = "";
			cmdBuffer = "";
			AV34GHSinLugTra = "";
			scmdbuf = "";
			P005Q2_A81FunId = new int[1] ;
			P005Q2_A1237Identifica = new string[] {""} ;
			P005Q2_A118FunActEgr = new string[] {""} ;
			P005Q2_n118FunActEgr = new bool[] {false} ;
			P005Q2_A1235WBId = new long[1] ;
			A1237Identifica = "";
			A118FunActEgr = "";
			AV40FunActEgr = "";
			AV29LugarTraPermiso = "";
			AV41FiltroEgresados = false;
			P005Q3_A81FunId = new int[1] ;
			P005Q3_A151FunFecBaja = new DateTime[] {DateTime.MinValue} ;
			P005Q3_n151FunFecBaja = new bool[] {false} ;
			P005Q3_A129TraId = new short[1] ;
			P005Q3_n129TraId = new bool[] {false} ;
			P005Q3_A82FunAL = new short[1] ;
			A151FunFecBaja = DateTime.MinValue;
			AV19whereAux = "";
			AV9FunDatPersItem = new SdtSDTFunBuscar_FunDatPersItem(context);
			AV18where1 = "";
			AV13oper = "";
			AV16subSelect = "";
			AV10FunEducacionItem = new SdtSDTFunBuscar_FunEducacionItem(context);
			AV26LineaItemEdu = new SdtSDTFunBuscar_FunEducacionItem_LineasItem(context);
			AV24FunIdiomaItem = new SdtSDTFunBuscar_FunIdiomaItem(context);
			AV27LineaItemIdi = new SdtSDTFunBuscar_FunIdiomaItem_LineasItem(context);
			AV23FunDocumentosItem = new SdtSDTFunBuscar_FunDocumentosItem(context);
			AV35FunFamiliarItem = new SdtSDTFunBuscar_FunFamiliarItem(context);
			AV37fechaAux = DateTime.MinValue;
			AV38fechaAux2 = DateTime.MinValue;
			AV31FunDatCargoItem = new SdtSDTFunBuscar_FunDatCargoItem(context);
			pr_tellavio_master = new DataStoreProvider(context, new funbuscaficha__tellavio_master(),
				new Object[][]{
				}
			);
			pr_master = new DataStoreProvider(context, new funbuscaficha__master(),
				new Object[][]{
				}
			);
			pr_default = new DataStoreProvider(context, new funbuscaficha__default(),
				new Object[][]{
					new Object[] {
					P005Q2_A81FunId, P005Q2_A1237Identifica, P005Q2_A118FunActEgr, P005Q2_n118FunActEgr, P005Q2_A1235WBId
					}
					, new Object[] {
					P005Q3_A81FunId, P005Q3_A151FunFecBaja, P005Q3_n151FunFecBaja, P005Q3_A129TraId, P005Q3_n129TraId, P005Q3_A82FunAL
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV28PrfCorrelativo ;
		/// <summary>
		/// Set to 1 when cursor 1 returned at least one post row for the current employee.
		/// </summary>
		private short AV46GXLvl71 ;
		private short A129TraId ;
		private short A82FunAL ;
		private short AV39pos ;
		private int AV21cantFunc ;
		private int A81FunId ;
		private int AV47GXV1 ;
		private int AV48GXV2 ;
		private int AV49GXV3 ;
		private int AV50GXV4 ;
		private int AV51GXV5 ;
		private int AV52GXV6 ;
		private int AV53GXV7 ;
		private int AV54GXV8 ;
		/// <summary>
		/// Comparison mode copied from the current criterion item and read by S121 and S141; 0
		/// after an item's lines means plain parentheses.
		/// </summary>
		private int AV55Compara ;
		private long A1235WBId ;
		private string AV14select ;
		/// <summary>
		/// Where text built up across all criteria routines and appended to the INSERT ... SELECT.
		/// </summary>
		private string AV17where ;
		private string AV15sql ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private string cmdBuffer ;
		private string AV34GHSinLugTra ;
		private string scmdbuf ;
		private string A1237Identifica ;
		private string A118FunActEgr ;
		private string AV40FunActEgr ;
		private string AV29LugarTraPermiso ;
		/// <summary>
		/// Inner conditions of the current correlated count, which replace %where%.
		/// </summary>
		private string AV19whereAux ;
		/// <summary>
		/// Condition waiting to be appended by S121 or S141.
		/// </summary>
		private string AV18where1 ;
		/// <summary>
		/// Operator that S121 and S141 write before AV18where1.
		/// </summary>
		private string AV13oper ;
		private string AV16subSelect ;
		private DateTime A151FunFecBaja ;
		private DateTime AV37fechaAux ;
		private DateTime AV38fechaAux2 ;
		private bool returnInSub ;
		private bool AV42HayFiltroActivoEgresado ;
		private bool n118FunActEgr ;
		private bool AV41FiltroEgresados ;
		private bool n151FunFecBaja ;
		private bool n129TraId ;
		/// <summary>
		/// True until the first condition of the current routine's group has been written.
		/// </summary>
		private bool AV25iniWhere ;
		/// <summary>
		/// Set just before a group's final S121 call so that the call writes ")" and then clears
		/// the flag.
		/// </summary>
		private bool AV22finWhere ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private GxCommand RGZ ;
		private IDataStoreProvider pr_default ;
		private int[] P005Q2_A81FunId ;
		private string[] P005Q2_A1237Identifica ;
		private string[] P005Q2_A118FunActEgr ;
		private bool[] P005Q2_n118FunActEgr ;
		private long[] P005Q2_A1235WBId ;
		private int[] P005Q3_A81FunId ;
		private DateTime[] P005Q3_A151FunFecBaja ;
		private bool[] P005Q3_n151FunFecBaja ;
		private short[] P005Q3_A129TraId ;
		private bool[] P005Q3_n129TraId ;
		private short[] P005Q3_A82FunAL ;
		private IDataStoreProvider pr_tellavio_master ;
		private IDataStoreProvider pr_master ;
		private GxFile AV32File ;
		/// <summary>
		/// Out target used by executeUdp.
		/// </summary>
		private int aP1_cantFunc ;
		private SdtSDTFunBuscar AV8SDTFunBuscar ;
		private SdtSDTFunBuscar_FunDatPersItem AV9FunDatPersItem ;
		private SdtSDTFunBuscar_FunEducacionItem AV10FunEducacionItem ;
		private SdtSDTFunBuscar_FunEducacionItem_LineasItem AV26LineaItemEdu ;
		private SdtSDTFunBuscar_FunIdiomaItem AV24FunIdiomaItem ;
		private SdtSDTFunBuscar_FunIdiomaItem_LineasItem AV27LineaItemIdi ;
		private SdtSDTFunBuscar_FunDocumentosItem AV23FunDocumentosItem ;
		private SdtSDTFunBuscar_FunDatCargoItem AV31FunDatCargoItem ;
		private SdtSDTFunBuscar_FunFamiliarItem AV35FunFamiliarItem ;
		private SdtsdtGlobal AV20SdtGlobal ;
	}

}

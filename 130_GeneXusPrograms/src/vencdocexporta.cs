/*
 * Builds an .xlsx workbook in the temp folder listing document due dates per employee, or a
 * birthday list when the document type is 999, and then sends the browser to an encrypted download
 * link for it. The `execute` or `executeSubmit` methods store the parameters, `initialize` creates
 * the cursor buffers, data store provider and workbook object, and `executePrivate` does the work.
 * `executePrivate` writes the header through `S111` and fills rows from cursors, calling `S121` to
 * fetch each employee's workplace. The column counter `AV14col`, the row counter `AV15row` and
 * `AV18TraDesc` are shared between `executePrivate` and the subroutines. `initialize` must run
 * before `executePrivate`, because `pr_default` and the workbook object only exist after it.
 */
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Office;
using System.Threading;
using System.Runtime.CompilerServices;

namespace GeneXus.Programs {
	/// <summary>
	/// Exportacion de Vencimiento
	/// </summary>
	public class vencdocexporta : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and loads the data stores. `IsMain` is true,
		/// so `cleanup` also closes the database connections.
		/// </summary>
		public vencdocexporta( )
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
		/// Nested entry: reuses the caller's context, so connections are shared. `IsMain` is false,
		/// so `cleanup` leaves those connections open for the caller.
		/// </summary>
		public vencdocexporta( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous run: stores the filter, alert and ordering parameters in fields, then
		/// initializes and builds the export on the calling thread.
		/// </summary>
		public void execute( short aP0_TDocId ,
							DateTime aP1_DocVtoDesde ,
							DateTime aP2_DocVtoHasta ,
							short aP3_AlertarA ,
							short aP4_Orden )
		{
			this.AV9TDocId = aP0_TDocId;
			this.AV11DocVtoDesde = aP1_DocVtoDesde;
			this.AV12DocVtoHasta = aP2_DocVtoHasta;
			this.AV10AlertarA = aP3_AlertarA;
			this.AV30Orden = aP4_Orden;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Asynchronous run: fills a fresh instance with a context of its own, copies the caller's
		/// submit settings into it, and queues its work on the thread pool with the current culture
		/// carried over. The caller returns at once and does not wait for the file.
		/// </summary>
		public void executeSubmit( short aP0_TDocId ,
									DateTime aP1_DocVtoDesde ,
									DateTime aP2_DocVtoHasta ,
									short aP3_AlertarA ,
									short aP4_Orden )
		{
			vencdocexporta objvencdocexporta;
			objvencdocexporta = new vencdocexporta();
			objvencdocexporta.AV9TDocId = aP0_TDocId;
			objvencdocexporta.AV11DocVtoDesde = aP1_DocVtoDesde;
			objvencdocexporta.AV12DocVtoHasta = aP2_DocVtoHasta;
			objvencdocexporta.AV10AlertarA = aP3_AlertarA;
			objvencdocexporta.AV30Orden = aP4_Orden;
			objvencdocexporta.context.SetSubmitInitialConfig(context);
			objvencdocexporta.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objvencdocexporta);
		}

		/// <summary>
		/// Thread-pool callback for `executeSubmit`. Any exception is written to the event log and
		/// then rethrown.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((vencdocexporta)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		/// <summary>
		/// Ends in one of three ways: after an open error, after an early return from a subroutine,
		/// or after saving the file and redirecting to the download page. `cleanup` is called on
		/// every path.
		/// </summary>
		void executePrivate( )
		{
			// The final path is temp folder + backslash + unique id + "_VencDocExp.xlsx". For
			// example, "C:\Temp" and "abc" give "C:\Temp\abc_VencDocExp.xlsx", so two runs never
			// share a file.
			GXt_char1 = AV13nomArchivo;
			new gettemp(context ).execute(  out  GXt_char1) ;
			GXt_char2 = AV13nomArchivo;
			new idunico(context ).execute(  out  GXt_char2) ;
			AV13nomArchivo = GXt_char1+"\\"+GXt_char2+"_VencDocExp.xlsx";
			// Type 999 is the birthday list. Its rows come from a collection serialized into the
			// web session. The entry is removed after it is read, so a later run in the same
			// session finds no stale list.
			if ( (short)(AV9TDocId)==999 )
			{
				AV31SDTVencCumple.FromXml(AV32WebSession.Get("&SDTVencCumple"), null, "SDTVencCumple", "");
				AV32WebSession.Remove("&SDTVencCumple");
			}
			AV8excelDocument.Open(AV13nomArchivo);
			// A nonzero `ErrCode` means the workbook could not be opened. The user gets a message
			// and the procedure stops before anything is written.
			if ( AV8excelDocument.ErrCode != 0 )
			{
				GX_msglist.addItem("Error al abrir el archivo '"+AV13nomArchivo+"'");
				cleanup();
				if (true) return;
			}
			// Clears any existing content, so the sheet only holds what this run writes.
			AV8excelDocument.Clear();
			AV8excelDocument.AutoFit = 1;
			// Scans the birthday collection until the first item whose family relation text is not
			// empty. With items "", "Hijo", "" the scan stops at the second item. This must happen
			// before `S111`, because the header only gets the two family columns when the flag is
			// true.
			AV34hayFamiliares = false;
			AV37GXV1 = 1;
			while ( AV37GXV1 <= AV31SDTVencCumple.Count )
			{
				AV33SDTVencCumpleItem = ((SdtSDTVencCumple_SDTVencCumpleItem)AV31SDTVencCumple.Item(AV37GXV1));
				if ( StringUtil.StrCmp(AV33SDTVencCumpleItem.gxTpr_Famprtdes, "") != 0 )
				{
					AV34hayFamiliares = true;
					if (true) break;
				}
				AV37GXV1 = (int)(AV37GXV1+1);
			}
			/* Execute user subroutine: 'TITULO' */
			S111 ();
			if (returnInSub) {
				cleanup();
				if (true) return;
			}
			// Row 1 holds the header, so data starts on row 2. Each written row adds one, so three
			// documents fill rows 2 to 4.
			AV15row = 2;
			AV25Indice = 1;
			// Order 1 groups by employee: an outer cursor walks employees, and for each one an
			// inner cursor lists that employee's documents due in the date range. Any other value
			// uses a single cursor that returns document rows already joined with employee data.
			if ( (short)(AV30Orden)==1 )
			{
				/* Using cursor P007S2 */
				pr_default.execute(0);
				// Status 101 marks that the cursor has no more rows.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A118FunActEgr = P007S2_A118FunActEgr[0];
					n118FunActEgr = P007S2_n118FunActEgr[0];
					A81FunId = P007S2_A81FunId[0];
					A84FunApeNom = P007S2_A84FunApeNom[0];
					A535FunEmail = P007S2_A535FunEmail[0];
					n535FunEmail = P007S2_n535FunEmail[0];
					A503FunNacim = P007S2_A503FunNacim[0];
					n503FunNacim = P007S2_n503FunNacim[0];
					// Copies the employee id into `AV17FunId`, the key `S121` uses. The workplace
					// is fetched once per employee, before that employee's documents are written.
					AV17FunId = A81FunId;
					AV24FechaNac = A503FunNacim;
					/* Execute user subroutine: 'TRABAJO' */
					S121 ();
					if (returnInSub) {
						pr_default.close(0);
						cleanup();
						if (true) return;
					}
					// Hands the filter values and the document columns to the dynamic cursor,
					// which uses them to shape its query before `execute` runs.
					pr_default.dynParam(1, new Object[]{ new Object[]{
														AV9TDocId ,
														AV11DocVtoDesde ,
														AV12DocVtoHasta ,
														AV10AlertarA ,
														A1153TDocId ,
														A1150DocVto ,
														A1378DocControl ,
														A81FunId ,
														A1156TDocVto } ,
														new int[]{
														2, 8, 8, 2, 2, 8, 10, 3
														}
					});
					/* Using cursor P007S3 */
					pr_default.execute(1, new Object[] {A81FunId, AV9TDocId, AV11DocVtoDesde, AV12DocVtoHasta});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A1156TDocVto = P007S3_A1156TDocVto[0];
						A1378DocControl = P007S3_A1378DocControl[0];
						A1150DocVto = P007S3_A1150DocVto[0];
						n1150DocVto = P007S3_n1150DocVto[0];
						A1153TDocId = P007S3_A1153TDocId[0];
						A1154TDocDes = P007S3_A1154TDocDes[0];
						A1148DocNro = P007S3_A1148DocNro[0];
						A1149DocCat = P007S3_A1149DocCat[0];
						n1149DocCat = P007S3_n1149DocCat[0];
						A1147DocId = P007S3_A1147DocId[0];
						A1156TDocVto = P007S3_A1156TDocVto[0];
						A1154TDocDes = P007S3_A1154TDocDes[0];
						// Each document row writes seven cells in the same order as the
						// non-birthday header: name, due date, document type, number, category,
						// email, workplace.
						AV14col = 1;
						AV8excelDocument.get_Cells(AV15row, (int)(AV14col), 1, 1).Text = StringUtil.Trim( A84FunApeNom);
						AV14col = (short)(AV14col+1);
						// Strips the time part, so the cell holds only the due date. The date
						// format is set before each date cell is written.
						GXt_dtime3 = DateTimeUtil.ResetTime( A1150DocVto ) ;
						AV8excelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
						AV8excelDocument.get_Cells(AV15row, (int)(AV14col), 1, 1).Date = GXt_dtime3;
						AV14col = (short)(AV14col+1);
						AV8excelDocument.get_Cells(AV15row, (int)(AV14col), 1, 1).Text = StringUtil.Trim( A1154TDocDes);
						AV14col = (short)(AV14col+1);
						AV8excelDocument.get_Cells(AV15row, (int)(AV14col), 1, 1).Text = StringUtil.Trim( A1148DocNro);
						AV14col = (short)(AV14col+1);
						AV8excelDocument.get_Cells(AV15row, (int)(AV14col), 1, 1).Text = StringUtil.Trim( A1149DocCat);
						AV14col = (short)(AV14col+1);
						AV8excelDocument.get_Cells(AV15row, (int)(AV14col), 1, 1).Text = StringUtil.Trim( A535FunEmail);
						AV14col = (short)(AV14col+1);
						AV8excelDocument.get_Cells(AV15row, (int)(AV14col), 1, 1).Text = StringUtil.Trim( AV18TraDesc);
						AV15row = (int)(AV15row+1);
						pr_default.readNext(1);
					}
					// Closes the inner cursor before advancing the outer one, so the next employee
					// can reopen it with new parameters.
					pr_default.close(1);
					pr_default.readNext(0);
				}
				pr_default.close(0);
			}
			else
			{
				// Same dynamic parameters as the ordered branch, but without the employee id,
				// because this cursor is not restricted to one employee.
				pr_default.dynParam(2, new Object[]{ new Object[]{
													AV9TDocId ,
													AV11DocVtoDesde ,
													AV12DocVtoHasta ,
													AV10AlertarA ,
													A1153TDocId ,
													A1150DocVto ,
													A1378DocControl ,
													A1156TDocVto } ,
													new int[]{
													2, 8, 8, 2, 2, 8, 10
													}
				});
				/* Using cursor P007S4 */
				pr_default.execute(2, new Object[] {AV9TDocId, AV11DocVtoDesde, AV12DocVtoHasta});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A1156TDocVto = P007S4_A1156TDocVto[0];
					A1378DocControl = P007S4_A1378DocControl[0];
					A1150DocVto = P007S4_A1150DocVto[0];
					n1150DocVto = P007S4_n1150DocVto[0];
					A1153TDocId = P007S4_A1153TDocId[0];
					A81FunId = P007S4_A81FunId[0];
					A84FunApeNom = P007S4_A84FunApeNom[0];
					A1154TDocDes = P007S4_A1154TDocDes[0];
					A1148DocNro = P007S4_A1148DocNro[0];
					A1149DocCat = P007S4_A1149DocCat[0];
					n1149DocCat = P007S4_n1149DocCat[0];
					A535FunEmail = P007S4_A535FunEmail[0];
					n535FunEmail = P007S4_n535FunEmail[0];
					A1147DocId = P007S4_A1147DocId[0];
					A1156TDocVto = P007S4_A1156TDocVto[0];
					A1154TDocDes = P007S4_A1154TDocDes[0];
					A84FunApeNom = P007S4_A84FunApeNom[0];
					A535FunEmail = P007S4_A535FunEmail[0];
					n535FunEmail = P007S4_n535FunEmail[0];
					// Here `S121` runs once per document row rather than once per employee, so an
					// employee with several documents is looked up several times.
					AV17FunId = A81FunId;
					/* Execute user subroutine: 'TRABAJO' */
					S121 ();
					if (returnInSub) {
						pr_default.close(2);
						cleanup();
						if (true) return;
					}
					AV14col = 1;
					AV8excelDocument.get_Cells(AV15row, (int)(AV14col), 1, 1).Text = StringUtil.Trim( A84FunApeNom);
					AV14col = (short)(AV14col+1);
					GXt_dtime3 = DateTimeUtil.ResetTime( A1150DocVto ) ;
					AV8excelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
					AV8excelDocument.get_Cells(AV15row, (int)(AV14col), 1, 1).Date = GXt_dtime3;
					AV14col = (short)(AV14col+1);
					AV8excelDocument.get_Cells(AV15row, (int)(AV14col), 1, 1).Text = StringUtil.Trim( A1154TDocDes);
					AV14col = (short)(AV14col+1);
					AV8excelDocument.get_Cells(AV15row, (int)(AV14col), 1, 1).Text = StringUtil.Trim( A1148DocNro);
					AV14col = (short)(AV14col+1);
					AV8excelDocument.get_Cells(AV15row, (int)(AV14col), 1, 1).Text = StringUtil.Trim( A1149DocCat);
					AV14col = (short)(AV14col+1);
					AV8excelDocument.get_Cells(AV15row, (int)(AV14col), 1, 1).Text = StringUtil.Trim( A535FunEmail);
					AV14col = (short)(AV14col+1);
					AV8excelDocument.get_Cells(AV15row, (int)(AV14col), 1, 1).Text = StringUtil.Trim( AV18TraDesc);
					AV15row = (int)(AV15row+1);
					pr_default.readNext(2);
				}
				pr_default.close(2);
			}
			// Birthday items are appended after any rows the cursors wrote, continuing from the
			// current `AV15row`.
			if ( (short)(AV9TDocId)==999 )
			{
				AV41GXV2 = 1;
				while ( AV41GXV2 <= AV31SDTVencCumple.Count )
				{
					AV33SDTVencCumpleItem = ((SdtSDTVencCumple_SDTVencCumpleItem)AV31SDTVencCumple.Item(AV41GXV2));
					// The cell layout must match `S111`: five columns without family data, seven
					// with it. The relation and family-name cells are only written when
					// `AV34hayFamiliares` is true.
					AV14col = 1;
					AV8excelDocument.get_Cells(AV15row, (int)(AV14col), 1, 1).Text = AV33SDTVencCumpleItem.gxTpr_Funapenom;
					if ( AV34hayFamiliares )
					{
						AV14col = (short)(AV14col+1);
						AV8excelDocument.get_Cells(AV15row, (int)(AV14col), 1, 1).Text = AV33SDTVencCumpleItem.gxTpr_Famprtdes;
						AV14col = (short)(AV14col+1);
						AV8excelDocument.get_Cells(AV15row, (int)(AV14col), 1, 1).Text = AV33SDTVencCumpleItem.gxTpr_Famnom;
					}
					AV14col = (short)(AV14col+1);
					GXt_dtime3 = DateTimeUtil.ResetTime( AV33SDTVencCumpleItem.gxTpr_Cumpleanio ) ;
					AV8excelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
					AV8excelDocument.get_Cells(AV15row, (int)(AV14col), 1, 1).Date = GXt_dtime3;
					AV14col = (short)(AV14col+1);
					// Age is stored as a number, not text, so the spreadsheet can sort and sum it.
					AV8excelDocument.get_Cells(AV15row, (int)(AV14col), 1, 1).Number = AV33SDTVencCumpleItem.gxTpr_Edad;
					AV14col = (short)(AV14col+1);
					AV8excelDocument.get_Cells(AV15row, (int)(AV14col), 1, 1).Text = AV33SDTVencCumpleItem.gxTpr_Funemail;
					AV14col = (short)(AV14col+1);
					AV8excelDocument.get_Cells(AV15row, (int)(AV14col), 1, 1).Text = AV33SDTVencCumpleItem.gxTpr_Tradesc;
					AV15row = (int)(AV15row+1);
					AV41GXV2 = (int)(AV41GXV2+1);
				}
			}
			// The workbook is saved and closed before the download link is built, so the file on
			// disk is complete when the browser requests it.
			AV8excelDocument.RenameSheet("Hoja1");
			AV8excelDocument.Save();
			AV8excelDocument.Close();
			// Both branches build the same encrypted link and differ only in the file name offered
			// to the user. If the session cookie is missing, it is first created, holding the
			// encryption key encrypted with the server key.
			if ( (short)(AV9TDocId)!=999 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
				}
				// The key decrypted from the cookie encrypts the query string. The query string is
				// the download name, an empty argument and the server path of the file, with a
				// checksum over them appended before encryption.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				GXEncryptionTmp = "adownload.aspx"+GXUtil.UrlEncode(StringUtil.RTrim("Vencimiento_Documentos_Exportacion.xlsx")) + "," +GXUtil.UrlEncode(StringUtil.RTrim(""))+"," +GXUtil.UrlEncode(StringUtil.RTrim(AV13nomArchivo));
				CallWebObject(formatLink("adownload.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
				context.wjLocDisableFrm = 2;
			}
			else
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				GXEncryptionTmp = "adownload.aspx"+GXUtil.UrlEncode(StringUtil.RTrim("Cumpleaños_Exportacion.xlsx")) + "," +GXUtil.UrlEncode(StringUtil.RTrim(""))+"," +GXUtil.UrlEncode(StringUtil.RTrim(AV13nomArchivo));
				CallWebObject(formatLink("adownload.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
				context.wjLocDisableFrm = 2;
			}
			cleanup();
		}

		/// <summary>
		/// Writes row 1 with the column titles in the value held by `AV16color`. `AV14col` counts
		/// up from 0, so each title lands in the next column. The titles that appear depend on
		/// `AV9TDocId` and `AV34hayFamiliares`, so this must run after the family scan.
		/// `returnInSub` is reset at entry.
		/// </summary>
		protected void S111( )
		{
			/* 'TITULO' Routine */
			returnInSub = false;
			// Starting at 0 and incrementing before each write makes the first title land in
			// column 1.
			AV14col = 0;
			AV16color = 41;
			AV14col = (short)(AV14col+1);
			AV8excelDocument.get_Cells(1, (int)(AV14col), 1, 1).Text = "Funcionario";
			AV8excelDocument.get_Cells(1, (int)(AV14col), 1, 1).Color = (int)(AV16color);
			// For documents the column order is Funcionario, Vencimiento, Tipo documento, Nº,
			// Categoría, Correo-e, Lugar de trabajo: seven titles matching the seven cells of each
			// document row.
			if ( (short)(AV9TDocId)!=999 )
			{
				AV14col = (short)(AV14col+1);
				AV8excelDocument.get_Cells(1, (int)(AV14col), 1, 1).Text = "Vencimiento";
				AV8excelDocument.get_Cells(1, (int)(AV14col), 1, 1).Color = (int)(AV16color);
			}
			// For birthdays the order is Funcionario, optionally Vínculo familiar and Nombre del
			// familiar, then Cumpleaños, Edad, Correo-e, Lugar de trabajo.
			if ( (short)(AV9TDocId)==999 )
			{
				if ( AV34hayFamiliares )
				{
					AV14col = (short)(AV14col+1);
					AV8excelDocument.get_Cells(1, (int)(AV14col), 1, 1).Text = "Vínculo familiar";
					AV8excelDocument.get_Cells(1, (int)(AV14col), 1, 1).Color = (int)(AV16color);
					AV14col = (short)(AV14col+1);
					AV8excelDocument.get_Cells(1, (int)(AV14col), 1, 1).Text = "Nombre del familiar";
					AV8excelDocument.get_Cells(1, (int)(AV14col), 1, 1).Color = (int)(AV16color);
				}
				AV14col = (short)(AV14col+1);
				AV8excelDocument.get_Cells(1, (int)(AV14col), 1, 1).Text = "Cumpleaños";
				AV8excelDocument.get_Cells(1, (int)(AV14col), 1, 1).Color = (int)(AV16color);
				AV14col = (short)(AV14col+1);
				AV8excelDocument.get_Cells(1, (int)(AV14col), 1, 1).Text = "Edad";
				AV8excelDocument.get_Cells(1, (int)(AV14col), 1, 1).Color = (int)(AV16color);
			}
			if ( (short)(AV9TDocId)!=999 )
			{
				AV14col = (short)(AV14col+1);
				AV8excelDocument.get_Cells(1, (int)(AV14col), 1, 1).Text = "Tipo documento";
				AV8excelDocument.get_Cells(1, (int)(AV14col), 1, 1).Color = (int)(AV16color);
				AV14col = (short)(AV14col+1);
				AV8excelDocument.get_Cells(1, (int)(AV14col), 1, 1).Text = "Nº";
				AV8excelDocument.get_Cells(1, (int)(AV14col), 1, 1).Color = (int)(AV16color);
				AV14col = (short)(AV14col+1);
				AV8excelDocument.get_Cells(1, (int)(AV14col), 1, 1).Text = "Categoría";
				AV8excelDocument.get_Cells(1, (int)(AV14col), 1, 1).Color = (int)(AV16color);
			}
			AV14col = (short)(AV14col+1);
			AV8excelDocument.get_Cells(1, (int)(AV14col), 1, 1).Text = "Correo-e";
			AV8excelDocument.get_Cells(1, (int)(AV14col), 1, 1).Color = (int)(AV16color);
			AV14col = (short)(AV14col+1);
			AV8excelDocument.get_Cells(1, (int)(AV14col), 1, 1).Text = "Lugar de trabajo";
			AV8excelDocument.get_Cells(1, (int)(AV14col), 1, 1).Color = (int)(AV16color);
		}

		/// <summary>
		/// Looks up the workplace description of the employee in `AV17FunId` and leaves it in
		/// `AV18TraDesc` for the row writers.
		/// </summary>
		protected void S121( )
		{
			/* 'TRABAJO' Routine */
			returnInSub = false;
			// Blanked first, so an employee with no workplace row gets an empty cell instead of
			// the previous employee's value.
			AV18TraDesc = "";
			/* Using cursor P007S5 */
			pr_default.execute(3, new Object[] {AV17FunId});
			// Only the first row is used: the loop breaks after one read, so any further rows for
			// the same employee are ignored.
			while ( (pr_default.getStatus(3) != 101) )
			{
				A129TraId = P007S5_A129TraId[0];
				n129TraId = P007S5_n129TraId[0];
				A151FunFecBaja = P007S5_A151FunFecBaja[0];
				n151FunFecBaja = P007S5_n151FunFecBaja[0];
				A81FunId = P007S5_A81FunId[0];
				A130TraDesc = P007S5_A130TraDesc[0];
				n130TraDesc = P007S5_n130TraDesc[0];
				A82FunAL = P007S5_A82FunAL[0];
				A130TraDesc = P007S5_A130TraDesc[0];
				n130TraDesc = P007S5_n130TraDesc[0];
				AV18TraDesc = A130TraDesc;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Called on every exit path of `executePrivate`. It closes the database connections only
		/// when this instance owns its context, then ends the program.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Every cursor output field is a one-element array. The provider writes each fetched row
		/// into element 0, and the loops copy it from there into the matching scalar field.
		/// </summary>
		public override void initialize( )
		{
			AV13nomArchivo = "";
			GXt_char1 = "";
			GXt_char2 = "";
			// The collection starts empty, so for types other than 999 the birthday loops do
			// nothing.
			AV31SDTVencCumple = new GXBaseCollection<SdtSDTVencCumple_SDTVencCumpleItem>( context, "SDTVencCumpleItem", "HumanoV2");
			AV32WebSession = context.GetSession();
			AV8excelDocument = new ExcelDocumentI();
			AV33SDTVencCumpleItem = new SdtSDTVencCumple_SDTVencCumpleItem(context);
			scmdbuf = "";
			P007S2_A118FunActEgr = new string[] {""} ;
			P007S2_n118FunActEgr = new bool[] {false} ;
			P007S2_A81FunId = new int[1] ;
			P007S2_A84FunApeNom = new string[] {""} ;
			P007S2_A535FunEmail = new string[] {""} ;
			P007S2_n535FunEmail = new bool[] {false} ;
			P007S2_A503FunNacim = new DateTime[] {DateTime.MinValue} ;
			P007S2_n503FunNacim = new bool[] {false} ;
			A118FunActEgr = "";
			A84FunApeNom = "";
			A535FunEmail = "";
			A503FunNacim = DateTime.MinValue;
			AV24FechaNac = DateTime.MinValue;
			A1150DocVto = DateTime.MinValue;
			A1378DocControl = "";
			A1156TDocVto = "";
			P007S3_A81FunId = new int[1] ;
			P007S3_A1156TDocVto = new string[] {""} ;
			P007S3_A1378DocControl = new string[] {""} ;
			P007S3_A1150DocVto = new DateTime[] {DateTime.MinValue} ;
			P007S3_n1150DocVto = new bool[] {false} ;
			P007S3_A1153TDocId = new short[1] ;
			P007S3_A1154TDocDes = new string[] {""} ;
			P007S3_A1148DocNro = new string[] {""} ;
			P007S3_A1149DocCat = new string[] {""} ;
			P007S3_n1149DocCat = new bool[] {false} ;
			P007S3_A1147DocId = new short[1] ;
			A1154TDocDes = "";
			A1148DocNro = "";
			A1149DocCat = "";
			AV18TraDesc = "";
			P007S4_A1156TDocVto = new string[] {""} ;
			P007S4_A1378DocControl = new string[] {""} ;
			P007S4_A1150DocVto = new DateTime[] {DateTime.MinValue} ;
			P007S4_n1150DocVto = new bool[] {false} ;
			P007S4_A1153TDocId = new short[1] ;
			P007S4_A81FunId = new int[1] ;
			P007S4_A84FunApeNom = new string[] {""} ;
			P007S4_A1154TDocDes = new string[] {""} ;
			P007S4_A1148DocNro = new string[] {""} ;
			P007S4_A1149DocCat = new string[] {""} ;
			P007S4_n1149DocCat = new bool[] {false} ;
			P007S4_A535FunEmail = new string[] {""} ;
			P007S4_n535FunEmail = new bool[] {false} ;
			P007S4_A1147DocId = new short[1] ;
			GXt_dtime3 = (DateTime)(DateTime.MinValue);
			GXKey = "";
			GXEncryptionTmp = "";
			P007S5_A129TraId = new short[1] ;
			P007S5_n129TraId = new bool[] {false} ;
			P007S5_A151FunFecBaja = new DateTime[] {DateTime.MinValue} ;
			P007S5_n151FunFecBaja = new bool[] {false} ;
			P007S5_A81FunId = new int[1] ;
			P007S5_A130TraDesc = new string[] {""} ;
			P007S5_n130TraDesc = new bool[] {false} ;
			P007S5_A82FunAL = new short[1] ;
			A151FunFecBaja = DateTime.MinValue;
			A130TraDesc = "";
			// Each inner array is the buffer set for one cursor: indexes 0 to 3 match P007S2 to
			// P007S5 and the numbers passed to `execute`. Inside each set, the order of the arrays
			// must match the column order of that cursor's definition in
			// `vencdocexporta__default`.
			pr_default = new DataStoreProvider(context, new vencdocexporta__default(),
				new Object[][] {
					new Object[] {
					P007S2_A118FunActEgr, P007S2_n118FunActEgr, P007S2_A81FunId, P007S2_A84FunApeNom, P007S2_A535FunEmail, P007S2_n535FunEmail, P007S2_A503FunNacim, P007S2_n503FunNacim
					}
					, new Object[] {
					P007S3_A81FunId, P007S3_A1156TDocVto, P007S3_A1378DocControl, P007S3_A1150DocVto, P007S3_n1150DocVto, P007S3_A1153TDocId, P007S3_A1154TDocDes, P007S3_A1148DocNro, P007S3_A1149DocCat, P007S3_n1149DocCat,
					P007S3_A1147DocId
					}
					, new Object[] {
					P007S4_A1156TDocVto, P007S4_A1378DocControl, P007S4_A1150DocVto, P007S4_n1150DocVto, P007S4_A1153TDocId, P007S4_A81FunId, P007S4_A84FunApeNom, P007S4_A1154TDocDes, P007S4_A1148DocNro, P007S4_A1149DocCat,
					P007S4_n1149DocCat, P007S4_A535FunEmail, P007S4_n535FunEmail, P007S4_A1147DocId
					}
					, new Object[] {
					P007S5_A129TraId, P007S5_n129TraId, P007S5_A151FunFecBaja, P007S5_n151FunFecBaja, P007S5_A81FunId, P007S5_A130TraDesc, P007S5_n130TraDesc, P007S5_A82FunAL
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Parameters set by `execute` or `executeSubmit`: document type (999 selects birthdays),
		/// date range, alert target and ordering mode.
		/// </summary>
		private short AV9TDocId ;
		private short AV10AlertarA ;
		private short AV30Orden ;
		private short AV25Indice ;
		private short A1153TDocId ;
		private short A1147DocId ;
		/// <summary>
		/// The current column, shared by `S111` and all row writers. Each writer resets it to 1,
		/// except the header, which starts at 0.
		/// </summary>
		private short AV14col ;
		private short gxcookieaux ;
		private short AV16color ;
		private short A129TraId ;
		private short A82FunAL ;
		private int AV37GXV1 ;
		/// <summary>
		/// The next free sheet row. It starts at 2 after the header and is shared across both
		/// cursor branches and the birthday loop.
		/// </summary>
		private int AV15row ;
		private int A81FunId ;
		private int AV17FunId ;
		private int AV41GXV2 ;
		private string AV13nomArchivo ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private string scmdbuf ;
		private string A118FunActEgr ;
		private string A84FunApeNom ;
		private string A1378DocControl ;
		private string A1156TDocVto ;
		private string A1154TDocDes ;
		private string A1148DocNro ;
		private string A1149DocCat ;
		/// <summary>
		/// The workplace text produced by `S121` and read by the row writers. It holds the value
		/// for the employee most recently looked up.
		/// </summary>
		private string AV18TraDesc ;
		private string GXKey ;
		private string GXEncryptionTmp ;
		private string A130TraDesc ;
		private DateTime GXt_dtime3 ;
		private DateTime AV11DocVtoDesde ;
		private DateTime AV12DocVtoHasta ;
		private DateTime A503FunNacim ;
		private DateTime AV24FechaNac ;
		private DateTime A1150DocVto ;
		private DateTime A151FunFecBaja ;
		/// <summary>
		/// True when any birthday item has family relation text. It decides both the header layout
		/// and whether the family cells are written.
		/// </summary>
		private bool AV34hayFamiliares ;
		/// <summary>
		/// The early-exit flag checked after each subroutine call. When it is set, the caller
		/// closes open cursors and cleans up.
		/// </summary>
		private bool returnInSub ;
		private bool n118FunActEgr ;
		private bool n535FunEmail ;
		private bool n503FunNacim ;
		private bool n1150DocVto ;
		private bool n1149DocCat ;
		private bool n129TraId ;
		private bool n151FunFecBaja ;
		private bool n130TraDesc ;
		private string A535FunEmail ;
		private IGxSession AV32WebSession ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Runs the four cursors declared in `initialize`, addressed by index 0 to 3. Each must be
		/// closed before it is executed again.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private string[] P007S2_A118FunActEgr ;
		private bool[] P007S2_n118FunActEgr ;
		private int[] P007S2_A81FunId ;
		private string[] P007S2_A84FunApeNom ;
		private string[] P007S2_A535FunEmail ;
		private bool[] P007S2_n535FunEmail ;
		private DateTime[] P007S2_A503FunNacim ;
		private bool[] P007S2_n503FunNacim ;
		private int[] P007S3_A81FunId ;
		private string[] P007S3_A1156TDocVto ;
		private string[] P007S3_A1378DocControl ;
		private DateTime[] P007S3_A1150DocVto ;
		private bool[] P007S3_n1150DocVto ;
		private short[] P007S3_A1153TDocId ;
		private string[] P007S3_A1154TDocDes ;
		private string[] P007S3_A1148DocNro ;
		private string[] P007S3_A1149DocCat ;
		private bool[] P007S3_n1149DocCat ;
		private short[] P007S3_A1147DocId ;
		private string[] P007S4_A1156TDocVto ;
		private string[] P007S4_A1378DocControl ;
		private DateTime[] P007S4_A1150DocVto ;
		private bool[] P007S4_n1150DocVto ;
		private short[] P007S4_A1153TDocId ;
		private int[] P007S4_A81FunId ;
		private string[] P007S4_A84FunApeNom ;
		private string[] P007S4_A1154TDocDes ;
		private string[] P007S4_A1148DocNro ;
		private string[] P007S4_A1149DocCat ;
		private bool[] P007S4_n1149DocCat ;
		private string[] P007S4_A535FunEmail ;
		private bool[] P007S4_n535FunEmail ;
		private short[] P007S4_A1147DocId ;
		private short[] P007S5_A129TraId ;
		private bool[] P007S5_n129TraId ;
		private DateTime[] P007S5_A151FunFecBaja ;
		private bool[] P007S5_n151FunFecBaja ;
		private int[] P007S5_A81FunId ;
		private string[] P007S5_A130TraDesc ;
		private bool[] P007S5_n130TraDesc ;
		private short[] P007S5_A82FunAL ;
		private ExcelDocumentI AV8excelDocument ;
		private GXBaseCollection<SdtSDTVencCumple_SDTVencCumpleItem> AV31SDTVencCumple ;
		private SdtSDTVencCumple_SDTVencCumpleItem AV33SDTVencCumpleItem ;
	}

}

/*
 * Reads and writes one course-document row, keyed by a course id and a document id, on behalf of a
 * bound SdtCapaCur2 object, and audits each change. The public entry points Load, LoadKey, Save,
 * Insert, Update, InsertOrUpdate and Check each swap in a local message list. Each then copies the
 * object into fields with RowToVars175, runs the path for the current mode, copies the fields back
 * with VarsToRow175 and restores the caller's list. The mode string Gx_mode ("INS", "UPD", "DLT",
 * "DSP") steers most steps, and the Z-prefixed fields keep the values last read so that key-change
 * and concurrency checks can compare against them. After a successful write, AfterTrn records an
 * audit text through auditoria and turns a finished insert into update mode.
 */
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Resources;
using GeneXus.Procedure;
using System;
using GeneXus.Metadata;
using System.Xml.Serialization;
namespace GeneXus.Programs.plancapacitacion {
	/// <summary>
	/// Can be driven without a screen through IGxSilentTrn; the error state is carried in AnyError,
	/// which each check sets to 1 and later steps test before going on.
	/// </summary>
	public class capacur2_bc : GXHttpHandler, IGxSilentTrn
   {
		/// <summary>
		/// Used when the handler runs on its own: it builds its own context and data stores, and
		/// IsMain makes cleanup close the connections.
		/// </summary>
		public capacur2_bc( )
		{
			context = new GxContext( );
		        	DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER  = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster  = context.GetDataStore("Master");
			dsDefault  = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Used when a caller shares its context; IsMain stays false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public capacur2_bc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER  = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster  = context.GetDataStore("Master");
			dsDefault  = context.GetDataStore("Default");
		}

		protected void INITTRN( )
		{
		}

		/// <summary>
		/// Builds default values for a new row: reads the object, clears non-key fields, lets
		/// standaloneModal stamp the creation time if the object is in insert mode, and writes the
		/// result back. Gx_mode is set to INS only after AddRow4S175, so the object keeps the mode
		/// it was read with.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow4S175( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey4S175( ) ;
			standaloneModal( ) ;
			AddRow4S175( ) ;
			Gx_mode = "INS";
		}

		/// <summary>
		/// Acts only when EndLevel4S175 has set trnEnded to 1, that is, after a write with no
		/// error. It posts the success text, writes the audit entry and resets trnEnded, so a
		/// second call does nothing but clear endTrnMsgTxt.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				E114S2 ();
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( ) )
				{
					// After an insert, the new key becomes the Z baseline and the mode becomes
					// UPD, so a following Save updates this row instead of inserting it again.
					Z1502CurId = A1502CurId;
					Z1509CurDocId = A1509CurDocId;
					SetMode( "UPD") ;
				}
			}
			endTrnMsgTxt = "";
		}

		public override string ToString( )
		{
			return "" ;
		}

		public GxContentInfo GetContentInfo( )
		{
         return( null) ;
		}

		public bool Reindex( )
		{
			return true ;
		}

		/// <summary>
		/// Validation-only pass used by Check. Delete mode only loads the parent's name, while
		/// other modes check the parent course and the date ranges and then snapshot the course
		/// name with ZM4S175(10). IsConfirmed is set to 1 only when no error was raised.
		/// </summary>
		protected void CONFIRM_4S0( )
		{
			BeforeValidate4S175( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls4S175( ) ;
				}
				else
				{
					CheckExtendedTable4S175( ) ;
					if ( AnyError == 0 )
					{
						ZM4S175( 10) ;
					}
					CloseExtendedTableCursors4S175( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				IsConfirmed = 1;
			}
		}

		/// <summary>
		/// Picks one audit routine by mode; a mode other than INS, UPD or DLT writes no audit
		/// entry.
		/// </summary>
		protected void E114S2( )
		{
			/* After Trn Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				S112 ();
				if (returnInSub) return;
			}
			else
			{
				if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
				{
					S122 ();
					if (returnInSub) return;
				}
				else
				{
					if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
					{
						S132 ();
						if (returnInSub) return;
					}
				}
			}
		}

		/// <summary>
		/// Builds the insert audit text from the course id (formatted to 10 digits and trimmed),
		/// the course name, the document id (formatted to 4 places and not trimmed), the document
		/// name and the folder.
		/// </summary>
		protected void S112( )
		{
			/* 'INCLUIR AUDITORIA' Routine */
			returnInSub = false;
			AV10AudDescripcion = "Agrega documento al curso " + StringUtil.Trim( StringUtil.Str( (decimal)(A1502CurId), 10, 0)) + "-" + StringUtil.Trim( A1503CurNom) + ", documento " + StringUtil.Str( (decimal)(A1509CurDocId), 4, 0) + "-" + StringUtil.Trim( A1510CurNomDoc) + ", Carpeta " + StringUtil.Trim( A1511CurDocRuta);
			// All three audit routines pass this same fixed code; it is set again before each call
			// because execute takes it by reference.
			GXt_int1 = 14;
			new GeneXus.Programs.auditoria(context ).execute( ref  GXt_int1, ref  AV10AudDescripcion) ;
		}

		/// <summary>
		/// Lists only the fields whose values differ from the before-change values in AV8ACurNomDoc
		/// and AV9ACurDocRuta, which CheckExtendedTable4S175 copied from the O fields. For example,
		/// if only the folder changed from "A" to "B", the text becomes the "Modifica documento del
		/// curso" prefix, the document id and name, then " Carpeta = B". If nothing changed, an
		/// empty description is still sent to auditoria.
		/// </summary>
		protected void S122( )
		{
			/* 'INCLUIR AUDITORIA' Routine */
			returnInSub = false;
			AV10AudDescripcion = "";
			if ( StringUtil.StrCmp(AV8ACurNomDoc, A1510CurNomDoc) != 0 )
			{
				AV10AudDescripcion = " Nombre del curso = " + StringUtil.Trim( A1510CurNomDoc);
			}
			if ( StringUtil.StrCmp(AV9ACurDocRuta, A1511CurDocRuta) != 0 )
			{
				// The comma is added only when the name part was written first, so a lone folder
				// change has no leading comma.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10AudDescripcion)) )
				{
					AV10AudDescripcion = AV10AudDescripcion + ",";
				}
				AV10AudDescripcion = AV10AudDescripcion + " Carpeta = " + StringUtil.Trim( A1511CurDocRuta);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10AudDescripcion)) )
			{
				AV10AudDescripcion = "Modifica documento del curso " + StringUtil.Str( (decimal)(A1509CurDocId), 4, 0) + "-" + StringUtil.Trim( A1510CurNomDoc) + " " + AV10AudDescripcion;
			}
			GXt_int1 = 14;
			new GeneXus.Programs.auditoria(context ).execute( ref  GXt_int1, ref  AV10AudDescripcion) ;
		}

		/// <summary>
		/// Builds the delete audit text in the same shape as the insert text, without the folder.
		/// </summary>
		protected void S132( )
		{
			/* 'INCLUIR AUDITORIA' Routine */
			returnInSub = false;
			AV10AudDescripcion = "Elimina documento del curso " + StringUtil.Trim( StringUtil.Str( (decimal)(A1502CurId), 10, 0)) + "-" + StringUtil.Trim( A1503CurNom) + ", documento " + StringUtil.Str( (decimal)(A1509CurDocId), 4, 0) + "-" + StringUtil.Trim( A1510CurNomDoc);
			GXt_int1 = 14;
			new GeneXus.Programs.auditoria(context ).execute( ref  GXt_int1, ref  AV10AudDescripcion) ;
		}

		/// <summary>
		/// Copies current values into the Z snapshot by group. Group 9 takes the stored columns, 10
		/// takes the parent's course name, 0 takes both, and -9 takes everything including the
		/// keys. CheckOptimisticConcurrency4S175 compares the stored row against these Z values.
		/// </summary>
		protected void ZM4S175( short GX_JID )
		{
			if ( ( GX_JID == 9 ) || ( GX_JID == 0 ) )
			{
				Z1557Cur2FecCre = A1557Cur2FecCre;
				Z1558Cur2FecUlt = A1558Cur2FecUlt;
				Z1510CurNomDoc = A1510CurNomDoc;
				Z1511CurDocRuta = A1511CurDocRuta;
				Z1556Cur2Origen = A1556Cur2Origen;
			}
			if ( ( GX_JID == 10 ) || ( GX_JID == 0 ) )
			{
				Z1503CurNom = A1503CurNom;
			}
			if ( GX_JID == -9 )
			{
				Z1509CurDocId = A1509CurDocId;
				Z1557Cur2FecCre = A1557Cur2FecCre;
				Z1558Cur2FecUlt = A1558Cur2FecUlt;
				Z1510CurNomDoc = A1510CurNomDoc;
				Z1511CurDocRuta = A1511CurDocRuta;
				Z1556Cur2Origen = A1556Cur2Origen;
				Z1502CurId = A1502CurId;
				Z1503CurNom = A1503CurNom;
			}
		}

		protected void standaloneNotModal( )
		{
		}

		/// <summary>
		/// Stamps the creation time in insert mode and the last-change time in update mode, using
		/// the server time read through the default store. In DSP mode neither date changes, which
		/// is why readers switch to DSP before calling this.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( IsIns( )  )
			{
				/* Using data store driver 'Default' (main) to get server date. */
				A1557Cur2FecCre = DateTimeUtil.ServerNow( context, pr_default);
				n1557Cur2FecCre = false;
			}
			if ( IsUpd( )  )
			{
				/* Using data store driver 'Default' (main) to get server date. */
				A1558Cur2FecUlt = DateTimeUtil.ServerNow( context, pr_default);
				n1558Cur2FecUlt = false;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
			{
			}
		}

		/// <summary>
		/// Cursor 3 reads the row together with its parent's course name for the current key.
		/// Status 101 is treated as no row; RcdFound175 is set only when a row is found, and the
		/// full Z snapshot is then taken with group -9.
		/// </summary>
		protected void Load4S175( )
		{
			/* Using cursor BC004S5 */
			pr_default.execute(3, new Object[] {A1502CurId, A1509CurDocId});
			if ( (pr_default.getStatus(3) != 101) )
			{
				RcdFound175 = 1;
				A1557Cur2FecCre = BC004S5_A1557Cur2FecCre[0];
				n1557Cur2FecCre = BC004S5_n1557Cur2FecCre[0];
				A1558Cur2FecUlt = BC004S5_A1558Cur2FecUlt[0];
				n1558Cur2FecUlt = BC004S5_n1558Cur2FecUlt[0];
				A1503CurNom = BC004S5_A1503CurNom[0];
				A1510CurNomDoc = BC004S5_A1510CurNomDoc[0];
				A1511CurDocRuta = BC004S5_A1511CurDocRuta[0];
				n1511CurDocRuta = BC004S5_n1511CurDocRuta[0];
				A1556Cur2Origen = BC004S5_A1556Cur2Origen[0];
				n1556Cur2Origen = BC004S5_n1556Cur2Origen[0];
				ZM4S175( -9) ;
			}
			pr_default.close(3);
			OnLoadActions4S175( ) ;
		}

		protected void OnLoadActions4S175( )
		{
		}

		/// <summary>
		/// Runs standaloneModal again so the dates are stamped before they are range-checked, then
		/// uses cursor 2 to confirm that the parent course exists and to fetch its name.
		/// </summary>
		protected void CheckExtendedTable4S175( )
		{
			nIsDirty_175 = 0;
			standaloneModal( ) ;
			/* Using cursor BC004S4 */
			pr_default.execute(2, new Object[] {A1502CurId});
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("No existe 'CapaCurso'.", "ForeignKeyNotFound", 1, "CURID");
				AnyError = 1;
			}
			A1503CurNom = BC004S4_A1503CurNom[0];
			pr_default.close(2);
			// The O fields hold the name and folder as they were loaded, so S122 can later tell
			// which of them the caller changed.
			AV8ACurNomDoc = O1510CurNomDoc;
			AV9ACurDocRuta = O1511CurDocRuta;
			// A date passes if it is empty (DateTime.MinValue) or on or after 1753-01-01. For
			// example, 1700-05-01 is rejected, and an unset date is accepted.
			if ( ! ( (DateTime.MinValue==A1557Cur2FecCre) || ( A1557Cur2FecCre >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0)) ) )
			{
				GX_msglist.addItem("Campo Fecha creacion registro fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( (DateTime.MinValue==A1558Cur2FecUlt) || ( A1558Cur2FecUlt >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0)) ) )
			{
				GX_msglist.addItem("Campo Fecha ultima modificacion registro fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		/// <summary>
		/// Closes cursor 2 from CheckExtendedTable4S175; insert and update call it after an error
		/// too.
		/// </summary>
		protected void CloseExtendedTableCursors4S175( )
		{
			pr_default.close(2);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Only tests whether the key exists and sets RcdFound175. It loads no fields.
		/// </summary>
		protected void GetKey4S175( )
		{
			/* Using cursor BC004S6 */
			pr_default.execute(4, new Object[] {A1502CurId, A1509CurDocId});
			if ( (pr_default.getStatus(4) != 101) )
			{
				RcdFound175 = 1;
			}
			else
			{
				RcdFound175 = 0;
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Loads the stored row into fields and sets both the O baselines and the Z keys. It then
		/// runs Load4S175 in DSP mode to fetch the parent's name without restamping dates, and
		/// restores the mode afterwards. If no row is found, the non-key fields are cleared
		/// instead.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC004S3 */
			pr_default.execute(1, new Object[] {A1502CurId, A1509CurDocId});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM4S175( 9) ;
				RcdFound175 = 1;
				A1509CurDocId = BC004S3_A1509CurDocId[0];
				A1557Cur2FecCre = BC004S3_A1557Cur2FecCre[0];
				n1557Cur2FecCre = BC004S3_n1557Cur2FecCre[0];
				A1558Cur2FecUlt = BC004S3_A1558Cur2FecUlt[0];
				n1558Cur2FecUlt = BC004S3_n1558Cur2FecUlt[0];
				A1510CurNomDoc = BC004S3_A1510CurNomDoc[0];
				A1511CurDocRuta = BC004S3_A1511CurDocRuta[0];
				n1511CurDocRuta = BC004S3_n1511CurDocRuta[0];
				A1556Cur2Origen = BC004S3_A1556Cur2Origen[0];
				n1556Cur2Origen = BC004S3_n1556Cur2Origen[0];
				A1502CurId = BC004S3_A1502CurId[0];
				O1511CurDocRuta = A1511CurDocRuta;
				n1511CurDocRuta = false;
				O1510CurNomDoc = A1510CurNomDoc;
				Z1502CurId = A1502CurId;
				Z1509CurDocId = A1509CurDocId;
				sMode175 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load4S175( ) ;
				if ( AnyError == 1 )
				{
					// An error raised while loading the joined data is reported as not found, with
					// cleared fields.
					RcdFound175 = 0;
					InitializeNonKey4S175( ) ;
				}
				Gx_mode = sMode175;
			}
			else
			{
				RcdFound175 = 0;
				InitializeNonKey4S175( ) ;
				sMode175 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode175;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Chooses INS or UPD according to whether the key exists, then loads the row.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey4S175( ) ;
			if ( RcdFound175 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Update and delete checks share this method because CONFIRM_4S0 branches on the mode.
		/// IsConfirmed is reset afterwards, so a check alone never leaves the handler confirmed.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_4S0( ) ;
			IsConfirmed = 0;
		}

		protected void update_Check( )
		{
			insert_Check();
		}

		protected void delete_Check( )
		{
			insert_Check();
		}

		/// <summary>
		/// Skipped on insert. Cursor 0 re-reads the stored row: status 103 is reported as a lock,
		/// while a missing row (101) or any non-key column differing from its Z value is reported
		/// as changed. For example, if the row was loaded with folder "X" and someone else saved
		/// "Y", the update stops with RecordWasChanged.
		/// </summary>
		protected void CheckOptimisticConcurrency4S175( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC004S2 */
				pr_default.execute(0, new Object[] {A1502CurId, A1509CurDocId});
				if ( ! (pr_default.getStatus(0) != 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CapaCur2"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( (pr_default.getStatus(0) == 101) || ( Z1557Cur2FecCre != BC004S2_A1557Cur2FecCre[0] ) || ( Z1558Cur2FecUlt != BC004S2_A1558Cur2FecUlt[0] ) || ( StringUtil.StrCmp(Z1510CurNomDoc, BC004S2_A1510CurNomDoc[0]) != 0 ) || ( StringUtil.StrCmp(Z1511CurDocRuta, BC004S2_A1511CurDocRuta[0]) != 0 ) || ( StringUtil.StrCmp(Z1556Cur2Origen, BC004S2_A1556Cur2Origen[0]) != 0 ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"CapaCur2"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Runs the steps in this order: validate, check the parent and dates, snapshot with
		/// ZM4S175(0), check concurrency (a no-op in insert mode), apply the after-confirm rules
		/// that assign the document id, then insert with cursor 5.
		/// </summary>
		protected void Insert4S175( )
		{
			BeforeValidate4S175( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable4S175( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM4S175( 0) ;
				CheckOptimisticConcurrency4S175( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm4S175( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert4S175( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC004S7 */
							pr_default.execute(5, new Object[] {A1509CurDocId, n1557Cur2FecCre, A1557Cur2FecCre, n1558Cur2FecUlt, A1558Cur2FecUlt, A1510CurNomDoc, n1511CurDocRuta, A1511CurDocRuta, n1556Cur2Origen, A1556Cur2Origen, A1502CurId});
							pr_default.close(5);
							// The cached data for the table is marked as changed as soon as the
							// statement has run, before its status is checked.
							dsDefault.SmartCacheProvider.SetUpdated("CapaCur2");
							// Status 1 from the insert is reported as DuplicatePrimaryKey;
							// InsertOrUpdate looks for that exact code to fall back to an update.
							if ( (pr_default.getStatus(5) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								/* Start of After( insert) rules */
								/* End of After( insert) rules */
								if ( AnyError == 0 )
								{
									endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
									endTrnMsgCod = "SuccessfullyAdded";
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					Load4S175( ) ;
				}
				// EndLevel4S175 sets trnEnded only if no error occurred, which decides whether
				// AfterTrn does anything.
				EndLevel4S175( ) ;
			}
			CloseExtendedTableCursors4S175( ) ;
		}

		/// <summary>
		/// Follows the same chain as Insert4S175 but takes no new Z snapshot, so the concurrency
		/// check compares against the values from when the row was loaded. It then writes with
		/// cursor 6.
		/// </summary>
		protected void Update4S175( )
		{
			BeforeValidate4S175( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable4S175( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency4S175( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm4S175( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate4S175( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC004S8 */
							pr_default.execute(6, new Object[] {n1557Cur2FecCre, A1557Cur2FecCre, n1558Cur2FecUlt, A1558Cur2FecUlt, A1510CurNomDoc, n1511CurDocRuta, A1511CurDocRuta, n1556Cur2Origen, A1556Cur2Origen, A1502CurId, A1509CurDocId});
							pr_default.close(6);
							dsDefault.SmartCacheProvider.SetUpdated("CapaCur2");
							// Status 103 from the update statement is reported as a lock.
							if ( (pr_default.getStatus(6) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CapaCur2"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate4S175( ) ;
							if ( AnyError == 0 )
							{
								/* Start of After( update) rules */
								/* End of After( update) rules */
								if ( AnyError == 0 )
								{
									// Re-reads the row after a successful update, so the fields
									// and the Z and O baselines match what is now stored.
									getByPrimaryKey( ) ;
									endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
									endTrnMsgCod = "SuccessfullyUpdated";
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel4S175( ) ;
			}
			CloseExtendedTableCursors4S175( ) ;
		}

		protected void DeferredUpdate4S175( )
		{
		}

		/// <summary>
		/// Forces DLT mode, checks concurrency, loads the parent name for the audit text, applies
		/// the after-confirm rules and deletes with cursor 7. EndLevel4S175 runs whether or not a
		/// step failed, so trnEnded reflects the final AnyError.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate4S175( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency4S175( ) ;
				if ( AnyError == 0 )
				{
					OnDeleteControls4S175( ) ;
					AfterConfirm4S175( ) ;
					if ( AnyError == 0 )
					{
						BeforeDelete4S175( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC004S9 */
							pr_default.execute(7, new Object[] {A1502CurId, A1509CurDocId});
							pr_default.close(7);
							dsDefault.SmartCacheProvider.SetUpdated("CapaCur2");
							if ( AnyError == 0 )
							{
								/* Start of After( delete) rules */
								/* End of After( delete) rules */
								if ( AnyError == 0 )
								{
									endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
									endTrnMsgCod = "SuccessfullyDeleted";
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
			}
			sMode175 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel4S175( ) ;
			Gx_mode = sMode175;
		}

		/// <summary>
		/// Fetches the parent's course name through cursor 8 so the delete audit text can include
		/// it, and captures the before-change name and folder.
		/// </summary>
		protected void OnDeleteControls4S175( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC004S10 */
				pr_default.execute(8, new Object[] {A1502CurId});
				A1503CurNom = BC004S10_A1503CurNom[0];
				pr_default.close(8);
				AV8ACurNomDoc = O1510CurNomDoc;
				AV9ACurDocRuta = O1511CurDocRuta;
			}
		}

		/// <summary>
		/// Closes cursor 0, which only the concurrency check opens and which is not used in insert
		/// mode. It sets trnEnded on success, and on error it clears the redirect and return values
		/// held in the context.
		/// </summary>
		protected void EndLevel4S175( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete4S175( ) ;
			}
			if ( AnyError == 0 )
			{
				trnEnded = 1;
			}
			else
			{
			}
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 9 for the current key and copies the first row, if there is one. The cursor
		/// stays open until ScanKeyEnd4S175, so LoadKey and Load close it after copying.
		/// </summary>
		public void ScanKeyStart4S175( )
		{
			/* Scan By routine */
			/* Using cursor BC004S11 */
			pr_default.execute(9, new Object[] {A1502CurId, A1509CurDocId});
			RcdFound175 = 0;
			if ( (pr_default.getStatus(9) != 101) )
			{
				RcdFound175 = 1;
				A1509CurDocId = BC004S11_A1509CurDocId[0];
				A1557Cur2FecCre = BC004S11_A1557Cur2FecCre[0];
				n1557Cur2FecCre = BC004S11_n1557Cur2FecCre[0];
				A1558Cur2FecUlt = BC004S11_A1558Cur2FecUlt[0];
				n1558Cur2FecUlt = BC004S11_n1558Cur2FecUlt[0];
				A1503CurNom = BC004S11_A1503CurNom[0];
				A1510CurNomDoc = BC004S11_A1510CurNomDoc[0];
				A1511CurDocRuta = BC004S11_A1511CurDocRuta[0];
				n1511CurDocRuta = BC004S11_n1511CurDocRuta[0];
				A1556Cur2Origen = BC004S11_A1556Cur2Origen[0];
				n1556Cur2Origen = BC004S11_n1556Cur2Origen[0];
				A1502CurId = BC004S11_A1502CurId[0];
			}
		}

		/// <summary>
		/// Advances cursor 9. ScanKeyLoad4S175 then sets RcdFound175 again from the new status.
		/// </summary>
		protected void ScanKeyNext4S175( )
		{
			/* Scan next routine */
			pr_default.readNext(9);
			RcdFound175 = 0;
			ScanKeyLoad4S175( ) ;
		}

		protected void ScanKeyLoad4S175( )
		{
			// DSP mode is held only while copying, then the previous mode is restored.
			sMode175 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(9) != 101) )
			{
				RcdFound175 = 1;
				A1509CurDocId = BC004S11_A1509CurDocId[0];
				A1557Cur2FecCre = BC004S11_A1557Cur2FecCre[0];
				n1557Cur2FecCre = BC004S11_n1557Cur2FecCre[0];
				A1558Cur2FecUlt = BC004S11_A1558Cur2FecUlt[0];
				n1558Cur2FecUlt = BC004S11_n1558Cur2FecUlt[0];
				A1503CurNom = BC004S11_A1503CurNom[0];
				A1510CurNomDoc = BC004S11_A1510CurNomDoc[0];
				A1511CurDocRuta = BC004S11_A1511CurDocRuta[0];
				n1511CurDocRuta = BC004S11_n1511CurDocRuta[0];
				A1556Cur2Origen = BC004S11_A1556Cur2Origen[0];
				n1556Cur2Origen = BC004S11_n1556Cur2Origen[0];
				A1502CurId = BC004S11_A1502CurId[0];
			}
			Gx_mode = sMode175;
		}

		protected void ScanKeyEnd4S175( )
		{
			pr_default.close(9);
		}

		/// <summary>
		/// In insert mode the document id is replaced by the value getidplancapa returns for
		/// "CURDOCID" and the course id; the current id is passed in by reference and the result is
		/// narrowed to short. A blank document name is rejected in every mode that reaches this
		/// method, delete included.
		/// </summary>
		protected void AfterConfirm4S175( )
		{
			/* After Confirm Rules */
			if ( IsIns( ) )
			{
				GXt_int2 = A1509CurDocId;
				GXt_char3 = "CURDOCID";
				GXt_int4 = 0;
				new getidplancapa(context ).execute( ref  GXt_char3, ref  A1502CurId, ref  GXt_int4, ref  GXt_int2) ;
				A1509CurDocId = (short)(GXt_int2);
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A1510CurNomDoc)) )
			{
				GX_msglist.addItem("Debe indicar nombre del documento.", 1, "");
				AnyError = 1;
			}
		}

		protected void BeforeInsert4S175( )
		{
		}

		protected void BeforeUpdate4S175( )
		{
		}

		protected void BeforeDelete4S175( )
		{
		}

		protected void BeforeComplete4S175( )
		{
		}

		protected void BeforeValidate4S175( )
		{
		}

		protected void DisableAttributes4S175( )
		{
		}

		protected void send_integrity_lvl_hashes4S175( )
		{
		}

		/// <summary>
		/// Pushes the current fields into the bound object.
		/// </summary>
		protected void AddRow4S175( )
		{
			VarsToRow175( bcplancapacitacion_CapaCur2) ;
		}

		/// <summary>
		/// Pulls the bound object into the fields.
		/// </summary>
		protected void ReadRow4S175( )
		{
			RowToVars175( bcplancapacitacion_CapaCur2, 1) ;
		}

		/// <summary>
		/// Clears the non-key values, the audit baselines and the O and Z snapshots, leaving the
		/// keys as they are. The O fields are set equal to the cleared values, so no change is seen
		/// until a row is loaded.
		/// </summary>
		protected void InitializeNonKey4S175( )
		{
			A1557Cur2FecCre = DateTime.MinValue;
			n1557Cur2FecCre = false;
			A1558Cur2FecUlt = DateTime.MinValue;
			n1558Cur2FecUlt = false;
			AV8ACurNomDoc = "";
			AV9ACurDocRuta = "";
			A1503CurNom = "";
			A1510CurNomDoc = "";
			A1511CurDocRuta = "";
			n1511CurDocRuta = false;
			A1556Cur2Origen = "";
			n1556Cur2Origen = false;
			O1511CurDocRuta = A1511CurDocRuta;
			n1511CurDocRuta = false;
			O1510CurNomDoc = A1510CurNomDoc;
			Z1557Cur2FecCre = (DateTime)(DateTime.MinValue);
			Z1558Cur2FecUlt = (DateTime)(DateTime.MinValue);
			Z1510CurNomDoc = "";
			Z1511CurDocRuta = "";
			Z1556Cur2Origen = "";
		}

		/// <summary>
		/// Also zeroes both key fields before clearing the rest.
		/// </summary>
		protected void InitAll4S175( )
		{
			A1502CurId = 0;
			A1509CurDocId = 0;
			InitializeNonKey4S175( ) ;
		}

		protected void StandaloneModalInsert( )
		{
			A1557Cur2FecCre = i1557Cur2FecCre;
			n1557Cur2FecCre = false;
		}

		/// <summary>
		/// Each mode test is an exact string comparison against the current Gx_mode.
		/// </summary>
		protected bool IsIns( )
		{
			return (StringUtil.StrCmp(Gx_mode, "INS")==0 ? true : false) ;
		}

		protected bool IsDlt( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DLT")==0 ? true : false) ;
		}

		protected bool IsUpd( )
		{
			return (StringUtil.StrCmp(Gx_mode, "UPD")==0 ? true : false) ;
		}

		protected bool IsDsp( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DSP")==0 ? true : false) ;
		}

		/// <summary>
		/// Copies the values, the Z snapshots and the null flags into the object, with each flag
		/// stored as 0 or 1. The object therefore carries what a later RowToVars175 needs to resume
		/// key and concurrency checks.
		/// </summary>
		public void VarsToRow175( SdtCapaCur2 obj175 )
		{
			obj175.gxTpr_Mode = Gx_mode;
			obj175.gxTpr_Cur2feccreacion = A1557Cur2FecCre;
			obj175.gxTpr_Cur2fecultmodif = A1558Cur2FecUlt;
			obj175.gxTpr_Curnom = A1503CurNom;
			obj175.gxTpr_Curnomdoc = A1510CurNomDoc;
			obj175.gxTpr_Curdocruta = A1511CurDocRuta;
			obj175.gxTpr_Cur2origen = A1556Cur2Origen;
			obj175.gxTpr_Curid = A1502CurId;
			obj175.gxTpr_Curdocid = A1509CurDocId;
			obj175.gxTpr_Curid_Z = Z1502CurId;
			obj175.gxTpr_Curdocid_Z = Z1509CurDocId;
			obj175.gxTpr_Curnom_Z = Z1503CurNom;
			obj175.gxTpr_Curnomdoc_Z = Z1510CurNomDoc;
			obj175.gxTpr_Curdocruta_Z = Z1511CurDocRuta;
			obj175.gxTpr_Cur2origen_Z = Z1556Cur2Origen;
			obj175.gxTpr_Cur2feccreacion_Z = Z1557Cur2FecCre;
			obj175.gxTpr_Cur2fecultmodif_Z = Z1558Cur2FecUlt;
			obj175.gxTpr_Curdocruta_N = (short)(Convert.ToInt16(n1511CurDocRuta));
			obj175.gxTpr_Cur2origen_N = (short)(Convert.ToInt16(n1556Cur2Origen));
			obj175.gxTpr_Cur2feccreacion_N = (short)(Convert.ToInt16(n1557Cur2FecCre));
			obj175.gxTpr_Cur2fecultmodif_N = (short)(Convert.ToInt16(n1558Cur2FecUlt));
			obj175.gxTpr_Mode = Gx_mode;
		}

		public void KeyVarsToRow175( SdtCapaCur2 obj175 )
		{
			obj175.gxTpr_Curid = A1502CurId;
			obj175.gxTpr_Curdocid = A1509CurDocId;
		}

		/// <summary>
		/// Reverses VarsToRow175. The stored Z name and folder also seed the O fields, so the audit
		/// diff in S122 compares against the values the object was last loaded with. The null flags
		/// are first set to false and then overwritten from the object's flags.
		/// </summary>
		public void RowToVars175( SdtCapaCur2 obj175 ,
								  int forceLoad )
		{
			Gx_mode = obj175.gxTpr_Mode;
			A1557Cur2FecCre = obj175.gxTpr_Cur2feccreacion;
			n1557Cur2FecCre = false;
			A1558Cur2FecUlt = obj175.gxTpr_Cur2fecultmodif;
			n1558Cur2FecUlt = false;
			A1503CurNom = obj175.gxTpr_Curnom;
			A1510CurNomDoc = obj175.gxTpr_Curnomdoc;
			A1511CurDocRuta = obj175.gxTpr_Curdocruta;
			n1511CurDocRuta = false;
			A1556Cur2Origen = obj175.gxTpr_Cur2origen;
			n1556Cur2Origen = false;
			A1502CurId = obj175.gxTpr_Curid;
			A1509CurDocId = obj175.gxTpr_Curdocid;
			Z1502CurId = obj175.gxTpr_Curid_Z;
			Z1509CurDocId = obj175.gxTpr_Curdocid_Z;
			Z1503CurNom = obj175.gxTpr_Curnom_Z;
			Z1510CurNomDoc = obj175.gxTpr_Curnomdoc_Z;
			O1510CurNomDoc = obj175.gxTpr_Curnomdoc_Z;
			Z1511CurDocRuta = obj175.gxTpr_Curdocruta_Z;
			O1511CurDocRuta = obj175.gxTpr_Curdocruta_Z;
			Z1556Cur2Origen = obj175.gxTpr_Cur2origen_Z;
			Z1557Cur2FecCre = obj175.gxTpr_Cur2feccreacion_Z;
			Z1558Cur2FecUlt = obj175.gxTpr_Cur2fecultmodif_Z;
			n1511CurDocRuta = (bool)(Convert.ToBoolean(obj175.gxTpr_Curdocruta_N));
			n1556Cur2Origen = (bool)(Convert.ToBoolean(obj175.gxTpr_Cur2origen_N));
			n1557Cur2FecCre = (bool)(Convert.ToBoolean(obj175.gxTpr_Cur2feccreacion_N));
			n1558Cur2FecUlt = (bool)(Convert.ToBoolean(obj175.gxTpr_Cur2fecultmodif_N));
			Gx_mode = obj175.gxTpr_Mode;
		}

		/// <summary>
		/// Takes the key from the array, with element 0 as the course id and element 1 as the
		/// document id, and loads that row into the bound object. If no row exists, the mode
		/// becomes INS, only the parent's name is fetched, and PrimaryKeyNotFound is still
		/// reported. All messages go to the local list, and the caller's list is restored at the
		/// end.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A1502CurId = (long)getParm(obj,0);
			A1509CurDocId = (short)getParm(obj,1);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey4S175( ) ;
			ScanKeyStart4S175( ) ;
			if ( RcdFound175 == 0 )
			{
				Gx_mode = "INS";
				/* Using cursor BC004S10 */
				pr_default.execute(8, new Object[] {A1502CurId});
				if ( (pr_default.getStatus(8) == 101) )
				{
					GX_msglist.addItem("No existe 'CapaCurso'.", "ForeignKeyNotFound", 1, "CURID");
					AnyError = 1;
				}
				A1503CurNom = BC004S10_A1503CurNom[0];
				pr_default.close(8);
			}
			else
			{
				Gx_mode = "UPD";
				Z1502CurId = A1502CurId;
				Z1509CurDocId = A1509CurDocId;
				O1511CurDocRuta = A1511CurDocRuta;
				n1511CurDocRuta = false;
				O1510CurNomDoc = A1510CurNomDoc;
			}
			ZM4S175( -9) ;
			OnLoadActions4S175( ) ;
			AddRow4S175( ) ;
			ScanKeyEnd4S175( ) ;
			if ( RcdFound175 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Works like LoadKey but takes the key from the bound object. Here the current list is
		/// cleared before the local list is swapped in, so the items cleared are the caller's.
		/// </summary>
		public void Load( )
		{
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			RowToVars175( bcplancapacitacion_CapaCur2, 0) ;
			ScanKeyStart4S175( ) ;
			if ( RcdFound175 == 0 )
			{
				Gx_mode = "INS";
				/* Using cursor BC004S10 */
				pr_default.execute(8, new Object[] {A1502CurId});
				if ( (pr_default.getStatus(8) == 101) )
				{
					GX_msglist.addItem("No existe 'CapaCurso'.", "ForeignKeyNotFound", 1, "CURID");
					AnyError = 1;
				}
				A1503CurNom = BC004S10_A1503CurNom[0];
				pr_default.close(8);
			}
			else
			{
				Gx_mode = "UPD";
				Z1502CurId = A1502CurId;
				Z1509CurDocId = A1509CurDocId;
				O1511CurDocRuta = A1511CurDocRuta;
				n1511CurDocRuta = false;
				O1510CurNomDoc = A1510CurNomDoc;
			}
			ZM4S175( -9) ;
			OnLoadActions4S175( ) ;
			AddRow4S175( ) ;
			ScanKeyEnd4S175( ) ;
			if ( RcdFound175 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Decides what to write. In insert mode it always inserts. If the row exists and the keys
		/// equal their Z values, it deletes in DLT mode and updates otherwise. If the row is
		/// missing, an update of an unchanged key is reported as deleted elsewhere, and other
		/// non-delete cases insert.
		/// </summary>
		protected void SaveImpl( )
		{
			nKeyPressed = 1;
			GetKey4S175( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				Insert4S175( ) ;
			}
			else
			{
				if ( RcdFound175 == 1 )
				{
					// For example, if the row was loaded with document 2, the caller changed the
					// id to 5 and row 5 exists, the keys are put back to 2 and the save is
					// refused.
					if ( ( A1502CurId != Z1502CurId ) || ( A1509CurDocId != Z1509CurDocId ) )
					{
						A1502CurId = Z1502CurId;
						A1509CurDocId = Z1509CurDocId;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						if ( IsDlt( ) )
						{
							delete( ) ;
							// The AfterTrn call at the end of this method then finds trnEnded
							// already 0 and only clears the message text.
							AfterTrn( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							/* Update record */
							Update4S175( ) ;
						}
					}
				}
				else
				{
					if ( IsDlt( ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						// With the row missing and a changed key, only update mode is refused; any
						// other mode inserts the new key.
						if ( ( A1502CurId != Z1502CurId ) || ( A1509CurDocId != Z1509CurDocId ) )
						{
							if ( IsUpd( ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								/* Insert record */
								Insert4S175( ) ;
							}
						}
						else
						{
							if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								/* Insert record */
								Insert4S175( ) ;
							}
						}
					}
				}
			}
			AfterTrn( ) ;
		}

		/// <summary>
		/// Saves in whatever mode the object carries; the result is read back through Errors and
		/// GetMessages.
		/// </summary>
		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars175( bcplancapacitacion_CapaCur2, 1) ;
			SaveImpl( ) ;
			VarsToRow175( bcplancapacitacion_CapaCur2) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Inserts regardless of the object's mode and returns true only if no error was raised.
		/// </summary>
		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars175( bcplancapacitacion_CapaCur2, 1) ;
			Gx_mode = "INS";
			Insert4S175( ) ;
			AfterTrn( ) ;
			VarsToRow175( bcplancapacitacion_CapaCur2) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// In update mode this is a normal save. Otherwise a second business component loads the
		/// stored row for the same key, takes over only the fields changed in the bound object
		/// through UpdateDirties, and saves. This handler then adopts its messages, error state and
		/// mode.
		/// </summary>
		protected void UpdateImpl( )
		{
			if ( IsUpd( ) )
			{
				SaveImpl( ) ;
			}
			else
			{
				SdtCapaCur2 auxBC = new SdtCapaCur2(context) ;
				IGxSilentTrn auxTrn = auxBC.getTransaction() ;
				auxBC.Load(A1502CurId, A1509CurDocId);
				if ( (auxTrn.Errors()==0) )
				{
					auxBC.UpdateDirties(bcplancapacitacion_CapaCur2);
					auxBC.Save();
				}
				// LclMsgLst now refers to the second component's list, and later entry points keep
				// using it.
				LclMsgLst = auxTrn.GetMessages();
				AnyError = (short)(auxTrn.Errors());
				context.GX_msglist = LclMsgLst;
				if ( (auxTrn.Errors()==0) )
				{
					Gx_mode = auxTrn.GetMode();
					AfterTrn( ) ;
				}
			}
		}

		/// <summary>
		/// Updates through UpdateImpl and returns true only if no error was raised.
		/// </summary>
		public bool Update( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars175( bcplancapacitacion_CapaCur2, 1) ;
			UpdateImpl( ) ;
			VarsToRow175( bcplancapacitacion_CapaCur2) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Tries an insert first. Only when item 1 of the message list carries the code
		/// DuplicatePrimaryKey are the error and messages cleared and an update attempted; any
		/// other insert error is returned as it is.
		/// </summary>
		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars175( bcplancapacitacion_CapaCur2, 1) ;
			Gx_mode = "INS";
			Insert4S175( ) ;
			if ( AnyError == 1 )
			{
				if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
				{
					AnyError = 0;
					context.GX_msglist.removeAllItems();
					UpdateImpl( ) ;
				}
			}
			else
			{
				AfterTrn( ) ;
			}
			VarsToRow175( bcplancapacitacion_CapaCur2) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Runs the same key and mode decisions as SaveImpl, but only through the check methods, so
		/// nothing is written. It ends by closing cursors 1 and 8 and rolling back the data stores.
		/// </summary>
		public void Check( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars175( bcplancapacitacion_CapaCur2, 0) ;
			nKeyPressed = 3;
			IsConfirmed = 0;
			GetKey4S175( ) ;
			// An existing key in insert mode is reported as a duplicate here rather than at insert
			// time.
			if ( RcdFound175 == 1 )
			{
				if ( IsIns( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( ( A1502CurId != Z1502CurId ) || ( A1509CurDocId != Z1509CurDocId ) )
					{
						A1502CurId = Z1502CurId;
						A1509CurDocId = Z1509CurDocId;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
						AnyError = 1;
					}
					else
					{
						if ( IsDlt( ) )
						{
							delete_Check( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							update_Check( ) ;
						}
					}
				}
			}
			else
			{
				if ( ( A1502CurId != Z1502CurId ) || ( A1509CurDocId != Z1509CurDocId ) )
				{
					Gx_mode = "INS";
					insert_Check( ) ;
				}
				else
				{
					if ( IsUpd( ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
						AnyError = 1;
					}
					else
					{
						Gx_mode = "INS";
						insert_Check( ) ;
					}
				}
			}
			pr_default.close(1);
			pr_default.close(8);
			context.RollbackDataStores("plancapacitacion.capacur2_bc",pr_default);
			VarsToRow175( bcplancapacitacion_CapaCur2) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Reduces AnyError to 0 or 1.
		/// </summary>
		public int Errors( )
		{
			if ( AnyError == 0 )
			{
				return (int)(0) ;
			}
			return (int)(1) ;
		}

		public msglist GetMessages( )
		{
			return LclMsgLst;
		}

		/// <summary>
		/// Reads the mode from the object, overwriting the current field, so the object's mode
		/// wins.
		/// </summary>
		public string GetMode( )
		{
			Gx_mode = bcplancapacitacion_CapaCur2.gxTpr_Mode;
			return Gx_mode ;
		}

		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
			bcplancapacitacion_CapaCur2.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Binds a new object and gives it INS mode if its mode is empty. A flag of 1 copies the
		/// fields into the object, and any other value copies the object into the fields. If the
		/// same object is passed again, only an empty mode is fixed.
		/// </summary>
		public void SetSDT( GeneXus.Utils.GxSilentTrnSdt sdt ,
							short sdtToBc )
		{
			if ( sdt != bcplancapacitacion_CapaCur2 )
			{
				bcplancapacitacion_CapaCur2 = (SdtCapaCur2)(sdt);
				if ( StringUtil.StrCmp(bcplancapacitacion_CapaCur2.gxTpr_Mode, "") == 0 )
				{
					bcplancapacitacion_CapaCur2.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow175( bcplancapacitacion_CapaCur2) ;
				}
				else
				{
					RowToVars175( bcplancapacitacion_CapaCur2, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcplancapacitacion_CapaCur2.gxTpr_Mode, "") == 0 )
				{
					bcplancapacitacion_CapaCur2.gxTpr_Mode = "INS";
				}
			}
		}

		public void ReloadFromSDT( )
		{
			RowToVars175( bcplancapacitacion_CapaCur2, 1) ;
		}

		public void ForceCommitOnExit( )
		{
			mustCommit = true;
		}

		public SdtCapaCur2 CapaCur2_BC
		{
			get {
				return bcplancapacitacion_CapaCur2 ;
			}

		}

		IGxContext IGxSilentTrn.context
		{
			get {
				return context ;
			}

			set {
				context = value ;
			}

		}

		/// <summary>
		/// Only creates objects and initializes.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
		}

		protected override void createObjects( )
		{
		}

		protected void Process( )
		{
		}

		/// <summary>
		/// Closes cursors 1 and 8, and closes the connections only when the constructor created its
		/// own context.
		/// </summary>
		public override void cleanup( )
		{
			   flushBuffer();
			   CloseOpenCursors();
			   if ( IsMain )
			   {
				   context.CloseConnections();
			   }
		}

		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(8);
		}

		/// <summary>
		/// Resets all string and date fields and allocates the one-element buffers that the cursors
		/// fill.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Gx_mode = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			AV10AudDescripcion = "";
			A1503CurNom = "";
			A1510CurNomDoc = "";
			A1511CurDocRuta = "";
			AV8ACurNomDoc = "";
			AV9ACurDocRuta = "";
			Z1557Cur2FecCre = (DateTime)(DateTime.MinValue);
			A1557Cur2FecCre = (DateTime)(DateTime.MinValue);
			Z1558Cur2FecUlt = (DateTime)(DateTime.MinValue);
			A1558Cur2FecUlt = (DateTime)(DateTime.MinValue);
			Z1510CurNomDoc = "";
			Z1511CurDocRuta = "";
			Z1556Cur2Origen = "";
			A1556Cur2Origen = "";
			Z1503CurNom = "";
			BC004S5_A1509CurDocId = new short[1] ;
			BC004S5_A1557Cur2FecCre = new DateTime[] {DateTime.MinValue} ;
			BC004S5_n1557Cur2FecCre = new bool[] {false} ;
			BC004S5_A1558Cur2FecUlt = new DateTime[] {DateTime.MinValue} ;
			BC004S5_n1558Cur2FecUlt = new bool[] {false} ;
			BC004S5_A1503CurNom = new string[] {""} ;
			BC004S5_A1510CurNomDoc = new string[] {""} ;
			BC004S5_A1511CurDocRuta = new string[] {""} ;
			BC004S5_n1511CurDocRuta = new bool[] {false} ;
			BC004S5_A1556Cur2Origen = new string[] {""} ;
			BC004S5_n1556Cur2Origen = new bool[] {false} ;
			BC004S5_A1502CurId = new long[1] ;
			O1510CurNomDoc = "";
			O1511CurDocRuta = "";
			BC004S4_A1503CurNom = new string[] {""} ;
			BC004S6_A1502CurId = new long[1] ;
			BC004S6_A1509CurDocId = new short[1] ;
			BC004S3_A1509CurDocId = new short[1] ;
			BC004S3_A1557Cur2FecCre = new DateTime[] {DateTime.MinValue} ;
			BC004S3_n1557Cur2FecCre = new bool[] {false} ;
			BC004S3_A1558Cur2FecUlt = new DateTime[] {DateTime.MinValue} ;
			BC004S3_n1558Cur2FecUlt = new bool[] {false} ;
			BC004S3_A1510CurNomDoc = new string[] {""} ;
			BC004S3_A1511CurDocRuta = new string[] {""} ;
			BC004S3_n1511CurDocRuta = new bool[] {false} ;
			BC004S3_A1556Cur2Origen = new string[] {""} ;
			BC004S3_n1556Cur2Origen = new bool[] {false} ;
			BC004S3_A1502CurId = new long[1] ;
			sMode175 = "";
			BC004S2_A1509CurDocId = new short[1] ;
			BC004S2_A1557Cur2FecCre = new DateTime[] {DateTime.MinValue} ;
			BC004S2_n1557Cur2FecCre = new bool[] {false} ;
			BC004S2_A1558Cur2FecUlt = new DateTime[] {DateTime.MinValue} ;
			BC004S2_n1558Cur2FecUlt = new bool[] {false} ;
			BC004S2_A1510CurNomDoc = new string[] {""} ;
			BC004S2_A1511CurDocRuta = new string[] {""} ;
			BC004S2_n1511CurDocRuta = new bool[] {false} ;
			BC004S2_A1556Cur2Origen = new string[] {""} ;
			BC004S2_n1556Cur2Origen = new bool[] {false} ;
			BC004S2_A1502CurId = new long[1] ;
			BC004S10_A1503CurNom = new string[] {""} ;
			BC004S11_A1509CurDocId = new short[1] ;
			BC004S11_A1557Cur2FecCre = new DateTime[] {DateTime.MinValue} ;
			BC004S11_n1557Cur2FecCre = new bool[] {false} ;
			BC004S11_A1558Cur2FecUlt = new DateTime[] {DateTime.MinValue} ;
			BC004S11_n1558Cur2FecUlt = new bool[] {false} ;
			BC004S11_A1503CurNom = new string[] {""} ;
			BC004S11_A1510CurNomDoc = new string[] {""} ;
			BC004S11_A1511CurDocRuta = new string[] {""} ;
			BC004S11_n1511CurDocRuta = new bool[] {false} ;
			BC004S11_A1556Cur2Origen = new string[] {""} ;
			BC004S11_n1556Cur2Origen = new bool[] {false} ;
			BC004S11_A1502CurId = new long[1] ;
			GXt_char3 = "";
			i1557Cur2FecCre = (DateTime)(DateTime.MinValue);
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			this.pr_tellavio_master = new DataStoreProvider(context, new GeneXus.Programs.plancapacitacion.capacur2_bc__tellavio_master(),
				new Object[][] {
			}
			);
			this.pr_master = new DataStoreProvider(context, new GeneXus.Programs.plancapacitacion.capacur2_bc__master(),
				new Object[][] {
			}
			);
			// The buffer groups follow cursor order: index 0 holds the BC004S2 columns, 1 BC004S3,
			// 2 BC004S4, 3 BC004S5, 4 BC004S6, 8 BC004S10 and 9 BC004S11. Indexes 5 to 7 (insert,
			// update, delete) return no columns. The order must match the cursor numbers passed to
			// execute.
			this.pr_default = new DataStoreProvider(context, new GeneXus.Programs.plancapacitacion.capacur2_bc__default(),
				new Object[][] {
					new Object[] {
					BC004S2_A1509CurDocId, BC004S2_A1557Cur2FecCre, BC004S2_n1557Cur2FecCre, BC004S2_A1558Cur2FecUlt, BC004S2_n1558Cur2FecUlt, BC004S2_A1510CurNomDoc, BC004S2_A1511CurDocRuta, BC004S2_n1511CurDocRuta, BC004S2_A1556Cur2Origen, BC004S2_n1556Cur2Origen,
					BC004S2_A1502CurId
					}
					, new Object[] {
					BC004S3_A1509CurDocId, BC004S3_A1557Cur2FecCre, BC004S3_n1557Cur2FecCre, BC004S3_A1558Cur2FecUlt, BC004S3_n1558Cur2FecUlt, BC004S3_A1510CurNomDoc, BC004S3_A1511CurDocRuta, BC004S3_n1511CurDocRuta, BC004S3_A1556Cur2Origen, BC004S3_n1556Cur2Origen,
					BC004S3_A1502CurId
					}
					, new Object[] {
					BC004S4_A1503CurNom
					}
					, new Object[] {
					BC004S5_A1509CurDocId, BC004S5_A1557Cur2FecCre, BC004S5_n1557Cur2FecCre, BC004S5_A1558Cur2FecUlt, BC004S5_n1558Cur2FecUlt, BC004S5_A1503CurNom, BC004S5_A1510CurNomDoc, BC004S5_A1511CurDocRuta, BC004S5_n1511CurDocRuta, BC004S5_A1556Cur2Origen,
					BC004S5_n1556Cur2Origen, BC004S5_A1502CurId
					}
					, new Object[] {
					BC004S6_A1502CurId, BC004S6_A1509CurDocId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC004S10_A1503CurNom
					}
					, new Object[] {
					BC004S11_A1509CurDocId, BC004S11_A1557Cur2FecCre, BC004S11_n1557Cur2FecCre, BC004S11_A1558Cur2FecUlt, BC004S11_n1558Cur2FecUlt, BC004S11_A1503CurNom, BC004S11_A1510CurNomDoc, BC004S11_A1511CurDocRuta, BC004S11_n1511CurDocRuta, BC004S11_A1556Cur2Origen,
					BC004S11_n1556Cur2Origen, BC004S11_A1502CurId
					}
				}
			);
			// The hooks run only after the providers exist.
			INITTRN();
			standaloneNotModal( ) ;
		}

		private short IsConfirmed ;
		private short IsModified ;
		/// <summary>
		/// 0 means no error so far; every failed check sets it to 1.
		/// </summary>
		private short AnyError ;
		private short nKeyPressed ;
		/// <summary>
		/// The Z fields hold the values last read or saved, which the key-change and concurrency
		/// checks compare against.
		/// </summary>
		private short Z1509CurDocId ;
		private short A1509CurDocId ;
		private short GXt_int1 ;
		private short GX_JID ;
		private short Gx_BScreen ;
		/// <summary>
		/// Set to 1 by the reads when the key was found and to 0 otherwise; SaveImpl, Check and
		/// LoadKey branch on it.
		/// </summary>
		private short RcdFound175 ;
		private short nIsDirty_175 ;
		/// <summary>
		/// Set to 1 by EndLevel4S175 on success and reset by AfterTrn, which acts only while it is
		/// 1.
		/// </summary>
		private int trnEnded ;
		private long Z1502CurId ;
		private long A1502CurId ;
		private long GXt_int2 ;
		private long GXt_int4 ;
		private string scmdbuf ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		/// <summary>
		/// Current mode ("INS", "UPD", "DLT", "DSP") or empty before the first RowToVars175.
		/// </summary>
		private string Gx_mode ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		private string AV10AudDescripcion ;
		private string A1503CurNom ;
		private string A1510CurNomDoc ;
		private string A1511CurDocRuta ;
		/// <summary>
		/// These copy the O values during validation so S122 can list the changed fields.
		/// </summary>
		private string AV8ACurNomDoc ;
		private string AV9ACurDocRuta ;
		private string Z1510CurNomDoc ;
		private string Z1511CurDocRuta ;
		private string Z1556Cur2Origen ;
		private string A1556Cur2Origen ;
		private string Z1503CurNom ;
		/// <summary>
		/// The O fields hold the document name and folder as last loaded.
		/// </summary>
		private string O1510CurNomDoc ;
		private string O1511CurDocRuta ;
		private string sMode175 ;
		private string GXt_char3 ;
		private DateTime Z1557Cur2FecCre ;
		private DateTime A1557Cur2FecCre ;
		private DateTime Z1558Cur2FecUlt ;
		private DateTime A1558Cur2FecUlt ;
		private DateTime i1557Cur2FecCre ;
		private bool returnInSub ;
		/// <summary>
		/// The n flags are passed beside their values to the insert and update cursors and are
		/// mirrored in the object's _N fields.
		/// </summary>
		private bool n1557Cur2FecCre ;
		private bool n1558Cur2FecUlt ;
		private bool n1511CurDocRuta ;
		private bool n1556Cur2Origen ;
		private bool mustCommit;
		private SdtCapaCur2 bcplancapacitacion_CapaCur2 ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] BC004S5_A1509CurDocId ;
		private DateTime[] BC004S5_A1557Cur2FecCre ;
		private bool[] BC004S5_n1557Cur2FecCre ;
		private DateTime[] BC004S5_A1558Cur2FecUlt ;
		private bool[] BC004S5_n1558Cur2FecUlt ;
		private string[] BC004S5_A1503CurNom ;
		private string[] BC004S5_A1510CurNomDoc ;
		private string[] BC004S5_A1511CurDocRuta ;
		private bool[] BC004S5_n1511CurDocRuta ;
		private string[] BC004S5_A1556Cur2Origen ;
		private bool[] BC004S5_n1556Cur2Origen ;
		private long[] BC004S5_A1502CurId ;
		private string[] BC004S4_A1503CurNom ;
		private long[] BC004S6_A1502CurId ;
		private short[] BC004S6_A1509CurDocId ;
		private short[] BC004S3_A1509CurDocId ;
		private DateTime[] BC004S3_A1557Cur2FecCre ;
		private bool[] BC004S3_n1557Cur2FecCre ;
		private DateTime[] BC004S3_A1558Cur2FecUlt ;
		private bool[] BC004S3_n1558Cur2FecUlt ;
		private string[] BC004S3_A1510CurNomDoc ;
		private string[] BC004S3_A1511CurDocRuta ;
		private bool[] BC004S3_n1511CurDocRuta ;
		private string[] BC004S3_A1556Cur2Origen ;
		private bool[] BC004S3_n1556Cur2Origen ;
		private long[] BC004S3_A1502CurId ;
		private short[] BC004S2_A1509CurDocId ;
		private DateTime[] BC004S2_A1557Cur2FecCre ;
		private bool[] BC004S2_n1557Cur2FecCre ;
		private DateTime[] BC004S2_A1558Cur2FecUlt ;
		private bool[] BC004S2_n1558Cur2FecUlt ;
		private string[] BC004S2_A1510CurNomDoc ;
		private string[] BC004S2_A1511CurDocRuta ;
		private bool[] BC004S2_n1511CurDocRuta ;
		private string[] BC004S2_A1556Cur2Origen ;
		private bool[] BC004S2_n1556Cur2Origen ;
		private long[] BC004S2_A1502CurId ;
		private string[] BC004S10_A1503CurNom ;
		private short[] BC004S11_A1509CurDocId ;
		private DateTime[] BC004S11_A1557Cur2FecCre ;
		private bool[] BC004S11_n1557Cur2FecCre ;
		private DateTime[] BC004S11_A1558Cur2FecUlt ;
		private bool[] BC004S11_n1558Cur2FecUlt ;
		private string[] BC004S11_A1503CurNom ;
		private string[] BC004S11_A1510CurNomDoc ;
		private string[] BC004S11_A1511CurDocRuta ;
		private bool[] BC004S11_n1511CurDocRuta ;
		private string[] BC004S11_A1556Cur2Origen ;
		private bool[] BC004S11_n1556Cur2Origen ;
		private long[] BC004S11_A1502CurId ;
		/// <summary>
		/// BackMsgLst keeps the caller's message list while an entry point reports into LclMsgLst.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private IDataStoreProvider pr_tellavio_master ;
		private IDataStoreProvider pr_master ;
	}

}

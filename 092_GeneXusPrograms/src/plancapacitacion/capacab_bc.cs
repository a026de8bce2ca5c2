/*
 * Validates, saves, deletes and reads one header row of a table through a silent-transaction
 * interface, using the SdtCapaCab object held in bcplancapacitacion_CapaCab. The row holds an id,
 * a name, start, end and max dates, an origin, and creation and last-change timestamps. Each
 * public entry point (Load, LoadKey, Save, Insert, Update, InsertOrUpdate, Check) swaps in a local
 * message list and copies the object into fields with RowToVars176. It then runs a pipeline chosen
 * by the Gx_mode string ("INS", "UPD", "DLT", "DSP"): key lookup, validation, an optimistic
 * concurrency check, the write, and EndLevel4T176. Once AnyError is set to 1, later steps are
 * skipped, and the fields are copied back with VarsToRow176. After a successful write, AfterTrn
 * writes an audit entry.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs.plancapacitacion {
/// <summary>
/// Objeto de negocio del objeto Cap-Cab
/// </summary>
	public class capacab_bc : GXHttpHandler, IGxSilentTrn
	{
      /// <summary>
      /// Flags shared by the pipeline: AnyError becomes 1 on the first failed check and every later
      /// step tests it. IsConfirmed is set to 1 by the public write methods and left at 0 by Check.
      /// </summary>
      short IsConfirmed;
		short IsModified;
		short AnyError;
		short nKeyPressed;
		short gxcookieaux;
		short GXt_int1 ;
	      short  GX_JID ;
      // Variable Declaration

      String scmdbuf;
      String PreviousTooltip;
      String PreviousCaption;
      /// <summary>
      /// Current operation mode; IsIns, IsUpd, IsDlt and IsDsp compare against it. Several methods
      /// switch it to "DSP" for a moment so that standaloneModal does not stamp timestamps while a
      /// row is only being read.
      /// </summary>
      String Gx_mode;
      String endTrnMsgTxt;
      String endTrnMsgCod;
      String GXKey ;
      String GXEncryptionTmp ;
      /// <summary>
      /// Set to 1 or 0 by every cursor reader (GetKey4T176, getByPrimaryKey, Load4T176, the scan
      /// methods) depending on whether the cursor status was anything other than 101.
      /// </summary>
      short RcdFound176;
      short Gx_BScreen;
      /// <summary>
      /// Set to 1 by EndLevel4T176 only when no error occurred; AfterTrn acts only on 1 and then
      /// resets it to 0, so the audit and mode switch run once per successful write.
      /// </summary>
      int trnEnded ;
      /// <summary>
      /// Key value as last read or as carried in the object's _Z property; SaveImpl and Check
      /// compare it with A1512CapaCabId to detect an attempt to change the key of an existing row.
      /// </summary>
      long Z1512CapaCabId;
      long A1512CapaCabId;
      long AV12CapaCabId ;
      /// <summary>
      /// Values captured by ZM4T176 from the row as read; CheckOptimisticConcurrency4T176 compares
      /// them with the current database row to detect changes made by others since the read.
      /// </summary>
      DateTime Z1548CabFecCrea;
      DateTime A1548CabFecCrea;
      DateTime Z1549CabFecUltM;
      DateTime A1549CabFecUltM;
      String Z1513CapaCabNom;
      String Z1547CabOrigen;
      String A1547CabOrigen;
      short nIsDirty_176;
      /// <summary>
      /// Null indicators for the nullable columns; each is passed to the insert and update cursors
      /// just before its value, and VarsToRow176 writes them to the object as 0 or 1.
      /// </summary>
      bool n1548CabFecCrea;
      bool n1549CabFecUltM;
      bool n1514CapaFecIni;
      bool n1515CapaFecFin;
      bool n1516CapaFecMax;
      bool n1547CabOrigen;
      /// <summary>
      /// The bound business object; it is both the input and the output of every public operation,
      /// and SetSDT replaces it.
      /// </summary>
      SdtCapaCab bcplancapacitacion_CapaCab;
      String sMode176;
      String AV11AudDescripcion ;
      String A1513CapaCabNom ;
      DateTime A1514CapaFecIni ;
      DateTime A1515CapaFecFin ;
      DateTime A1516CapaFecMax ;
      /// <summary>
      /// Baseline values for the audit text: S122 compares these with the current values to list
      /// only the fields that changed. They are filled from the O fields in OnLoadActions4T176,
      /// CheckExtendedTable4T176 and OnDeleteControls4T176.
      /// </summary>
      String AV7ACapaCabNom ;
      DateTime AV9ACapaFecIni ;
      DateTime AV8ACapaFecFin ;
      DateTime AV10ACapaFecMax ;
      DateTime Z1514CapaFecIni ;
      DateTime Z1515CapaFecFin ;
      DateTime Z1516CapaFecMax ;
      long GXt_int3 ;
      long GXt_int5 ;
      long GXt_int6 ;
      DateTime i1548CabFecCrea ;
      GeneXus.Data.IGxDataStore dsTELLAVIO_MASTER ;
      GeneXus.Data.IGxDataStore dsMaster ;
      GeneXus.Data.IGxDataStore dsDefault ;
      IDataStoreProvider pr_tellavio_master ;
      IDataStoreProvider pr_master ;
      IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element output buffers that the data store provider fills for one cursor;
      /// initialize wires each group of arrays to its cursor index, so the order of arrays there
      /// must match the cursor's column order.
      /// </summary>
      long[] BC004T4_A1512CapaCabId ;
      DateTime[] BC004T4_A1548CabFecCrea ;
      bool[] BC004T4_n1548CabFecCrea ;
      DateTime[] BC004T4_A1549CabFecUltM ;
      bool[] BC004T4_n1549CabFecUltM ;
      String[] BC004T4_A1513CapaCabNom ;
      DateTime[] BC004T4_A1514CapaFecIni ;
      bool[] BC004T4_n1514CapaFecIni ;
      DateTime[] BC004T4_A1515CapaFecFin ;
      bool[] BC004T4_n1515CapaFecFin ;
      DateTime[] BC004T4_A1516CapaFecMax ;
      bool[] BC004T4_n1516CapaFecMax ;
      String[] BC004T4_A1547CabOrigen ;
      bool[] BC004T4_n1547CabOrigen ;
      /// <summary>
      /// Values of the row as first read (or the object's _Z values), kept separately from Z so
      /// that the audit baselines survive a ZM4T176 snapshot taken later in the pipeline.
      /// </summary>
      String O1513CapaCabNom ;
      DateTime O1514CapaFecIni ;
      DateTime O1515CapaFecFin ;
      DateTime O1516CapaFecMax ;
      decimal Z1537CapaAvance ;
      decimal A1537CapaAvance ;
      decimal GXt_decimal2 ;
      long[] BC004T5_A1512CapaCabId ;
      long[] BC004T3_A1512CapaCabId ;
      DateTime[] BC004T3_A1548CabFecCrea ;
      bool[] BC004T3_n1548CabFecCrea ;
      DateTime[] BC004T3_A1549CabFecUltM ;
      bool[] BC004T3_n1549CabFecUltM ;
      String[] BC004T3_A1513CapaCabNom ;
      DateTime[] BC004T3_A1514CapaFecIni ;
      bool[] BC004T3_n1514CapaFecIni ;
      DateTime[] BC004T3_A1515CapaFecFin ;
      bool[] BC004T3_n1515CapaFecFin ;
      DateTime[] BC004T3_A1516CapaFecMax ;
      bool[] BC004T3_n1516CapaFecMax ;
      String[] BC004T3_A1547CabOrigen ;
      bool[] BC004T3_n1547CabOrigen ;
      long[] BC004T2_A1512CapaCabId ;
      DateTime[] BC004T2_A1548CabFecCrea ;
      bool[] BC004T2_n1548CabFecCrea ;
      DateTime[] BC004T2_A1549CabFecUltM ;
      bool[] BC004T2_n1549CabFecUltM ;
      String[] BC004T2_A1513CapaCabNom ;
      DateTime[] BC004T2_A1514CapaFecIni ;
      bool[] BC004T2_n1514CapaFecIni ;
      DateTime[] BC004T2_A1515CapaFecFin ;
      bool[] BC004T2_n1515CapaFecFin ;
      DateTime[] BC004T2_A1516CapaFecMax ;
      bool[] BC004T2_n1516CapaFecMax ;
      String[] BC004T2_A1547CabOrigen ;
      bool[] BC004T2_n1547CabOrigen ;
      long[] BC004T9_A1512CapaCabId ;
      long[] BC004T9_A1502CurId ;
      int[] BC004T9_A1569CorrAdjCur ;
      long[] BC004T10_A1512CapaCabId ;
      long[] BC004T10_A1517CapaLinId ;
      long[] BC004T11_A1512CapaCabId ;
      DateTime[] BC004T11_A1548CabFecCrea ;
      bool[] BC004T11_n1548CabFecCrea ;
      DateTime[] BC004T11_A1549CabFecUltM ;
      bool[] BC004T11_n1549CabFecUltM ;
      String[] BC004T11_A1513CapaCabNom ;
      DateTime[] BC004T11_A1514CapaFecIni ;
      bool[] BC004T11_n1514CapaFecIni ;
      DateTime[] BC004T11_A1515CapaFecFin ;
      bool[] BC004T11_n1515CapaFecFin ;
      DateTime[] BC004T11_A1516CapaFecMax ;
      bool[] BC004T11_n1516CapaFecMax ;
      String[] BC004T11_A1547CabOrigen ;
      bool[] BC004T11_n1547CabOrigen ;
      String GXt_char4 ;
      bool returnInSub;
      bool mustCommit;
      bool Gx_longc;
      short AV15Avance;
      /// <summary>
      /// BackMsgLst holds the caller's message list while a public operation runs against
      /// LclMsgLst; each public method must restore it before returning, and GetMessages exposes
      /// LclMsgLst.
      /// </summary>
      GeneXus.Application.msglist BackMsgLst ;
      GeneXus.Application.msglist LclMsgLst ;

		/// <summary>
		/// Stand-alone constructor: creates its own context and loads the data stores, and sets
		/// IsMain so that cleanup closes the connections it opened.
		/// </summary>
		public capacab_bc( )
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
		/// Constructor for use inside a caller's context; IsMain stays false so cleanup leaves the
		/// shared connections open.
		/// </summary>
		public capacab_bc( IGxContext context )
		{
			this.context = context;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
			IsMain = false;

		}

		protected void INITTRN( )
		{
		}

		/// <summary>
		/// Prepares insert defaults: reads the bound object, clears the non-key fields, lets
		/// standaloneModal stamp insert-time values, and writes the result back to the object.
		/// Gx_mode is set to "INS" only after the write-back, so only the field changes mode here,
		/// not the object's Mode.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow4T176( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey4T176( ) ;
			standaloneModal( ) ;
			AddRow4T176( ) ;
			Gx_mode = "INS";
		}

		/// <summary>
		/// Runs after a write finishes. If EndLevel4T176 marked the transaction ended, it posts the
		/// success message, runs the audit event, and re-applies the mode defaults. Otherwise it
		/// only clears the pending message text.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				if ( StringUtil.RTrim( endTrnMsgTxt) != "" )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				/* Execute user event: E114T2 */
				E114T2 ();
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// After an insert, the new key becomes the baseline key and the mode becomes "UPD"
				// in both the field and the object, so a second Save on the same object updates
				// the row instead of inserting it again.
				if ( IsIns( )  )
				{
					Z1512CapaCabId = A1512CapaCabId;
					SetMode( "UPD");
				}
			}
			endTrnMsgTxt = "";
		}

		public override String ToString( )
		{
			return "" ;
		}

		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return(null) ;
		}

		public bool Reindex( )
		{
			return true ;
		}

		/// <summary>
		/// Validation without writing: for delete it checks for dependent rows, otherwise it runs
		/// the extended field checks. IsConfirmed becomes 1 only when every check passed.
		/// </summary>
		protected void CONFIRM_4T0( )
		{
			BeforeValidate4T176( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls4T176( ) ;
				}
				else
				{
					CheckExtendedTable4T176( ) ;
					CloseExtendedTableCursors4T176( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				IsConfirmed = 1;
			}
		}

		protected void E124T2( )
		{
			/* Start Routine */
			returnInSub = false;
		}

		/// <summary>
		/// Builds a redirect to plancapacitacion.capacab.aspx. If the GX_SESSION_ID cookie is
		/// empty, it first creates one holding the encryption key encrypted with the server key,
		/// then decrypts that cookie to get GXKey. The plain text is the page name, the id and the
		/// mode. For example, id 25 in mode UPD gives "plancapacitacion.capacab.aspx25,UPD". A
		/// 6-character checksum is appended, and the whole string is encrypted with GXKey into the
		/// query string.
		/// </summary>
		protected void E134T2( )
		{
			returnInSub = false;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			GXEncryptionTmp = "plancapacitacion.capacab.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(AV12CapaCabId),10,0)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode));
			CallWebObject(formatLink("plancapacitacion.capacab.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum(GXEncryptionTmp,6), GXKey));
			context.wjLocDisableFrm = 1;
		}

		/// <summary>
		/// Dispatches the audit routine by mode: S112 for "INS", S122 for "UPD", S132 for "DLT";
		/// any other mode writes no audit entry.
		/// </summary>
		protected void E114T2( )
		{
			/* After Trn Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				/* Execute user subroutine: S112 */
				S112 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
				{
					/* Execute user subroutine: S122 */
					S122 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
				else
				{
					if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
					{
						/* Execute user subroutine: S132 */
						S132 ();
						if ( returnInSub )
						{
							returnInSub = true;
							if (true) return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Insert audit text. For example, id 7 named "Plan A" gives "Agrega Plan de capacitación
		/// 7-Plan A, Fecha inicio …, Fecha fin …, Fecha maxima …", with each date formatted with
		/// the "99/99/99" picture. It is passed to auditoria with the fixed code 14; both arguments
		/// are by ref.
		/// </summary>
		protected void S112( )
		{
			/* 'AUDITORIA' Routine */
			returnInSub = false;
			AV11AudDescripcion = "Agrega Plan de capacitación " + StringUtil.Trim( StringUtil.Str( (decimal)(A1512CapaCabId), 10, 0)) + "-" + StringUtil.Trim( A1513CapaCabNom) + ", Fecha inicio " + context.localUtil.Format( A1514CapaFecIni, "99/99/99") + ", Fecha fin " + context.localUtil.Format( A1515CapaFecFin, "99/99/99") + ", Fecha maxima " + context.localUtil.Format( A1516CapaFecMax, "99/99/99");
			GXt_int1 = 14;
			new GeneXus.Programs.auditoria(context ).execute( ref  GXt_int1, ref  AV11AudDescripcion) ;
		}

		/// <summary>
		/// Update audit text listing only changed fields, each compared by date only (ResetTime),
		/// joined with commas.
		/// </summary>
		protected void S122( )
		{
			/* 'AUDITORIA' Routine */
			returnInSub = false;
			AV11AudDescripcion = "";
			if ( StringUtil.StrCmp(AV7ACapaCabNom, A1513CapaCabNom) != 0 )
			{
				// Example: if only the name changed to "Plan B", the text becomes " Nombre = Plan
				// B". If the start date also changed, ", Fecha de inicio = …" is appended after a
				// comma.
				AV11AudDescripcion = " Nombre = " + StringUtil.Trim( A1513CapaCabNom);
			}
			if ( DateTimeUtil.ResetTime(AV9ACapaFecIni) != DateTimeUtil.ResetTime(A1514CapaFecIni) )
			{
				if ( StringUtil.RTrim( AV11AudDescripcion) != "" )
				{
					AV11AudDescripcion = AV11AudDescripcion + ",";
				}
				AV11AudDescripcion = AV11AudDescripcion + " Fecha de inicio = " + context.localUtil.Format( A1514CapaFecIni, "99/99/99");
			}
			if ( DateTimeUtil.ResetTime(AV8ACapaFecFin) != DateTimeUtil.ResetTime(A1515CapaFecFin) )
			{
				if ( StringUtil.RTrim( AV11AudDescripcion) != "" )
				{
					AV11AudDescripcion = AV11AudDescripcion + ",";
				}
				AV11AudDescripcion = AV11AudDescripcion + " Fecha de fin = " + context.localUtil.Format( A1515CapaFecFin, "99/99/99");
			}
			if ( DateTimeUtil.ResetTime(AV10ACapaFecMax) != DateTimeUtil.ResetTime(A1516CapaFecMax) )
			{
				if ( StringUtil.RTrim( AV11AudDescripcion) != "" )
				{
					AV11AudDescripcion = AV11AudDescripcion + ",";
				}
				AV11AudDescripcion = AV11AudDescripcion + " Fecha maxima = " + context.localUtil.Format( A1516CapaFecMax, "99/99/99");
			}
			// The prefix is added only when at least one field changed. The id here comes from Str
			// with 10 digits and is not trimmed, unlike in S112 and S132. When nothing changed,
			// auditoria is still called, with an empty description.
			if ( StringUtil.RTrim( AV11AudDescripcion) != "" )
			{
				AV11AudDescripcion = "Modifica plan de capacitacion " + StringUtil.Str( (decimal)(A1512CapaCabId), 10, 0) + " " + AV11AudDescripcion;
			}
			GXt_int1 = 14;
			new GeneXus.Programs.auditoria(context ).execute( ref  GXt_int1, ref  AV11AudDescripcion) ;
		}

		/// <summary>
		/// Delete audit text, for example "Elimina plan de capacitacion 7-Plan A", read from the
		/// fields still loaded when the row was deleted, then passed to auditoria with code 14.
		/// </summary>
		protected void S132( )
		{
			/* 'AUDITORIA' Routine */
			returnInSub = false;
			AV11AudDescripcion = "Elimina plan de capacitacion " + StringUtil.Trim( StringUtil.Str( (decimal)(A1512CapaCabId), 10, 0)) + "-" + StringUtil.Trim( A1513CapaCabNom);
			GXt_int1 = 14;
			new GeneXus.Programs.auditoria(context ).execute( ref  GXt_int1, ref  AV11AudDescripcion) ;
		}

		/// <summary>
		/// Snapshots current attribute values into the Z baselines. JID 17 or 0 copies the non-key
		/// fields including CapaAvance; JID -17 also copies the key but not CapaAvance.
		/// getByPrimaryKey calls it with 17 before loading the cursor values, and Load4T176 then
		/// calls it with -17 after reading, so the final baselines are the values read from the
		/// database.
		/// </summary>
		protected void ZM4T176( short GX_JID )
		{
			if ( ( GX_JID == 17 ) || ( GX_JID == 0 ) )
			{
				Z1548CabFecCrea = A1548CabFecCrea;
				Z1549CabFecUltM = A1549CabFecUltM;
				Z1513CapaCabNom = A1513CapaCabNom;
				Z1514CapaFecIni = A1514CapaFecIni;
				Z1515CapaFecFin = A1515CapaFecFin;
				Z1516CapaFecMax = A1516CapaFecMax;
				Z1547CabOrigen = A1547CabOrigen;
				Z1537CapaAvance = A1537CapaAvance;
			}
			if ( GX_JID == -17 )
			{
				Z1512CapaCabId = A1512CapaCabId;
				Z1548CabFecCrea = A1548CabFecCrea;
				Z1549CabFecUltM = A1549CabFecUltM;
				Z1513CapaCabNom = A1513CapaCabNom;
				Z1514CapaFecIni = A1514CapaFecIni;
				Z1515CapaFecFin = A1515CapaFecFin;
				Z1516CapaFecMax = A1516CapaFecMax;
				Z1547CabOrigen = A1547CabOrigen;
			}
		}

		protected void standaloneNotModal( )
		{
		}

      /// <summary>
      /// Mode-dependent defaults: on "INS" the creation timestamp, and on "UPD" the last-change
      /// timestamp, are set to the server's current time with their null flags cleared. In "DSP" or
      /// "DLT" nothing is stamped.
      /// </summary>
      protected void standaloneModal( )
		{
         if ( IsIns( ) )
         {
            A1548CabFecCrea = DateTimeUtil.ServerNow( context, pr_default);
            n1548CabFecCrea = false;
         }
			if ( IsUpd( ) )
			{
				A1549CabFecUltM = DateTimeUtil.ServerNow( context, pr_default);
				n1549CabFecUltM = false;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
			{
         }
		}

		/// <summary>
		/// Reloads the non-key columns by key through cursor index 2. If the status is 101, the
		/// fields stay unchanged and RcdFound176 is left as it was. OnLoadActions4T176 runs in
		/// either case.
		/// </summary>
		protected void Load4T176( )
		{
			/* Using cursor BC004T4 */
			pr_default.execute(2, new Object[] {A1512CapaCabId});
			if ( (pr_default.getStatus(2) != 101) )
			{
				RcdFound176 = 1;
				A1548CabFecCrea = BC004T4_A1548CabFecCrea[0];
				n1548CabFecCrea = BC004T4_n1548CabFecCrea[0];
				A1549CabFecUltM = BC004T4_A1549CabFecUltM[0];
				n1549CabFecUltM = BC004T4_n1549CabFecUltM[0];
				A1513CapaCabNom = BC004T4_A1513CapaCabNom[0];
				A1514CapaFecIni = BC004T4_A1514CapaFecIni[0];
				n1514CapaFecIni = BC004T4_n1514CapaFecIni[0];
				A1515CapaFecFin = BC004T4_A1515CapaFecFin[0];
				n1515CapaFecFin = BC004T4_n1515CapaFecFin[0];
				A1516CapaFecMax = BC004T4_A1516CapaFecMax[0];
				n1516CapaFecMax = BC004T4_n1516CapaFecMax[0];
				A1547CabOrigen = BC004T4_A1547CabOrigen[0];
				n1547CabOrigen = BC004T4_n1547CabOrigen[0];
				ZM4T176( -17) ;
			}
			pr_default.close(2);
			OnLoadActions4T176( ) ;
		}

		/// <summary>
		/// Derives the progress value by calling kpi_avance with the key (both by ref). When the
		/// result is non-zero, AV15Avance gets its integer part: 73.6 becomes 73, because the cast
		/// to long drops the fraction. A zero result leaves AV15Avance unchanged. It then copies
		/// the O values into the audit baselines.
		/// </summary>
		protected void OnLoadActions4T176( )
		{
         GXt_decimal2 = A1537CapaAvance;
         new GeneXus.Programs.plancapacitacion.kpi_avance(context ).execute( ref  A1512CapaCabId, ref  GXt_decimal2) ;
         A1537CapaAvance = GXt_decimal2;
         if ( Convert.ToDecimal(0) != A1537CapaAvance )
         {
            AV15Avance = (short)(NumberUtil.Int( (long)(A1537CapaAvance)));
         }
         AV7ACapaCabNom = O1513CapaCabNom;
         AV9ACapaFecIni = O1514CapaFecIni;
         AV8ACapaFecFin = O1515CapaFecFin;
         AV10ACapaFecMax = O1516CapaFecMax;
		}

		/// <summary>
		/// Field-level validation run before insert, update and confirm. It first calls
		/// standaloneModal so the timestamps are stamped before they are range-checked. Every
		/// failing check adds its own message, so several errors can be reported at once.
		/// </summary>
		protected void CheckExtendedTable4T176( )
		{
         nIsDirty_176 = 0;
			standaloneModal( ) ;
			nIsDirty_176 = 1;
         GXt_decimal2 = A1537CapaAvance;
         new GeneXus.Programs.plancapacitacion.kpi_avance(context ).execute( ref  A1512CapaCabId, ref  GXt_decimal2) ;
         A1537CapaAvance = GXt_decimal2;
         if ( Convert.ToDecimal(0) != A1537CapaAvance )
         {
            AV15Avance = (short)(NumberUtil.Int( (long)(A1537CapaAvance)));
         }
         AV7ACapaCabNom = O1513CapaCabNom;
         // Each date must be empty (DateTime.MinValue) or fall on or after 1 January 1753,
         // comparing dates only. For example, 1700-05-01 is rejected with "fuera de rango", while
         // an unset date passes.
         if ( ! ( (DateTime.MinValue==A1514CapaFecIni) || ( DateTimeUtil.ResetTime(A1514CapaFecIni) >= DateTimeUtil.ResetTime(context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha de inicio fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         AV9ACapaFecIni = O1514CapaFecIni;
         if ( ! ( (DateTime.MinValue==A1515CapaFecFin) || ( DateTimeUtil.ResetTime(A1515CapaFecFin) >= DateTimeUtil.ResetTime(context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha de fin fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         AV8ACapaFecFin = O1515CapaFecFin;
         if ( ! ( (DateTime.MinValue==A1516CapaFecMax) || ( DateTimeUtil.ResetTime(A1516CapaFecMax) >= DateTimeUtil.ResetTime(context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha maxima fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         AV10ACapaFecMax = O1516CapaFecMax;
         // The two timestamps are checked the same way but compared with their time part, against
         // 1753-01-01 00:00:00.
         if ( ! ( (DateTime.MinValue==A1548CabFecCrea) || ( A1548CabFecCrea >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
         {
            GX_msglist.addItem("Campo Fecha creacion registro fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( (DateTime.MinValue==A1549CabFecUltM) || ( A1549CabFecUltM >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
         {
            GX_msglist.addItem("Campo Fecha ultima modificacion registro fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
		}

		protected void CloseExtendedTableCursors4T176( )
		{
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Existence check only: cursor index 3 returns just the key, and RcdFound176 records
		/// whether a row with A1512CapaCabId exists.
		/// </summary>
		protected void GetKey4T176( )
		{
			/* Using cursor BC004T5 */
			pr_default.execute(3, new Object[] {A1512CapaCabId});
			if ( (pr_default.getStatus(3) != 101) )
			{
				RcdFound176 = 1;
			}
			else
			{
				RcdFound176 = 0;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Full read by key through cursor index 1. When found, it fills all fields, sets the O
		/// baselines from the read values, and records the key as baseline. It then switches to
		/// "DSP" so that standaloneModal does not stamp timestamps, and calls Load4T176, which
		/// refreshes the Z baselines and the derived progress value. When not found, it clears the
		/// non-key fields and keeps RcdFound176 at 0.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC004T3 */
			pr_default.execute(1, new Object[] {A1512CapaCabId});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM4T176( 17) ;
				RcdFound176 = 1;
				A1512CapaCabId = BC004T3_A1512CapaCabId[0];
				A1548CabFecCrea = BC004T3_A1548CabFecCrea[0];
				n1548CabFecCrea = BC004T3_n1548CabFecCrea[0];
				A1549CabFecUltM = BC004T3_A1549CabFecUltM[0];
				n1549CabFecUltM = BC004T3_n1549CabFecUltM[0];
				A1513CapaCabNom = BC004T3_A1513CapaCabNom[0];
				A1514CapaFecIni = BC004T3_A1514CapaFecIni[0];
				n1514CapaFecIni = BC004T3_n1514CapaFecIni[0];
				A1515CapaFecFin = BC004T3_A1515CapaFecFin[0];
				n1515CapaFecFin = BC004T3_n1515CapaFecFin[0];
				A1516CapaFecMax = BC004T3_A1516CapaFecMax[0];
				n1516CapaFecMax = BC004T3_n1516CapaFecMax[0];
				A1547CabOrigen = BC004T3_A1547CabOrigen[0];
				n1547CabOrigen = BC004T3_n1547CabOrigen[0];
				O1516CapaFecMax = A1516CapaFecMax;
				n1516CapaFecMax = false;
				O1514CapaFecIni = A1514CapaFecIni;
				n1514CapaFecIni = false;
				O1515CapaFecFin = A1515CapaFecFin;
				n1515CapaFecFin = false;
				O1513CapaCabNom = A1513CapaCabNom;
				Z1512CapaCabId = A1512CapaCabId;
				sMode176 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load4T176( ) ;
				// If an error is already pending after loading, the row is treated as not found
				// and the non-key fields are cleared, so no partial values remain.
				if ( AnyError == 1 )
				{
				RcdFound176 = 0;
					InitializeNonKey4T176( ) ;
				}
				Gx_mode = sMode176;
			}
			else
			{
				RcdFound176 = 0;
				InitializeNonKey4T176( ) ;
				sMode176 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode176;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Chooses the mode from existence: "INS" when the key is new, "UPD" when it exists, then
		/// loads the row.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey4T176( ) ;
			if ( RcdFound176 == 0 )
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
		/// Check-only path: runs the confirm validations and then resets IsConfirmed to 0, so a
		/// check never leaves the instance in a confirmed state.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_4T0( ) ;
			IsConfirmed = 0;
		}

		/// <summary>
		/// Update and delete checks share the same path; CONFIRM_4T0 itself branches on IsDlt to
		/// pick the delete or field checks.
		/// </summary>
		protected void update_Check( )
		{
			insert_Check();
		}

		protected void delete_Check( )
		{
			insert_Check();
		}

		/// <summary>
		/// Skipped on insert. Otherwise cursor index 0 reads the current row. Status 103 reports
		/// the row as locked. A status of 101 (row gone), or any difference between a Z baseline
		/// and the database value, reports "RecordWasChanged". Dates are compared by day; the
		/// creation and last-change timestamps are compared in full. For example, if another
		/// session renamed "Plan A" to "Plan B" after this read, Z1513CapaCabNom differs and the
		/// update is refused.
		/// </summary>
		protected void CheckOptimisticConcurrency4T176( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC004T2 */
				pr_default.execute(0, new Object[] {A1512CapaCabId});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"CapaCab"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					Gx_longc = false;
					if ( (pr_default.getStatus(0) == 101) || ( Z1548CabFecCrea != BC004T2_A1548CabFecCrea[0] ) || ( Z1549CabFecUltM != BC004T2_A1549CabFecUltM[0] ) || ( StringUtil.StrCmp(Z1513CapaCabNom, BC004T2_A1513CapaCabNom[0]) != 0 ) || ( DateTimeUtil.ResetTime(Z1514CapaFecIni) != DateTimeUtil.ResetTime(BC004T2_A1514CapaFecIni[0]) ) || ( DateTimeUtil.ResetTime(Z1515CapaFecFin) != DateTimeUtil.ResetTime(BC004T2_A1515CapaFecFin[0]) ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( DateTimeUtil.ResetTime(Z1516CapaFecMax) != DateTimeUtil.ResetTime(BC004T2_A1516CapaFecMax[0]) ) || ( StringUtil.StrCmp(Z1547CabOrigen, BC004T2_A1547CabOrigen[0]) != 0 ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"CapaCab"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Insert pipeline order: validate, extended checks, snapshot baselines, concurrency check
		/// (a no-op on insert), AfterConfirm4T176 (assigns the new id and checks date order), then
		/// the insert itself. EndLevel4T176 runs whenever the extended checks passed.
		/// </summary>
		protected void Insert4T176( )
		{
			BeforeValidate4T176( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable4T176( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM4T176( 0) ;
				CheckOptimisticConcurrency4T176( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm4T176( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert4T176( ) ;
						if ( AnyError == 0 )
						{
							// Cursor index 4 takes the key first, then each nullable column as a
							// null-flag and value pair. The cache entry for CapaCab is marked
							// updated before the status is examined, and status 1 is reported as
							// DuplicatePrimaryKey.
							pr_default.execute(4, new Object[] {A1512CapaCabId, n1548CabFecCrea, A1548CabFecCrea, n1549CabFecUltM, A1549CabFecUltM, A1513CapaCabNom, n1514CapaFecIni, A1514CapaFecIni, n1515CapaFecFin, A1515CapaFecFin, n1516CapaFecMax, A1516CapaFecMax, n1547CabOrigen, A1547CabOrigen});
							pr_default.close(4);
							dsDefault.SmartCacheProvider.SetUpdated("CapaCab");
							if ( (pr_default.getStatus(4) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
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
					// When the concurrency check failed, the row is reloaded from the database so
					// the fields reflect its current contents.
					Load4T176( ) ;
				}
				EndLevel4T176( ) ;
			}
			CloseExtendedTableCursors4T176( ) ;
		}

		/// <summary>
		/// Update pipeline: validate, extended checks (which stamp the last-change time),
		/// concurrency check, AfterConfirm4T176 date checks, then the update.
		/// </summary>
		protected void Update4T176( )
		{
			BeforeValidate4T176( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable4T176( ) ;
			}
			if ( AnyError == 0 )
			{
				/* Optimistic Concurrency Control. */
				CheckOptimisticConcurrency4T176( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm4T176( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate4T176( ) ;
						if ( AnyError == 0 )
						{
							// Cursor index 5 takes the null-flag and value pairs first and the key
							// last; status 103 after the write is reported as locked.
							pr_default.execute(5, new Object[] {n1548CabFecCrea, A1548CabFecCrea, n1549CabFecUltM, A1549CabFecUltM, A1513CapaCabNom, n1514CapaFecIni, A1514CapaFecIni, n1515CapaFecFin, A1515CapaFecFin, n1516CapaFecMax, A1516CapaFecMax, n1547CabOrigen, A1547CabOrigen, A1512CapaCabId});
							pr_default.close(5);
							dsDefault.SmartCacheProvider.SetUpdated("CapaCab");
							if ( (pr_default.getStatus(5) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"CapaCab"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate4T176( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// A successful update re-reads the row, so the fields and Z
									// baselines match the database before the object is written
									// back, and a later save compares against the new values.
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
				EndLevel4T176( ) ;
			}
			CloseExtendedTableCursors4T176( ) ;
		}

		protected void DeferredUpdate4T176( )
		{
		}

		/// <summary>
		/// Delete pipeline: it forces mode "DLT", skips the extended field checks, runs the
		/// concurrency check, then the dependent-row checks and AfterConfirm4T176 before deleting
		/// through cursor index 6.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate4T176( ) ;
			if ( AnyError == 0 )
			{
				/* Optimistic Concurrency Control. */
				CheckOptimisticConcurrency4T176( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls4T176( ) ;
				AfterConfirm4T176( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete4T176( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(6, new Object[] {A1512CapaCabId});
						pr_default.close(6);
						dsDefault.SmartCacheProvider.SetUpdated("CapaCab");
						if ( AnyError == 0 )
						{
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
			// EndLevel4T176 must run with mode "DLT" so that it closes the concurrency cursor; the
			// previous mode is restored afterwards.
			sMode176 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel4T176( ) ;
			Gx_mode = sMode176;
		}

		/// <summary>
		/// Delete controls: refreshes the progress value and audit baselines, then refuses the
		/// delete when cursor index 7 or 8 returns any row for this key. These rows are reported as
		/// referencing "FichaCur" or "CapaLin" records. Both cursors are checked, so both messages
		/// can appear.
		/// </summary>
		protected void OnDeleteControls4T176( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				GXt_decimal2 = A1537CapaAvance;
				new GeneXus.Programs.plancapacitacion.kpi_avance(context ).execute( ref  A1512CapaCabId, ref  GXt_decimal2) ;
				A1537CapaAvance = GXt_decimal2;
				if ( Convert.ToDecimal(0) != A1537CapaAvance )
				{
					AV15Avance = (short)(NumberUtil.Int( (long)(A1537CapaAvance)));
				}
				AV7ACapaCabNom = O1513CapaCabNom;
				AV9ACapaFecIni = O1514CapaFecIni;
				AV8ACapaFecFin = O1515CapaFecFin;
				AV10ACapaFecMax = O1516CapaFecMax;
			}
			if ( AnyError == 0 )
			{
				/* Using cursor BC004T9 */
				pr_default.execute(7, new Object[] {A1512CapaCabId});
				if ( (pr_default.getStatus(7) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"FichaCur"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(7);
				/* Using cursor BC004T10 */
				pr_default.execute(8, new Object[] {A1512CapaCabId});
				if ( (pr_default.getStatus(8) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"CapaLin"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(8);
			}
		}

		/// <summary>
		/// Finishes a write. Cursor index 0 is opened only outside insert mode by the concurrency
		/// check, so it is closed only then. trnEnded becomes 1 only when no error is pending. On
		/// error, context.wjLoc and context.nUserReturn are cleared.
		/// </summary>
		protected void EndLevel4T176( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete4T176( ) ;
			}
			if ( AnyError == 0 )
			{
				trnEnded = 1;
			}
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor index 9 for the key and loads its first row if the status is not 101. The
		/// cursor stays open until ScanKeyEnd4T176, so callers must pair the two, as Load and
		/// LoadKey do.
		/// </summary>
		public void ScanKeyStart4T176( )
		{
			/* Using cursor BC004T11 */
			pr_default.execute(9, new Object[] {A1512CapaCabId});
			RcdFound176 = 0;
			if ( (pr_default.getStatus(9) != 101) )
			{
				RcdFound176 = 1;
				A1512CapaCabId = BC004T11_A1512CapaCabId[0];
				A1548CabFecCrea = BC004T11_A1548CabFecCrea[0];
				n1548CabFecCrea = BC004T11_n1548CabFecCrea[0];
				A1549CabFecUltM = BC004T11_A1549CabFecUltM[0];
				n1549CabFecUltM = BC004T11_n1549CabFecUltM[0];
				A1513CapaCabNom = BC004T11_A1513CapaCabNom[0];
				A1514CapaFecIni = BC004T11_A1514CapaFecIni[0];
				n1514CapaFecIni = BC004T11_n1514CapaFecIni[0];
				A1515CapaFecFin = BC004T11_A1515CapaFecFin[0];
				n1515CapaFecFin = BC004T11_n1515CapaFecFin[0];
				A1516CapaFecMax = BC004T11_A1516CapaFecMax[0];
				n1516CapaFecMax = BC004T11_n1516CapaFecMax[0];
				A1547CabOrigen = BC004T11_A1547CabOrigen[0];
				n1547CabOrigen = BC004T11_n1547CabOrigen[0];
			}
		}

		/// <summary>
		/// Advances the open scan cursor and reloads the fields from it, clearing RcdFound176 first
		/// so that it ends at 0 when no row is returned.
		/// </summary>
		protected void ScanKeyNext4T176( )
		{
			pr_default.readNext(9);
			RcdFound176 = 0;
			ScanKeyLoad4T176( ) ;
		}

		/// <summary>
		/// Loads the current scan row while the mode is temporarily "DSP", then restores the
		/// caller's mode.
		/// </summary>
		protected void ScanKeyLoad4T176( )
		{
			sMode176 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(9) != 101) )
			{
				RcdFound176 = 1;
				A1512CapaCabId = BC004T11_A1512CapaCabId[0];
				A1548CabFecCrea = BC004T11_A1548CabFecCrea[0];
				n1548CabFecCrea = BC004T11_n1548CabFecCrea[0];
				A1549CabFecUltM = BC004T11_A1549CabFecUltM[0];
				n1549CabFecUltM = BC004T11_n1549CabFecUltM[0];
				A1513CapaCabNom = BC004T11_A1513CapaCabNom[0];
				A1514CapaFecIni = BC004T11_A1514CapaFecIni[0];
				n1514CapaFecIni = BC004T11_n1514CapaFecIni[0];
				A1515CapaFecFin = BC004T11_A1515CapaFecFin[0];
				n1515CapaFecFin = BC004T11_n1515CapaFecFin[0];
				A1516CapaFecMax = BC004T11_A1516CapaFecMax[0];
				n1516CapaFecMax = BC004T11_n1516CapaFecMax[0];
				A1547CabOrigen = BC004T11_A1547CabOrigen[0];
				n1547CabOrigen = BC004T11_n1547CabOrigen[0];
			}
			Gx_mode = sMode176;
		}

		protected void ScanKeyEnd4T176( )
		{
			pr_default.close(9);
		}

		/// <summary>
		/// Runs just before the write. On insert it obtains a new id from getidplancapa, passing
		/// "CAPACABID", two zero values and the current id by ref, and replaces A1512CapaCabId with
		/// the result. It then checks date order.
		/// </summary>
		protected void AfterConfirm4T176( )
		{
			if ( IsIns( ) )
			{
				GXt_int3 = A1512CapaCabId;
				GXt_char4 = "CAPACABID";
				GXt_int5 = 0;
				GXt_int6 = 0;
				new getidplancapa(context ).execute( ref  GXt_char4, ref  GXt_int5, ref  GXt_int6, ref  GXt_int3) ;
				A1512CapaCabId = GXt_int3;
			}
         // Only dates that are both set are compared, by day, with a strict less-than, so equal
         // dates pass. If the end date is before the start date, only that message is given and
         // the max date is not checked. For example, start 10/03 and end 05/03 fails on the end
         // date alone.
         if ( ( DateTime.MinValue != A1514CapaFecIni ) && ( DateTime.MinValue != A1515CapaFecFin ) && ( DateTimeUtil.ResetTime(A1515CapaFecFin) < DateTimeUtil.ResetTime(A1514CapaFecIni) ) )
         {
            GX_msglist.addItem("La fecha fin debe ser mayor a la de inicio.", 1, "");
            AnyError = 1;
         }
         else
         {
            if ( ( DateTime.MinValue != A1514CapaFecIni ) && ( DateTime.MinValue != A1516CapaFecMax ) && ( DateTimeUtil.ResetTime(A1516CapaFecMax) < DateTimeUtil.ResetTime(A1514CapaFecIni) ) )
            {
               GX_msglist.addItem("La fecha máxima debe ser mayor a la de inicio.", 1, "");
               AnyError = 1;
            }
         }
		}

		protected void BeforeInsert4T176( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate4T176( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete4T176( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete4T176( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate4T176( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes4T176( )
		{
		}

		protected void send_integrity_lvl_hashes4T176( )
		{
		}

		protected void AddRow4T176( )
		{
			VarsToRow176( bcplancapacitacion_CapaCab) ;
		}

		protected void ReadRow4T176( )
		{
			RowToVars176( bcplancapacitacion_CapaCab, 1) ;
		}

		/// <summary>
		/// Resets every non-key field, the audit baselines and the Z and O baselines to empty
		/// values; the key and its Z baseline are left as they are.
		/// </summary>
		protected void InitializeNonKey4T176( )
		{
			A1548CabFecCrea = (DateTime)(DateTime.MinValue);
			n1548CabFecCrea = false;
			A1549CabFecUltM = (DateTime)(DateTime.MinValue);
			n1549CabFecUltM = false;
			AV15Avance = 0;
			AV7ACapaCabNom = "";
			AV8ACapaFecFin = DateTime.MinValue;
			AV9ACapaFecIni = DateTime.MinValue;
			AV10ACapaFecMax = DateTime.MinValue;
			A1537CapaAvance = 0;
			A1513CapaCabNom = "";
			A1514CapaFecIni = DateTime.MinValue;
			n1514CapaFecIni = false;
			A1515CapaFecFin = DateTime.MinValue;
			n1515CapaFecFin = false;
			A1516CapaFecMax = DateTime.MinValue;
			n1516CapaFecMax = false;
			A1547CabOrigen = "";
			n1547CabOrigen = false;
			O1516CapaFecMax = A1516CapaFecMax;
			n1516CapaFecMax = false;
			O1514CapaFecIni = A1514CapaFecIni;
			n1514CapaFecIni = false;
			O1515CapaFecFin = A1515CapaFecFin;
			n1515CapaFecFin = false;
			O1513CapaCabNom = A1513CapaCabNom;
			Z1548CabFecCrea = (DateTime)(DateTime.MinValue);
			Z1549CabFecUltM = (DateTime)(DateTime.MinValue);
			Z1513CapaCabNom = "";
			Z1514CapaFecIni = (DateTime)(DateTime.MinValue);
			Z1515CapaFecFin = (DateTime)(DateTime.MinValue);
			Z1516CapaFecMax = (DateTime)(DateTime.MinValue);
			Z1547CabOrigen = "";
		}

		protected void InitAll4T176( )
		{
			A1512CapaCabId = 0;
			InitializeNonKey4T176( ) ;
		}

		/// <summary>
		/// Restores the creation timestamp from i1548CabFecCrea and marks it non-null.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A1548CabFecCrea = i1548CabFecCrea;
			n1548CabFecCrea = false;
		}

		protected bool IsIns( )
		{
			return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
		}

		protected bool IsDlt( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
		}

		protected bool IsUpd( )
		{
			return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
		}

		protected bool IsDsp( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
		}

      /// <summary>
      /// Copies all fields into the object: the current values, the Z baselines into the _Z
      /// properties, and the null flags as 0 or 1 into the _N properties, plus the mode.
      /// </summary>
      public void VarsToRow176( SdtCapaCab obj176 )
      {
         obj176.gxTpr_Mode = Gx_mode;
         obj176.gxTpr_Cabfeccreacion = A1548CabFecCrea;
         obj176.gxTpr_Cabfecultmodif = A1549CabFecUltM;
         obj176.gxTpr_Capaavance = A1537CapaAvance;
         obj176.gxTpr_Capacabnom = A1513CapaCabNom;
         obj176.gxTpr_Capafecini = A1514CapaFecIni;
         obj176.gxTpr_Capafecfin = A1515CapaFecFin;
         obj176.gxTpr_Capafecmax = A1516CapaFecMax;
         obj176.gxTpr_Caborigen = A1547CabOrigen;
         obj176.gxTpr_Capacabid = (long)(A1512CapaCabId);
         obj176.gxTpr_Capacabid_Z = (long)(Z1512CapaCabId);
         obj176.gxTpr_Capacabnom_Z = Z1513CapaCabNom;
         obj176.gxTpr_Capafecini_Z = Z1514CapaFecIni;
         obj176.gxTpr_Capafecfin_Z = Z1515CapaFecFin;
         obj176.gxTpr_Capafecmax_Z = Z1516CapaFecMax;
         obj176.gxTpr_Capaavance_Z = Z1537CapaAvance;
         obj176.gxTpr_Caborigen_Z = Z1547CabOrigen;
         obj176.gxTpr_Cabfeccreacion_Z = Z1548CabFecCrea;
         obj176.gxTpr_Cabfecultmodif_Z = Z1549CabFecUltM;
         obj176.gxTpr_Capafecini_N = (short)(Convert.ToInt16(n1514CapaFecIni));
         obj176.gxTpr_Capafecfin_N = (short)(Convert.ToInt16(n1515CapaFecFin));
         obj176.gxTpr_Capafecmax_N = (short)(Convert.ToInt16(n1516CapaFecMax));
         obj176.gxTpr_Caborigen_N = (short)(Convert.ToInt16(n1547CabOrigen));
         obj176.gxTpr_Cabfeccreacion_N = (short)(Convert.ToInt16(n1548CabFecCrea));
         obj176.gxTpr_Cabfecultmodif_N = (short)(Convert.ToInt16(n1549CabFecUltM));
         obj176.gxTpr_Mode = Gx_mode;
         return  ;
      }

      public void KeyVarsToRow176( SdtCapaCab obj176 )
      {
         obj176.gxTpr_Capacabid = (long)(A1512CapaCabId);
         return  ;
      }

      /// <summary>
      /// Copies the object into the fields. Each _Z property feeds both the Z baseline (for
      /// concurrency) and the O baseline (for audit), so both comparisons use what the object
      /// carried. The null flags are taken from the _N properties, and the mode from the object.
      /// </summary>
      public void RowToVars176( SdtCapaCab obj176 ,
                                int forceLoad )
      {
         Gx_mode = obj176.gxTpr_Mode;
         A1548CabFecCrea = obj176.gxTpr_Cabfeccreacion;
         n1548CabFecCrea = false;
         A1549CabFecUltM = obj176.gxTpr_Cabfecultmodif;
         n1549CabFecUltM = false;
         A1537CapaAvance = obj176.gxTpr_Capaavance;
         A1513CapaCabNom = obj176.gxTpr_Capacabnom;
         A1514CapaFecIni = obj176.gxTpr_Capafecini;
         n1514CapaFecIni = false;
         A1515CapaFecFin = obj176.gxTpr_Capafecfin;
         n1515CapaFecFin = false;
         A1516CapaFecMax = obj176.gxTpr_Capafecmax;
         n1516CapaFecMax = false;
         A1547CabOrigen = obj176.gxTpr_Caborigen;
         n1547CabOrigen = false;
         A1512CapaCabId = (long)(obj176.gxTpr_Capacabid);
         Z1512CapaCabId = (long)(obj176.gxTpr_Capacabid_Z);
         Z1513CapaCabNom = obj176.gxTpr_Capacabnom_Z;
         O1513CapaCabNom = obj176.gxTpr_Capacabnom_Z;
         Z1514CapaFecIni = obj176.gxTpr_Capafecini_Z;
         O1514CapaFecIni = obj176.gxTpr_Capafecini_Z;
         Z1515CapaFecFin = obj176.gxTpr_Capafecfin_Z;
         O1515CapaFecFin = obj176.gxTpr_Capafecfin_Z;
         Z1516CapaFecMax = obj176.gxTpr_Capafecmax_Z;
         O1516CapaFecMax = obj176.gxTpr_Capafecmax_Z;
         Z1537CapaAvance = obj176.gxTpr_Capaavance_Z;
         Z1547CabOrigen = obj176.gxTpr_Caborigen_Z;
         Z1548CabFecCrea = obj176.gxTpr_Cabfeccreacion_Z;
         Z1549CabFecUltM = obj176.gxTpr_Cabfecultmodif_Z;
         n1514CapaFecIni = (bool)(Convert.ToBoolean(obj176.gxTpr_Capafecini_N));
         n1515CapaFecFin = (bool)(Convert.ToBoolean(obj176.gxTpr_Capafecfin_N));
         n1516CapaFecMax = (bool)(Convert.ToBoolean(obj176.gxTpr_Capafecmax_N));
         n1547CabOrigen = (bool)(Convert.ToBoolean(obj176.gxTpr_Caborigen_N));
         n1548CabFecCrea = (bool)(Convert.ToBoolean(obj176.gxTpr_Cabfeccreacion_N));
         n1549CabFecUltM = (bool)(Convert.ToBoolean(obj176.gxTpr_Cabfecultmodif_N));
         Gx_mode = obj176.gxTpr_Mode;
         return  ;
      }

      /// <summary>
      /// Loads the row whose key is obj[0] into the bound object. Errors are collected in the local
      /// list and the caller's list is restored at the end. The mode becomes "UPD" when found and
      /// "INS" when not, and a missing key also adds PrimaryKeyNotFound with AnyError set to 1.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A1512CapaCabId = (long)getParm(obj,0);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey4T176( ) ;
         ScanKeyStart4T176( ) ;
         if ( RcdFound176 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z1512CapaCabId = A1512CapaCabId;
            // Found rows take their read values as O baselines, so a later update audits only what
            // the caller actually changes.
            O1516CapaFecMax = A1516CapaFecMax;
            n1516CapaFecMax = false;
            O1514CapaFecIni = A1514CapaFecIni;
            n1514CapaFecIni = false;
            O1515CapaFecFin = A1515CapaFecFin;
            n1515CapaFecFin = false;
            O1513CapaCabNom = A1513CapaCabNom;
         }
         ZM4T176( -17) ;
         OnLoadActions4T176( ) ;
         AddRow4T176( ) ;
         ScanKeyEnd4T176( ) ;
         if ( RcdFound176 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Same as LoadKey, but the key is taken from the bound object through RowToVars176 instead
      /// of from a parameter.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RowToVars176( bcplancapacitacion_CapaCab, 0) ;
         ScanKeyStart4T176( ) ;
         if ( RcdFound176 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z1512CapaCabId = A1512CapaCabId;
            O1516CapaFecMax = A1516CapaFecMax;
            n1516CapaFecMax = false;
            O1514CapaFecIni = A1514CapaFecIni;
            n1514CapaFecIni = false;
            O1515CapaFecFin = A1515CapaFecFin;
            n1515CapaFecFin = false;
            O1513CapaCabNom = A1513CapaCabNom;
         }
         ZM4T176( -17) ;
         OnLoadActions4T176( ) ;
         AddRow4T176( ) ;
         ScanKeyEnd4T176( ) ;
         if ( RcdFound176 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Decides insert, update or delete from the mode, existence and key baseline. "INS" always
      /// tries an insert. An existing row with a changed key, or a missing row with mode "DLT", is
      /// rejected. An existing row is deleted in "DLT" and otherwise updated. A missing row is
      /// inserted unless the mode is "UPD", which fails with a changed-key or "record deleted"
      /// message. For example, mode "UPD" with id 5 and baseline 5, where the row was deleted
      /// elsewhere, gives GXM_recdeleted.
      /// </summary>
      protected void SaveImpl( )
      {
         nKeyPressed = 1;
         GetKey4T176( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert4T176( ) ;
         }
         else
         {
            if ( RcdFound176 == 1 )
            {
               if ( ( A1512CapaCabId != Z1512CapaCabId ) )
               {
                  // The key is put back to its baseline so the object returned to the caller still
                  // names the row that exists.
                  A1512CapaCabId = Z1512CapaCabId;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  AfterTrn( ) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  /* Update record */
                  Update4T176( ) ;
               }
            }
            else
            {
               if ( IsDlt( ) )
               {
                  /* Delete record */
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else
               {
                  if ( ( A1512CapaCabId != Z1512CapaCabId ) )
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
                        Insert4T176( ) ;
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
                        Insert4T176( ) ;
                     }
                  }
               }
            }
         }
         // Runs after every branch; because AfterTrn clears trnEnded after acting, a delete that
         // already ran AfterTrn does not write its audit entry twice.
         AfterTrn( ) ;
      }

      /// <summary>
      /// Public save: resets the errors and the local message list, marks the operation confirmed,
      /// loads the object, runs SaveImpl, and writes the fields back to the object so the caller
      /// sees the new mode, key and baselines.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars176( bcplancapacitacion_CapaCab, 1) ;
         SaveImpl( ) ;
         VarsToRow176( bcplancapacitacion_CapaCab) ;
         context.GX_msglist = BackMsgLst;
         return  ;
      }

      /// <summary>
      /// Forces insert mode whatever the object's mode was, and returns true when no error was
      /// raised.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars176( bcplancapacitacion_CapaCab, 1) ;
         Gx_mode = "INS";
         Insert4T176( ) ;
         AfterTrn( ) ;
         VarsToRow176( bcplancapacitacion_CapaCab) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In "UPD" mode this is a normal save. Otherwise it loads a second object by the current
      /// key, applies only the changed properties of the bound object to it with UpdateDirties, and
      /// saves that. It then takes over that object's messages and error count; Errors returns 0 or
      /// 1, so AnyError stays 0 or 1. On success it also takes that object's mode before AfterTrn.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd( ) )
         {
            SaveImpl( ) ;
         }
         else
         {
            SdtCapaCab auxBC = new SdtCapaCab(context);
            GeneXus.Utils.IGxSilentTrn trnobject = auxBC.getTransaction();
            auxBC.Load(A1512CapaCabId);
            if ( trnobject.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcplancapacitacion_CapaCab);
               auxBC.Save();
            }
            LclMsgLst = trnobject.GetMessages();
            AnyError = (short)(trnobject.Errors());
            context.GX_msglist = LclMsgLst;
            if ( trnobject.Errors() == 0 )
            {
               Gx_mode = trnobject.GetMode();
               AfterTrn( ) ;
            }
         }
      }

      /// <summary>
      /// Public update: same wrapping as Save, but routed through UpdateImpl, and returns whether
      /// no error occurred.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars176( bcplancapacitacion_CapaCab, 1) ;
         UpdateImpl( ) ;
         VarsToRow176( bcplancapacitacion_CapaCab) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first. If it fails and the message at index 1 has the value
      /// "DuplicatePrimaryKey", the errors are cleared and the row is updated instead. Since the
      /// mode is still "INS", UpdateImpl takes the second-object path. Any other insert failure is
      /// returned as is.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars176( bcplancapacitacion_CapaCab, 1) ;
         Gx_mode = "INS";
         Insert4T176( ) ;
         if ( AnyError == 1 )
         {
            if (StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0)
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
         VarsToRow176( bcplancapacitacion_CapaCab) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Validation only: runs the same decision tree as SaveImpl but calls the *_Check methods,
      /// which validate without writing, with IsConfirmed left at 0. Any data store work is rolled
      /// back before the object is written back.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars176( bcplancapacitacion_CapaCab, 0) ;
         nKeyPressed = 3;
         IsConfirmed = 0;
         GetKey4T176( ) ;
         if ( RcdFound176 == 1 )
         {
            if ( IsIns( ) )
            {
               /* Insert record */
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( ( A1512CapaCabId != Z1512CapaCabId ) )
            {
               A1512CapaCabId = Z1512CapaCabId;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( IsDlt( ) )
            {
               delete_Check( ) ;
            }
            else
            {
               Gx_mode = "UPD";
               /* Update record */
               update_Check( ) ;
            }
         }
         else
         {
            if ( ( A1512CapaCabId != Z1512CapaCabId ) )
            {
               /* Insert record */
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
                  /* Insert record */
                  insert_Check( ) ;
               }
            }
         }
         pr_default.close(1);
         context.RollbackDataStores("plancapacitacion.capacab_bc",pr_default);
         VarsToRow176( bcplancapacitacion_CapaCab) ;
         context.GX_msglist = BackMsgLst;
         return  ;
      }

		/// <summary>
		/// Collapses AnyError to 0 or 1 for the interface.
		/// </summary>
		public int Errors( )
		{
			if ( AnyError == 0 )
			{
				return (0) ;
			}
			return (1) ;
		}

      public GeneXus.Application.msglist GetMessages( )
      {
         return LclMsgLst ;
      }

		/// <summary>
		/// Reads the mode from the bound object and also overwrites the field with it.
		/// </summary>
		public String GetMode( )
		{
			Gx_mode = bcplancapacitacion_CapaCab.gxTpr_Mode;
			return Gx_mode ;
		}

		/// <summary>
		/// Keeps the field and the object's mode in step.
		/// </summary>
		public void SetMode( String lMode )
		{
			Gx_mode = lMode;
			bcplancapacitacion_CapaCab.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Binds a new object when it differs from the current one, defaulting an empty mode to
		/// "INS". With sdtToBc equal to 1 the current fields are copied into the object; otherwise
		/// the object is copied into the fields. If the same object is passed again, only the
		/// empty-mode default is applied.
		/// </summary>
		public void SetSDT( GeneXus.Utils.GxSilentTrnSdt sdt ,
                          short sdtToBc )
		{
			if ( sdt != bcplancapacitacion_CapaCab )
			{
				bcplancapacitacion_CapaCab = (SdtCapaCab)(sdt);
				if ( StringUtil.StrCmp(bcplancapacitacion_CapaCab.gxTpr_Mode, "") == 0 )
				{
					bcplancapacitacion_CapaCab.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow176( bcplancapacitacion_CapaCab) ;
				}
				else
				{
					RowToVars176( bcplancapacitacion_CapaCab, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcplancapacitacion_CapaCab.gxTpr_Mode, "") == 0 )
				{
					bcplancapacitacion_CapaCab.gxTpr_Mode = "INS";
				}
			}
		}

		/// <summary>
		/// Re-reads every field from the bound object, replacing any values left by the last
		/// operation.
		/// </summary>
		public void ReloadFromSDT( )
		{
			RowToVars176( bcplancapacitacion_CapaCab, 1) ;
		}

		public void ForceCommitOnExit( )
		{
			mustCommit = true;
		}

		public SdtCapaCab CapaCab_BC
		{
			get {
            return bcplancapacitacion_CapaCab ;
			}

		}

    /// <summary>
    /// Web entry point: it only creates objects and initializes state; no request processing
    /// follows here.
    /// </summary>
    public override void webExecute()
    {
       createObjects();
       initialize();
    }

    protected override void createObjects()
    {
    }

    protected void Process( )
    {
    }

		/// <summary>
		/// Flushes output and closes cursor index 1; the connections are closed only when this
		/// instance created its own context in the parameterless constructor.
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

      protected void CloseOpenCursors()
      {
         pr_default.close(1);
      }

      /// <summary>
      /// Resets all state and creates the data store providers. It must run before any cursor is
      /// used, because the providers receive the output arrays here.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         GXKey = "";
         GXEncryptionTmp = "";
         AV11AudDescripcion = "";
         A1513CapaCabNom = "";
         A1514CapaFecIni = (DateTime)(DateTime.MinValue);
         A1515CapaFecFin = (DateTime)(DateTime.MinValue);
         A1516CapaFecMax = (DateTime)(DateTime.MinValue);
         AV7ACapaCabNom = "";
         AV9ACapaFecIni = DateTime.MinValue;
         AV8ACapaFecFin = DateTime.MinValue;
         AV10ACapaFecMax = DateTime.MinValue;
         Z1548CabFecCrea = (DateTime)(DateTime.MinValue);
         A1548CabFecCrea = (DateTime)(DateTime.MinValue);
         Z1549CabFecUltM = (DateTime)(DateTime.MinValue);
         A1549CabFecUltM = (DateTime)(DateTime.MinValue);
         Z1513CapaCabNom = "";
         Z1514CapaFecIni = (DateTime)(DateTime.MinValue);
         Z1515CapaFecFin = (DateTime)(DateTime.MinValue);
         Z1516CapaFecMax = (DateTime)(DateTime.MinValue);
         Z1547CabOrigen = "";
         A1547CabOrigen = "";
         BC004T4_A1512CapaCabId = new long[1] ;
         BC004T4_A1548CabFecCrea = new DateTime[] {DateTime.MinValue} ;
         BC004T4_n1548CabFecCrea = new bool[] {false} ;
         BC004T4_A1549CabFecUltM = new DateTime[] {DateTime.MinValue} ;
         BC004T4_n1549CabFecUltM = new bool[] {false} ;
         BC004T4_A1513CapaCabNom = new String[] {""} ;
         BC004T4_A1514CapaFecIni = new DateTime[] {DateTime.MinValue} ;
         BC004T4_n1514CapaFecIni = new bool[] {false} ;
         BC004T4_A1515CapaFecFin = new DateTime[] {DateTime.MinValue} ;
         BC004T4_n1515CapaFecFin = new bool[] {false} ;
         BC004T4_A1516CapaFecMax = new DateTime[] {DateTime.MinValue} ;
         BC004T4_n1516CapaFecMax = new bool[] {false} ;
         BC004T4_A1547CabOrigen = new String[] {""} ;
         BC004T4_n1547CabOrigen = new bool[] {false} ;
         O1513CapaCabNom = "";
         O1514CapaFecIni = (DateTime)(DateTime.MinValue);
         O1515CapaFecFin = (DateTime)(DateTime.MinValue);
         O1516CapaFecMax = (DateTime)(DateTime.MinValue);
         BC004T5_A1512CapaCabId = new long[1] ;
         BC004T3_A1512CapaCabId = new long[1] ;
         BC004T3_A1548CabFecCrea = new DateTime[] {DateTime.MinValue} ;
         BC004T3_n1548CabFecCrea = new bool[] {false} ;
         BC004T3_A1549CabFecUltM = new DateTime[] {DateTime.MinValue} ;
         BC004T3_n1549CabFecUltM = new bool[] {false} ;
         BC004T3_A1513CapaCabNom = new String[] {""} ;
         BC004T3_A1514CapaFecIni = new DateTime[] {DateTime.MinValue} ;
         BC004T3_n1514CapaFecIni = new bool[] {false} ;
         BC004T3_A1515CapaFecFin = new DateTime[] {DateTime.MinValue} ;
         BC004T3_n1515CapaFecFin = new bool[] {false} ;
         BC004T3_A1516CapaFecMax = new DateTime[] {DateTime.MinValue} ;
         BC004T3_n1516CapaFecMax = new bool[] {false} ;
         BC004T3_A1547CabOrigen = new String[] {""} ;
         BC004T3_n1547CabOrigen = new bool[] {false} ;
         sMode176 = "";
         BC004T2_A1512CapaCabId = new long[1] ;
         BC004T2_A1548CabFecCrea = new DateTime[] {DateTime.MinValue} ;
         BC004T2_n1548CabFecCrea = new bool[] {false} ;
         BC004T2_A1549CabFecUltM = new DateTime[] {DateTime.MinValue} ;
         BC004T2_n1549CabFecUltM = new bool[] {false} ;
         BC004T2_A1513CapaCabNom = new String[] {""} ;
         BC004T2_A1514CapaFecIni = new DateTime[] {DateTime.MinValue} ;
         BC004T2_n1514CapaFecIni = new bool[] {false} ;
         BC004T2_A1515CapaFecFin = new DateTime[] {DateTime.MinValue} ;
         BC004T2_n1515CapaFecFin = new bool[] {false} ;
         BC004T2_A1516CapaFecMax = new DateTime[] {DateTime.MinValue} ;
         BC004T2_n1516CapaFecMax = new bool[] {false} ;
         BC004T2_A1547CabOrigen = new String[] {""} ;
         BC004T2_n1547CabOrigen = new bool[] {false} ;
         BC004T9_A1512CapaCabId = new long[1] ;
         BC004T9_A1502CurId = new long[1] ;
         BC004T9_A1569CorrAdjCur = new int[1] ;
         BC004T10_A1512CapaCabId = new long[1] ;
         BC004T10_A1517CapaLinId = new long[1] ;
         BC004T11_A1512CapaCabId = new long[1] ;
         BC004T11_A1548CabFecCrea = new DateTime[] {DateTime.MinValue} ;
         BC004T11_n1548CabFecCrea = new bool[] {false} ;
         BC004T11_A1549CabFecUltM = new DateTime[] {DateTime.MinValue} ;
         BC004T11_n1549CabFecUltM = new bool[] {false} ;
         BC004T11_A1513CapaCabNom = new String[] {""} ;
         BC004T11_A1514CapaFecIni = new DateTime[] {DateTime.MinValue} ;
         BC004T11_n1514CapaFecIni = new bool[] {false} ;
         BC004T11_A1515CapaFecFin = new DateTime[] {DateTime.MinValue} ;
         BC004T11_n1515CapaFecFin = new bool[] {false} ;
         BC004T11_A1516CapaFecMax = new DateTime[] {DateTime.MinValue} ;
         BC004T11_n1516CapaFecMax = new bool[] {false} ;
         BC004T11_A1547CabOrigen = new String[] {""} ;
         BC004T11_n1547CabOrigen = new bool[] {false} ;
         GXt_char4 = "";
         i1548CabFecCrea = DateTime.MinValue;
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         pr_tellavio_master = new DataStoreProvider(context, new capacab_bc__tellavio_master(),
            new Object[][] {}
         );
         pr_master = new DataStoreProvider(context, new capacab_bc__master(),
            new Object[][] {}
         );
         // The position of each group in this array is its cursor index: 0 is BC004T2 (concurrency
         // read), 1 is BC004T3 (read by key), 2 is BC004T4 (reload), 3 is BC004T5 (existence), 4
         // to 6 produce no columns (insert, update, delete), 7 and 8 are BC004T9 and BC004T10
         // (dependent rows), and 9 is BC004T11 (scan).
         pr_default = new DataStoreProvider(context, new capacab_bc__default(),
            new Object[][] {
                new Object[] {
               BC004T2_A1512CapaCabId, BC004T2_A1548CabFecCrea, BC004T2_n1548CabFecCrea, BC004T2_A1549CabFecUltM, BC004T2_n1549CabFecUltM, BC004T2_A1513CapaCabNom, BC004T2_A1514CapaFecIni, BC004T2_n1514CapaFecIni, BC004T2_A1515CapaFecFin, BC004T2_n1515CapaFecFin,
               BC004T2_A1516CapaFecMax, BC004T2_n1516CapaFecMax, BC004T2_A1547CabOrigen, BC004T2_n1547CabOrigen
               }
               , new Object[] {
               BC004T3_A1512CapaCabId, BC004T3_A1548CabFecCrea, BC004T3_n1548CabFecCrea, BC004T3_A1549CabFecUltM, BC004T3_n1549CabFecUltM, BC004T3_A1513CapaCabNom, BC004T3_A1514CapaFecIni, BC004T3_n1514CapaFecIni, BC004T3_A1515CapaFecFin, BC004T3_n1515CapaFecFin,
               BC004T3_A1516CapaFecMax, BC004T3_n1516CapaFecMax, BC004T3_A1547CabOrigen, BC004T3_n1547CabOrigen
               }
               , new Object[] {
               BC004T4_A1512CapaCabId, BC004T4_A1548CabFecCrea, BC004T4_n1548CabFecCrea, BC004T4_A1549CabFecUltM, BC004T4_n1549CabFecUltM, BC004T4_A1513CapaCabNom, BC004T4_A1514CapaFecIni, BC004T4_n1514CapaFecIni, BC004T4_A1515CapaFecFin, BC004T4_n1515CapaFecFin,
               BC004T4_A1516CapaFecMax, BC004T4_n1516CapaFecMax, BC004T4_A1547CabOrigen, BC004T4_n1547CabOrigen
               }
               , new Object[] {
               BC004T5_A1512CapaCabId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC004T9_A1512CapaCabId, BC004T9_A1502CurId, BC004T9_A1569CorrAdjCur
               }
               , new Object[] {
               BC004T10_A1512CapaCabId, BC004T10_A1517CapaLinId
               }
               , new Object[] {
               BC004T11_A1512CapaCabId, BC004T11_A1548CabFecCrea, BC004T11_n1548CabFecCrea, BC004T11_A1549CabFecUltM, BC004T11_n1549CabFecUltM, BC004T11_A1513CapaCabNom, BC004T11_A1514CapaFecIni, BC004T11_n1514CapaFecIni, BC004T11_A1515CapaFecFin, BC004T11_n1515CapaFecFin,
               BC004T11_A1516CapaFecMax, BC004T11_n1516CapaFecMax, BC004T11_A1547CabOrigen, BC004T11_n1547CabOrigen
               }
            }
         );
         // Runs the start event and the non-modal defaults once, after the providers exist.
         INITTRN( );
         /* Execute Start event if defined. */
         E124T2 ();
         standaloneNotModal( ) ;
      }


		#region IGxSilentTrn Members

		/// <summary>
		/// Explicit interface property that reads and replaces the same context the class inherits,
		/// so a caller that sets it through IGxSilentTrn changes the context every later cursor and
		/// message call uses.
		/// </summary>
		GeneXus.Application.IGxContext GeneXus.Utils.IGxSilentTrn.context
		{
			get
			{
				return context;
			}

			set
			{
				context = value;
			}
		}

		#endregion
	}

 }

/*
 * Deletes attachment records for one course and also reads one key from an ini file.
 * pdeladjuntocurso finds every row in the FichaCur table whose CapaCabId, CurId and document name
 * match its inputs. For each row it moves the file out of the attachments folder into an
 * "Eliminados" subfolder, then deletes the row and commits when it finishes. The helper class
 * pdeladjuntocurso__default holds the SQL for both cursors and copies query results into buffers
 * that initialize() registers. leeini scans the humano.ini file under the application path and
 * returns the value for a key, matched without regard to case, together with a status code.
 */
using System;
using System.Security;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pdeladjuntocurso : GXProcedure
	{
		/// <summary>
		/// Runs as a standalone program: it creates its own context and loads the data stores, and
		/// IsMain makes cleanup() close the connections.
		/// </summary>
		public pdeladjuntocurso( )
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
		/// Runs inside a caller's context; IsMain is false, so cleanup() leaves the caller's
		/// connections open.
		/// </summary>
		public pdeladjuntocurso( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The ref parameters are copied into fields before initialize() and executePrivate(), and
		/// copied back afterwards; executePrivate trims the folder, so the caller gets the trimmed
		/// value back.
		/// </summary>
		public void execute( ref long aP0_CurId ,
							 ref long aP1_CapaCabId ,
							 ref string aP2_DocAdjCur ,
							 ref string aP3_CarpetaAdjuntos )
		{
			this.AV28CurId = aP0_CurId;
			this.AV29CapaCabId = aP1_CapaCabId;
			this.AV31DocAdjCur = aP2_DocAdjCur;
			this.AV11CarpetaAdjuntos = aP3_CarpetaAdjuntos;
			initialize();
			executePrivate();
			aP0_CurId=this.AV28CurId;
			aP1_CapaCabId=this.AV29CapaCabId;
			aP2_DocAdjCur=this.AV31DocAdjCur;
			aP3_CarpetaAdjuntos=this.AV11CarpetaAdjuntos;

		}

		/// <summary>
		/// Returns the attachments folder (the fourth ref value) instead of passing it by ref.
		/// </summary>
		public string executeUdp( ref long aP0_CurId ,
								  ref long aP1_CapaCabId ,
								  ref string aP2_DocAdjCur )
		{
			execute(ref aP0_CurId, ref aP1_CapaCabId, ref aP2_DocAdjCur, ref aP3_CarpetaAdjuntos);
			return AV11CarpetaAdjuntos ;
		}

		/// <summary>
		/// Runs the work on a thread-pool thread, using a new instance and a new context configured
		/// from this one. The caller returns at once and gets back this instance's field values,
		/// not the worker's results.
		/// </summary>
		public void executeSubmit( ref long aP0_CurId ,
								   ref long aP1_CapaCabId ,
								   ref string aP2_DocAdjCur ,
								   ref string aP3_CarpetaAdjuntos )
		{
			pdeladjuntocurso objpdeladjuntocurso;
			objpdeladjuntocurso = new pdeladjuntocurso();
			objpdeladjuntocurso.AV28CurId = aP0_CurId;
			objpdeladjuntocurso.AV29CapaCabId = aP1_CapaCabId;
			objpdeladjuntocurso.AV31DocAdjCur = aP2_DocAdjCur;
			objpdeladjuntocurso.AV11CarpetaAdjuntos = aP3_CarpetaAdjuntos;
			objpdeladjuntocurso.context.SetSubmitInitialConfig(context);
			objpdeladjuntocurso.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpdeladjuntocurso);
			aP0_CurId=this.AV28CurId;
			aP1_CapaCabId=this.AV29CapaCabId;
			aP2_DocAdjCur=this.AV31DocAdjCur;
			aP3_CarpetaAdjuntos=this.AV11CarpetaAdjuntos;
		}

		/// <summary>
		/// Logs any exception under "PlanCapacitacion" and then rethrows it on the worker thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pdeladjuntocurso)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV11CarpetaAdjuntos = StringUtil.Trim( AV11CarpetaAdjuntos);
			// Deleted files go into an "Eliminados" subfolder of the attachments folder, which is
			// created if it does not exist.
			AV12CarpetaEliminados = StringUtil.Trim( AV11CarpetaAdjuntos) + "\\Eliminados";
			AV25directoryEliminados.Source = AV12CarpetaEliminados;
			if ( ! AV25directoryEliminados.Exists() )
			{
				AV25directoryEliminados.Create();
			}
			/* Using cursor P00EU2 */
			pr_default.execute(0, new Object[] {AV29CapaCabId, AV28CurId, AV31DocAdjCur});
			// Loops over the P00EU2 rows until the cursor status is 101; readNext at the end of
			// each pass moves to the next row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1570DocAdjCur = P00EU2_A1570DocAdjCur[0];
				A1512CapaCabId = P00EU2_A1512CapaCabId[0];
				A1502CurId = P00EU2_A1502CurId[0];
				A1569CorrAdjCur = P00EU2_A1569CorrAdjCur[0];
				// The file path is built from the input document name AV31DocAdjCur, not from the
				// name read from the row.
				AV26fileEliminado.Source = StringUtil.Trim( AV11CarpetaAdjuntos) + "\\" + AV31DocAdjCur;
				// The file is moved only if the name resolves to a path strictly inside the
				// attachments folder and the file exists. Otherwise only the database row is
				// removed.
				if ( IsInsideFolder( StringUtil.Trim( AV11CarpetaAdjuntos), AV31DocAdjCur) && AV26fileEliminado.Exists() )
				{
					AV8Archivo = StringUtil.Trim( AV12CarpetaEliminados) + "\\" + AV31DocAdjCur;
					AV26fileEliminado.Copy(AV8Archivo);
					// The original file is deleted only if the copy reported ErrCode 0, so a
					// failed copy leaves the file in place.
					if ( AV26fileEliminado.ErrCode == 0 )
					{
						AV26fileEliminado.Delete();
					}
				}
				/* Using cursor P00EU3 */
				pr_default.execute(1, new Object[] {A1512CapaCabId, A1502CurId, A1569CorrAdjCur});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("FichaCur") ;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Resolves both paths to absolute form and requires the file path to be longer than the
		/// folder path and to start with it, ignoring case. Example: folder C:\adj with name a.pdf
		/// gives C:\adj\a.pdf, which returns true. Name ..\x.pdf resolves to C:\x.pdf, and an empty
		/// name resolves to C:\adj\ itself; both return false. Any exception from path resolution
		/// also returns false.
		/// </summary>
		private static bool IsInsideFolder( string folder ,
											string name )
		{
			try
			{
				string baseFull = System.IO.Path.GetFullPath( folder.TrimEnd('\\', '/') + "\\");
				string full = System.IO.Path.GetFullPath( folder + "\\" + name);
				return full.Length > baseFull.Length && full.StartsWith( baseFull, StringComparison.OrdinalIgnoreCase);
			}
			catch ( Exception )
			{
				return false;
			}
		}

		public override void cleanup( )
		{
			// Commits the deletes. This also ends the update locks taken by P00EU2.
			context.CommitDataStores( "pdeladjuntocurso",pr_default);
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
		/// Resets the working state. The buffer arrays are passed to DataStoreProvider in cursor
		/// order, and getResults fills them by those same positions, so both orders must stay the
		/// same.
		/// </summary>
		public override void initialize( )
		{
			AV12CarpetaEliminados = "";
			AV25directoryEliminados = new GxDirectory(context.GetPhysicalPath());
			scmdbuf = "";
			P00EU2_A1570DocAdjCur = new string[] {""} ;
			P00EU2_A1512CapaCabId = new long[1] ;
			P00EU2_A1502CurId = new long[1] ;
			P00EU2_A1569CorrAdjCur = new int[1] ;
			A1570DocAdjCur = "";
			AV26fileEliminado = new GxFile(context.GetPhysicalPath());
			AV8Archivo = "";
			pr_default = new DataStoreProvider(context, new pdeladjuntocurso__default(),
				new Object[][ ]
				{
					new Object[] {
					P00EU2_A1570DocAdjCur, P00EU2_A1512CapaCabId, P00EU2_A1502CurId, P00EU2_A1569CorrAdjCur
					}
					,new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private int A1569CorrAdjCur ;
		private long AV28CurId ;
		private long AV29CapaCabId ;
		private long A1512CapaCabId ;
		private long A1502CurId ;
		private string AV31DocAdjCur ;
		private string AV11CarpetaAdjuntos ;
		private string AV12CarpetaEliminados ;
		private string scmdbuf ;
		private string A1570DocAdjCur ;
		private string AV8Archivo ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private long aP0_CurId ;
		private long aP1_CapaCabId ;
		private string aP2_DocAdjCur ;
		private string aP3_CarpetaAdjuntos ;
		private IDataStoreProvider pr_default ;
		private string[] P00EU2_A1570DocAdjCur ;
		private long[] P00EU2_A1512CapaCabId ;
		private long[] P00EU2_A1502CurId ;
		private int[] P00EU2_A1569CorrAdjCur ;
		private GxFile AV26fileEliminado ;
		private GxDirectory AV25directoryEliminados ;
	}

	/// <summary>
	/// Defines the cursors used by pdeladjuntocurso: index 0 reads the matching rows and index 1
	/// deletes one row. The indexes must match the execute calls.
	/// </summary>
	public class pdeladjuntocurso__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on the first getCursors call and then shared by
		/// every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP00EU2;
				 prmP00EU2 = new Object[] {
				new ParDef("@AV29CapaCabId",GXType.Int64,10,0) ,
				new ParDef("@AV28CurId",GXType.Int64,10,0) ,
				new ParDef("@AV31DocAdjCur",GXType.NChar,100,0)
				};
				 Object[] prmP00EU3;
				 prmP00EU3 = new Object[] {
				new ParDef("@CapaCabId",GXType.Int64,10,0) ,
				new ParDef("@CurId",GXType.Int64,10,0) ,
				new ParDef("@CorrAdjCur",GXType.Int32,6,0)
				};
				 // P00EU2 reads with UPDLOCK, so the rows it reads stay locked against other
				 // updates until the commit. The document name is an NChar(100) parameter.
				 def = new CursorDef[] {
					new CursorDef("P00EU2", "SELECT [DocAdjCur], [CapaCabId], [CurId], [CorrAdjCur] FROM [FichaCur] WITH (UPDLOCK) WHERE ([CapaCabId] = @AV29CapaCabId and [CurId] = @AV28CurId) AND ([DocAdjCur] = @AV31DocAdjCur) ORDER BY [CapaCabId], [CurId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EU2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00EU3", "DELETE FROM [FichaCur]  WHERE [CapaCabId] = @CapaCabId AND [CurId] = @CurId AND [CorrAdjCur] = @CorrAdjCur", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00EU3)
				 };
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Copies the columns of the current row into the one-element arrays registered
					// for cursor 0, in SELECT column order.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 100);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((int[]) buf[3])[0] = rslt.getInt(4);
						return;
			}
		}

	}

	/// <summary>
	/// Looks up a key in humano.ini. retN is 0 when the key is found (the value returned by
	/// dfrclose), 1 when the file is missing, and 2 when the key is not present.
	/// </summary>
	public class leeini : GXProcedure
	{
		public leeini( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public leeini( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// pvalor and retN start as empty and 0, so the out values are defined on every path.
		/// </summary>
		public void execute( string aP0_pclave ,
							 out string aP1_pvalor ,
							 out short aP2_retN )
		{
			this.AV16pclave = aP0_pclave;
			this.AV17pvalor = "" ;
			this.AV8retN = 0 ;
			initialize();
			executePrivate();
			aP1_pvalor=this.AV17pvalor;
			aP2_retN=this.AV8retN;
		}

		public short executeUdp( string aP0_pclave ,
								 out string aP1_pvalor )
		{
			execute(aP0_pclave, out aP1_pvalor, out aP2_retN);
			return AV8retN ;
		}

		/// <summary>
		/// Queues the lookup on a thread-pool thread and returns at once. The out values come from
		/// this instance, not from the worker.
		/// </summary>
		public void executeSubmit( string aP0_pclave ,
								   out string aP1_pvalor ,
								   out short aP2_retN )
		{
			leeini objleeini;
			objleeini = new leeini();
			objleeini.AV16pclave = aP0_pclave;
			objleeini.AV17pvalor = "" ;
			objleeini.AV8retN = 0 ;
			objleeini.context.SetSubmitInitialConfig(context);
			objleeini.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objleeini);
			aP1_pvalor=this.AV17pvalor;
			aP2_retN=this.AV8retN;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((leeini)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			GXt_char1 = AV11ini;
			new getpathapplication(context ).execute( out  GXt_char1) ;
			// The ini path is the application path followed by \humano.ini.
			AV11ini = GXt_char1 + "\\humano.ini";
			AV8retN = 0;
			// The key is lower-cased here and each file key is lower-cased below, so the match
			// ignores case.
			AV18pclaveAux = StringUtil.Lower( AV16pclave);
			AV17pvalor = "";
			if ( context.FileExists( AV11ini) != 0 )
			{
				// Opens the file with lines of up to 1024 characters; dfrnext returns 0 while a
				// line is available.
				AV8retN = context.FileIOInstance.dfropen(AV11ini, 1024, "\n", "\"", "");
				AV8retN = context.FileIOInstance.dfrnext();
				while ( AV8retN == 0 )
				{
					GXt_int2 = context.FileIOInstance.dfrgtxt( out  AV12Linea, 1024);
					AV8retN = GXt_int2;
					// Finds the first "=". Example: for "Ruta=C:\x" it is at position 5, so the
					// key is "ruta" (characters 1 to 4) and the value starts at position 6 and
					// runs to the end. A line with no "=" becomes a key with an empty value.
					AV13primIgual = (short)(StringUtil.StringSearch( AV12Linea, "=", 1));
					if ( AV13primIgual == 0 )
					{
						AV10clave = StringUtil.Lower( AV12Linea);
						AV15valor = "";
					}
					else
					{
						AV10clave = StringUtil.Lower( StringUtil.Substring( AV12Linea, 1, AV13primIgual-1));
						AV15valor = StringUtil.Substring( AV12Linea, AV13primIgual+1, StringUtil.Len( AV12Linea)-1);
					}
					if ( StringUtil.StrCmp(AV10clave, AV18pclaveAux) == 0 )
					{
						// On the first matching key, returns the trimmed value, closes the file
						// and exits early. Any later duplicates of the key are ignored.
						AV17pvalor = StringUtil.Trim( AV15valor);
						AV8retN = context.FileIOInstance.dfrclose();
						cleanup();
						if (true) return;
					}
					AV8retN = context.FileIOInstance.dfrnext();
				}
				AV8retN = context.FileIOInstance.dfrclose();
				// The whole file was read without a match, so the status is set to 2.
				AV8retN = 2;
			}
			else
			{
				AV8retN = 1;
			}
			cleanup();
		}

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
		/// Clears the string state. retN is set by execute, not here.
		/// </summary>
		public override void initialize( )
		{
			AV17pvalor = "";
			AV11ini = "";
			GXt_char1 = "";
			AV18pclaveAux = "";
			AV12Linea = "";
			AV10clave = "";
			AV15valor = "";
			context.Gx_err = 0;
		}

		private short AV8retN ;
		private short GXt_int2 ;
		private short AV13primIgual ;
		private string AV16pclave ;
		private string AV17pvalor ;
		private string AV11ini ;
		private string GXt_char1 ;
		private string AV18pclaveAux ;
		private string AV12Linea ;
		private string AV10clave ;
		private string AV15valor ;
		private string aP1_pvalor ;
		private short aP2_retN ;
	}

}

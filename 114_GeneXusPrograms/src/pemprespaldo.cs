/*
 * Backs up SQL Server databases into a work folder and packs the backup files into a zip with
 * 7z.exe. executePrivate decrypts the database login from the global settings and checks that
 * 7z.exe and 7z.dll are in the application's bin folder. It makes a dated work folder, then backs
 * up either the global base or each company in the session list that has a database, plus
 * TELLAVIO_MASTER when asked. The backup files are listed in a temporary text file that 7z reads.
 * retN 0 means success; on failure retMsg holds the reason, and codes 1 and 2 are also reported
 * through pmsgerremp.
 */
namespace GeneXus.Programs
{
	using System;
	using GeneXus.Utils;
	using GeneXus.Resources;
	using GeneXus.Application;
	using GeneXus.Metadata;
	using GeneXus.Procedure;
	using GeneXus.XML;
	using GeneXus.Search;
	using GeneXus.Http;
	using System.Web;
	using System.Security;
	using GeneXus.Services;
	using System.Web.SessionState;
	public class pemprespaldo : GXProcedure
	{
		public pemprespaldo( )
		{
			context = new GxContext() ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public pemprespaldo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// archivoZIP stays empty unless the zip is made. An empty destino makes the
		/// archive go to a unique name in the temp folder.
		/// </summary>
		public void execute( string aP0_destino ,
							 string aP1_respTodas ,
							 string aP2_pBase ,
							 bool aP3_inclMaster ,
							 out string aP4_archivoZIP ,
							 out short aP5_retN ,
							 out string aP6_retMsg )
		{
			this.AV35destino = aP0_destino;
			this.AV49respTodas = aP1_respTodas;
			this.AV10pBase = aP2_pBase;
			this.AV43inclMaster = aP3_inclMaster;
			this.AV19archivoZIP = "" ;
			this.AV11retN = 0 ;
			this.AV51retMsg = "" ;
			initialize();
			executePrivate();
			aP4_archivoZIP=this.AV19archivoZIP;
			aP5_retN=this.AV11retN;
			aP6_retMsg=this.AV51retMsg;
		}

		public string executeUdp( string aP0_destino ,
								  string aP1_respTodas ,
								  string aP2_pBase ,
								  bool aP3_inclMaster ,
								  out string aP4_archivoZIP ,
								  out short aP5_retN )
		{
			execute(aP0_destino, aP1_respTodas, aP2_pBase, aP3_inclMaster, out aP4_archivoZIP, out aP5_retN, out aP6_retMsg);
			return AV51retMsg ;
		}

		public void executeSubmit( string aP0_destino ,
								   string aP1_respTodas ,
								   string aP2_pBase ,
								   bool aP3_inclMaster ,
								   out string aP4_archivoZIP ,
								   out short aP5_retN ,
								   out string aP6_retMsg )
		{
			pemprespaldo objpemprespaldo;
			objpemprespaldo = new pemprespaldo();
			objpemprespaldo.AV35destino = aP0_destino;
			objpemprespaldo.AV49respTodas = aP1_respTodas;
			objpemprespaldo.AV10pBase = aP2_pBase;
			objpemprespaldo.AV43inclMaster = aP3_inclMaster;
			objpemprespaldo.AV19archivoZIP = "" ;
			objpemprespaldo.AV11retN = 0 ;
			objpemprespaldo.AV51retMsg = "" ;
			objpemprespaldo.context.SetSubmitInitialConfig(context);
			objpemprespaldo.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpemprespaldo);
			aP4_archivoZIP=this.AV19archivoZIP;
			aP5_retN=this.AV11retN;
			aP6_retMsg=this.AV51retMsg;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pemprespaldo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			new get_sdtglobal(context ).execute( out  AV14SdtGlobal) ;
			AV11retN = 0 ;
			// The company list comes from the web session as XML under "Empresas"; only the
			// all-companies branch below uses it.
			AV13sdtEmpresas.FromXml(AV16WebSession.Get("Empresas"), null, "SDTEmpresas", "");
			AV47listaArchivos = "";
			GXt_char1 = AV58usuarioBD;
			// The stored database user and password are decrypted with pdecryp64, and every BACKUP
			// below runs under them.
			new pdecryp64(context ).execute(  AV14SdtGlobal.gxTpr_Usuariobd, out  GXt_char1) ;
			AV58usuarioBD = GXt_char1;
			GXt_char1 = AV33ContraseniaBD;
			new pdecryp64(context ).execute(  AV14SdtGlobal.gxTpr_Contraseniabd, out  GXt_char1) ;
			AV33ContraseniaBD = GXt_char1;
			GXt_char1 = "";
			new getpathapplication(context ).execute( out  GXt_char1) ;
			AV9file.Source = GXt_char1 + "bin\\7z.exe";
			if ( ! AV9file.Exists() )
			{
				AV51retMsg = "Falta el archivo 7z.exe para poder comprimir el respaldo";
				AV11retN = 1;
				cleanup();
				if (true) return;
			}
			GXt_char1 = "";
			new getpathapplication(context ).execute( out  GXt_char1) ;
			AV9file.Source = GXt_char1 + "bin\\7z.dll";
			if ( ! AV9file.Exists() )
			{
				AV51retMsg = "Falta el archivo 7z.dll para poder comprimir el respaldo";
				AV11retN = 1;
				cleanup();
				if (true) return;
			}
			GXt_char1 = AV28CarpetaRestaurando;
			new pdtocaammdd(context ).execute( ref  Gx_date,  ref GXt_char1) ;
			// The folder name joins "Respaldando", the date text from pdtocaammdd and the current
			// time with its colons removed. A time of "14:05:09" adds "140509", so runs in
			// different seconds get different folders.
			AV28CarpetaRestaurando = "Respaldando" + GXt_char1 + StringUtil.StringReplace( context.localUtil.Time( ), ":", "");
			// Each leeini call overwrites retN, so after these three lines it holds the status of
			// the carpetadat lookup until a backup sets it.
			new leeini(context ).execute(  "carpetaser", out  AV29carpetaServidor, out  AV11retN) ;
			new leeini(context ).execute(  "carpetacli", out  AV25carpetaCliente, out  AV11retN) ;
			new leeini(context ).execute(  "carpetadat", out  AV27carpetaDatos, out  AV11retN) ;
			// The same work folder is named twice: carpetacli gives the path seen from this
			// program and carpetaser the path the SQL server writes to. Backups go to the server
			// path while the file list and the existence check use the client path, so both
			// settings must lead to the same place.
			AV26carpetaClienteAux = AV25carpetaCliente + "\\" + StringUtil.Trim( AV28CarpetaRestaurando);
			AV30carpetaServidorAux = AV29carpetaServidor + "\\" + StringUtil.Trim( AV28CarpetaRestaurando);
			// dir with mode 2 creates the client-side folder; a nonzero result stops the run
			// before any backup.
			new dir(context ).execute(  2,  AV26carpetaClienteAux, out  AV52retorno) ;
			if ( AV52retorno != 0 )
			{
				AV51retMsg = "No puede crear la carpeta de trabajo " + AV26carpetaClienteAux + ". Verifique la carpeta de trabajo vista desde el cliente en las Preferencias del mantenimiento de empresas y que tenga permiso de escritura.";
				AV11retN = 1;
				cleanup();
				if (true) return;
			}
			if ( StringUtil.StrCmp(AV49respTodas, "N") == 0 )
			{
				// The database name sits in brackets with any ']' doubled, and the disk path sits
				// in quotes with any quote doubled, as T-SQL quoting needs. WITH INIT overwrites
				// an existing file of the same name, and COPY_ONLY keeps this backup out of the
				// database's regular backup sequence.
				AV54sql = "backup database [" + StringUtil.StringReplace( StringUtil.Trim( AV14SdtGlobal.gxTpr_Base), "]", "]]") + "] to disk='" + StringUtil.StringReplace( AV30carpetaServidorAux + "\\" + StringUtil.Trim( AV14SdtGlobal.gxTpr_Base), "'", "''") + "' with init, skip, COPY_ONLY";
				GXt_int2 = AV11retN;
				AV15VariosSQL.execsql(AV58usuarioBD, AV33ContraseniaBD, AV14SdtGlobal.gxTpr_Servidor, AV54sql, out GXt_int2, out AV51retMsg) ;
				AV11retN = Convert.ToInt16(GXt_int2);
				// A failed single backup returns at once with execsql's code and message, before
				// the error handling at the end, so the work folder is not removed.
				if ( AV11retN != 0 )
				{
					cleanup();
					if (true) return;
				}
				AV17arch = AV26carpetaClienteAux + "\\" + AV14SdtGlobal.gxTpr_Base;
				AV47listaArchivos = AV17arch + StringUtil.NewLine( );
				AV55sugerido = AV14SdtGlobal.gxTpr_Base;
			}
			else
			{
				AV62GXV1 = 1;
				while ( AV62GXV1 <= AV13sdtEmpresas.Count )
				{
					AV12sdtEmpresa = ((SdtSDTEmpresas_SDTEmpresa)AV13sdtEmpresas.Item(AV62GXV1));
					AV23BaseTodas = AV12sdtEmpresa.gxTpr_Nombrebd;
					// Only companies for which existebd returns 0 are backed up; the others are
					// skipped without a message.
					if ( new existebd(context).executeUdp( AV23BaseTodas) == 0 )
					{
						AV54sql = "BACKUP DATABASE [" + StringUtil.StringReplace( StringUtil.Trim( AV23BaseTodas), "]", "]]") + "] TO DISK = '" + StringUtil.StringReplace( StringUtil.Trim( AV30carpetaServidorAux) + "\\" + StringUtil.Trim( AV23BaseTodas), "'", "''") + "' WITH INIT, SKIP, COPY_ONLY";
						GXt_int2 = AV11retN;
						AV8A_VariosSQL.execsql(AV58usuarioBD, AV33ContraseniaBD, AV14SdtGlobal.gxTpr_Servidor, AV54sql, out GXt_int2, out AV51retMsg) ;
						AV11retN = Convert.ToInt16(GXt_int2);
						// The first failure ends the loop with execsql's code and message. Files
						// already listed stay in the list, which is not used once retN is nonzero.
						if ( AV11retN != 0 )
						{
							if (true) break;
						}
						AV17arch = StringUtil.Trim( AV26carpetaClienteAux) + "\\" + StringUtil.Trim( AV23BaseTodas);
						AV47listaArchivos = AV47listaArchivos + AV17arch + StringUtil.NewLine( );
					}
					AV62GXV1 = (int)(AV62GXV1+1);
				}
				AV55sugerido = "GenteRespaldoTodas";
			}
			// retN here is the last backup's code, or, when no company was backed up, the status
			// left by the carpetadat lookup.
			if ( ( AV11retN == 0 ) && AV43inclMaster )
			{
				new prglgnu(context ).execute(  "L", ref  AV48NomUsuario) ;
				// The master backup is skipped when the name prglgnu returns for "L", trimmed and
				// in upper case, equals "LICENCIA PARA PRUEBAS".
				if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV48NomUsuario)), "LICENCIA PARA PRUEBAS") != 0 )
				{
					AV54sql = "backup database [TELLAVIO_MASTER] to disk='" + StringUtil.StringReplace( AV30carpetaServidorAux, "'", "''") + "\\TELLAVIO_MASTER' with init, skip, COPY_ONLY";
					GXt_int2 = AV11retN;
					AV15VariosSQL.execsql(AV58usuarioBD, AV33ContraseniaBD, AV14SdtGlobal.gxTpr_Servidor, AV54sql, out GXt_int2, out AV51retMsg) ;
					AV11retN = Convert.ToInt16(GXt_int2);
					// The master file is listed before its code is checked; a nonzero code then
					// skips the zip step below.
					AV21archTellavioMaster = AV26carpetaClienteAux + "\\TELLAVIO_MASTER";
					AV47listaArchivos = AV47listaArchivos + AV21archTellavioMaster + StringUtil.NewLine( );
				}
			}
			if ( AV11retN == 0 )
			{
				// Only the single-base file or the last company file is checked here, not the
				// master file. If no company was backed up, arch is still empty and the branch
				// that reports a missing file is taken.
				AV9file.Source = AV17arch;
				if ( AV9file.Exists() )
				{
					GXt_char1 = "";
					new creaarchivotmppath(context ).execute(  "x", "tmp", out  GXt_char1) ;
					AV41FileXtmp.Source = GXt_char1;
					// The list holds one client-side path per line, and 7z reads it through the @
					// argument of the command below.
					AV41FileXtmp.WriteAllText(AV47listaArchivos,"Windows-1252");
					if ( StringUtil.StrCmp(AV35destino, "") == 0 )
					{
						GXt_char1 = AV19archivoZIP;
						new gettemp(context ).execute( out  GXt_char1) ;
						GXt_char3 = AV19archivoZIP;
						new idunico(context ).execute( out  GXt_char3) ;
						AV19archivoZIP = GXt_char1 + "\\respaldo" + GXt_char3 + ".zip";
					}
					else
					{
						AV19archivoZIP = StringUtil.Trim( AV35destino);
					}
					GXt_char3 = AV32comando;
					new getpathapplication(context ).execute( out  GXt_char3) ;
					// Double quotes are removed from the zip path because the path is itself
					// quoted in the command line.
					AV32comando = GXt_char3 + "bin\\7z.exe a \"" + StringUtil.StringReplace( AV19archivoZIP, "\"", "") + "\" @\"" + AV41FileXtmp.GetAbsoluteName() + "\"";
					// Success is judged by whether the zip file exists afterwards, not by the
					// Shell result, which only appears in the error message.
					AV50ret = (short)(GeneXus.Utils.GXUtil.Shell( AV32comando, 1, 0));
					AV9file.Source = AV19archivoZIP;
					// The work folder is deleted only when the zip exists. If the zip is missing,
					// the backups are left in place and retN 1 is returned with its message.
					if ( AV9file.Exists() )
					{
						new dir(context ).execute(  3,  AV26carpetaClienteAux, out  AV50ret) ;
						AV50ret = 0;
					}
					else
					{
						AV51retMsg = "No se pudo comprimir el respaldo en \"" + AV19archivoZIP + "\" (salida de 7z.exe: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV50ret), 4, 0)) + ")";
						AV19archivoZIP = "";
						AV11retN = 1;
					}
				}
				else
				{
					GX_msglist.addItem("No encuentra el archivo a comprimir \"" + AV17arch + "\" (visto desde el cliente). Verifique las carpetas de trabajo en las Preferencias del mantenimiento de empresas");
					AV50ret = 1;
					// retN takes the status of the folder delete, so the caller's code comes from
					// dir mode 3 rather than from the missing file.
					new dir(context ).execute(  3,  AV26carpetaClienteAux, out  AV11retN) ;
				}
			}
			else
			{
				// Codes 1 and 2 are the only ones reported through pmsgerremp; for code 2 the
				// server and data folders are passed along with the message.
				if ( AV11retN == 1 )
				{
					new pmsgerremp(context ).execute(  1,  AV51retMsg, "", "") ;
					AV50ret = 1;
					new dir(context ).execute(  3,  AV26carpetaClienteAux, out  AV52retorno) ;
				}
				else
				{
					if ( AV11retN == 2 )
					{
						new pmsgerremp(context ).execute(  3,  AV51retMsg,  AV29carpetaServidor,  AV27carpetaDatos) ;
						AV50ret = 1;
						new dir(context ).execute(  3,  AV26carpetaClienteAux, out  AV52retorno) ;
					}
				}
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

		public override void initialize( )
		{
			AV19archivoZIP = "";
			AV51retMsg = "";
			AV14SdtGlobal = new SdtsdtGlobal(context);
			AV13sdtEmpresas = new GXBaseCollection<SdtSDTEmpresas_SDTEmpresa>( context, "SDTEmpresa", "HumanoV2");
			AV16WebSession = context.GetSession();
			AV47listaArchivos = "";
			AV58usuarioBD = "";
			AV33ContraseniaBD = "";
			AV9file = new GxFile( context.GetPhysicalPath());
			AV28CarpetaRestaurando = "";
			Gx_date = DateTime.MinValue;
			AV29carpetaServidor = "";
			AV25carpetaCliente = "";
			AV27carpetaDatos = "";
			AV26carpetaClienteAux = "";
			AV30carpetaServidorAux = "";
			AV54sql = "";
			AV15VariosSQL = new SdtA_VariosSQL(context);
			AV17arch = "";
			AV55sugerido = "";
			AV12sdtEmpresa = new SdtSDTEmpresas_SDTEmpresa(context);
			AV23BaseTodas = "";
			AV8A_VariosSQL = new SdtA_VariosSQL(context);
			AV48NomUsuario = "";
			AV21archTellavioMaster = "";
			AV41FileXtmp = new GxFile( context.GetPhysicalPath());
			GXt_char1 = "";
			AV32comando = "";
			GXt_char3 = "";
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private short AV11retN ;
		private short AV52retorno ;
		private short AV50ret ;
		private int GXt_int2 ;
		private int AV62GXV1 ;
		private string AV35destino ;
		private string AV49respTodas ;
		private string AV10pBase ;
		private string AV19archivoZIP ;
		private string AV51retMsg ;
		private string AV47listaArchivos ;
		private string AV58usuarioBD ;
		private string AV33ContraseniaBD ;
		private string AV28CarpetaRestaurando ;
		private string AV29carpetaServidor ;
		private string AV25carpetaCliente ;
		private string AV27carpetaDatos ;
		private string AV26carpetaClienteAux ;
		private string AV30carpetaServidorAux ;
		private string AV54sql ;
		private string AV17arch ;
		private string AV55sugerido ;
		private string AV23BaseTodas ;
		private string AV48NomUsuario ;
		private string AV21archTellavioMaster ;
		private string GXt_char1 ;
		private string AV32comando ;
		private string GXt_char3 ;
		private DateTime Gx_date ;
		private bool AV43inclMaster ;
		private IGxSession AV16WebSession ;
		private string aP4_archivoZIP ;
		private short aP5_retN ;
		private string aP6_retMsg ;
		private GXBaseCollection<SdtSDTEmpresas_SDTEmpresa> AV13sdtEmpresas ;
		private GxFile AV9file ;
		private GxFile AV41FileXtmp ;
		private SdtA_VariosSQL AV15VariosSQL ;
		private SdtA_VariosSQL AV8A_VariosSQL ;
		private SdtSDTEmpresas_SDTEmpresa AV12sdtEmpresa ;
		private SdtsdtGlobal AV14SdtGlobal ;
	}

}

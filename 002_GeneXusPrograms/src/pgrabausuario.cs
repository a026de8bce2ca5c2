/*
 * Saves a user into the Usuarios table. The login name is upper-cased, padded to 20 characters and
 * passed through pencriptar in mode "E". A row is inserted with that name key and the server date.
 * The same row is then re-read under an update lock and rewritten with a 72-character packed data
 * field, plus a SHA256 password hash when the global version is high enough.
 * pgrabausuario__default defines the three SQL cursors that executePrivate runs by index 0, 1 and
 * 2, and it fills the read buffers set up in initialize; cleanup commits everything at the end.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System.Threading;
using GeneXus.Programs.genexuscryptography;
namespace GeneXus.Programs {
	public class pgrabausuario : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own context and data stores and marks the instance
		/// as main, so cleanup also closes the connections.
		/// </summary>
		public pgrabausuario( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Constructor for calls from another program: it reuses the caller's context and leaves
		/// IsMain false, so cleanup does not close the shared connections.
		/// </summary>
		public pgrabausuario( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies the five arguments into fields, runs the save synchronously, then copies the
		/// fields back; initialize must run before executePrivate because it creates the cursors
		/// and their buffers.
		/// </summary>
		public void execute( ref string aP0_UsuNombre ,
							 ref string aP1_UsuNomCompleto ,
							 ref string aP2_UsuPerfil ,
							 ref string aP3_UsuContrasenia ,
							 ref string aP4_Modo )
		{
			this.AV8UsuNombre = aP0_UsuNombre;
			this.AV11UsuNomCompleto = aP1_UsuNomCompleto;
			this.AV13UsuPerfil = aP2_UsuPerfil;
			this.AV12UsuContrasenia = aP3_UsuContrasenia;
			this.AV20Modo = aP4_Modo;
			initialize();
			executePrivate();
			aP0_UsuNombre=this.AV8UsuNombre;
			aP1_UsuNomCompleto=this.AV11UsuNomCompleto;
			aP2_UsuPerfil=this.AV13UsuPerfil;
			aP3_UsuContrasenia=this.AV12UsuContrasenia;
			aP4_Modo=this.AV20Modo;
		}

		/// <summary>
		/// Passes the class field aP4_Modo as the fifth argument and returns the mode value left
		/// after execute.
		/// </summary>
		public string executeUdp( ref string aP0_UsuNombre ,
								  ref string aP1_UsuNomCompleto ,
								  ref string aP2_UsuPerfil ,
								  ref string aP3_UsuContrasenia )
		{
			execute(ref aP0_UsuNombre, ref aP1_UsuNomCompleto, ref aP2_UsuPerfil, ref aP3_UsuContrasenia, ref aP4_Modo);
			return AV20Modo ;
		}

		/// <summary>
		/// Queues the save on a new instance on the thread pool with a copied submit configuration
		/// and returns without waiting; the values copied back to the arguments are read from this
		/// instance, not from the queued one.
		/// </summary>
		public void executeSubmit( ref string aP0_UsuNombre ,
								   ref string aP1_UsuNomCompleto ,
								   ref string aP2_UsuPerfil ,
								   ref string aP3_UsuContrasenia ,
								   ref string aP4_Modo )
		{
			pgrabausuario objpgrabausuario;
			objpgrabausuario = new pgrabausuario();
			objpgrabausuario.AV8UsuNombre = aP0_UsuNombre;
			objpgrabausuario.AV11UsuNomCompleto = aP1_UsuNomCompleto;
			objpgrabausuario.AV13UsuPerfil = aP2_UsuPerfil;
			objpgrabausuario.AV12UsuContrasenia = aP3_UsuContrasenia;
			objpgrabausuario.AV20Modo = aP4_Modo;
			objpgrabausuario.context.SetSubmitInitialConfig(context);
			objpgrabausuario.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpgrabausuario);
			aP0_UsuNombre=this.AV8UsuNombre;
			aP1_UsuNomCompleto=this.AV11UsuNomCompleto;
			aP2_UsuPerfil=this.AV13UsuPerfil;
			aP3_UsuContrasenia=this.AV12UsuContrasenia;
			aP4_Modo=this.AV20Modo;
		}

		/// <summary>
		/// Thread-pool entry point: any exception is written to the event log under
		/// "PlanCapacitacion" and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgrabausuario)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion",e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// Loads the global settings; below, only its Version is read, to decide whether the
			// password hash is written.
			new get_sdtglobal(context ).execute( out  AV25sdtGlobal) ;
			// The name key is built the way it is stored: padded to 20, upper-cased, then passed
			// through pencriptar in mode "E". The same key is used for both the insert and the
			// lookup, so the two must match.
			AV16UsuNombreEnc = StringUtil.PadR( AV8UsuNombre, 20, " ");
			AV16UsuNombreEnc = StringUtil.Upper( AV16UsuNombreEnc);
			new pencriptar(context ).execute( AV16UsuNombreEnc, 20, "E", out  AV14error, out  AV16UsuNombreEnc) ;
			AV22Fecha = DateTimeUtil.ServerDate( context, pr_default);
			AV9hora = context.localUtil.Time( );
			// Only the seconds of the current time are kept, as a two-digit prefix of the packed
			// data.
			AV10segundos = (short)(DateTimeUtil.Second( context.localUtil.CToT( AV9hora, 2)));
			// Adds a leading zero to a single digit: 7 seconds gives "07" and 42 gives "42", so
			// the prefix is always two characters.
			if ( AV10segundos >= 10 )
			{
				AV15UsuDatos = ((StringUtil.Trim( StringUtil.Str( (decimal)(AV10segundos), 2, 0))));
			}
			else
			{
				AV15UsuDatos = "0" + ((StringUtil.Trim( StringUtil.Str( (decimal)(AV10segundos), 2, 0))));
			}
			// Packed layout: 2 seconds digits, the full name padded to 30, the upper-cased
			// password padded to 20 and the upper-cased profile padded to 20. That makes 72
			// characters, matching the length passed to pencriptar and the 72-character UsuDatos
			// parameter.
			AV15UsuDatos = AV15UsuDatos + StringUtil.PadR( AV11UsuNomCompleto, 30, " ");
			AV18ContraEnc = StringUtil.PadR( AV12UsuContrasenia, 20, " ");
			AV18ContraEnc = StringUtil.Upper( AV18ContraEnc);
			AV15UsuDatos = AV15UsuDatos + AV18ContraEnc;
			AV19PerfilEnc = StringUtil.PadR( AV13UsuPerfil, 20, " ");
			AV19PerfilEnc = StringUtil.Upper( AV19PerfilEnc);
			AV15UsuDatos = AV15UsuDatos + AV19PerfilEnc;
			new pencriptar(context ).execute( AV15UsuDatos, 72, "E", out  AV14error, out  AV15UsuDatos) ;
			/*
				INSERT RECORD ON TABLE Usuarios

			*/
			A79UsuNombre = AV16UsuNombreEnc;
			// The insert writes only the name key and the date; the other columns get empty
			// strings and a zero error count until the update below fills them.
			A1377UsuContraF = AV22Fecha;
			/* Using cursor P009T2 */
			pr_default.execute(0, new Object[] {A79UsuNombre, A1377UsuContraF});
			pr_default.close(0);
			dsDefault.SmartCacheProvider.SetUpdated("Usuarios") ;
			// A status of 1 from the insert sets Gx_err to 1 with the GXM_noupdate message. The
			// update below still runs, so a row already holding this name key gets its data
			// rewritten.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			/* Using cursor P009T3 */
			pr_default.execute(1, new Object[] {AV16UsuNombreEnc});
			// Status 101 marks the end of the cursor; if no row matches, nothing is updated.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A79UsuNombre = P009T3_A79UsuNombre[0];
				A1066UsuDatos = P009T3_A1066UsuDatos[0];
				n1066UsuDatos = P009T3_n1066UsuDatos[0];
				A1377UsuContraF = P009T3_A1377UsuContraF[0];
				A1068UsuContra = P009T3_A1068UsuContra[0];
				n1068UsuContra = P009T3_n1068UsuContra[0];
				// The values read from the row are replaced by the new packed data and date.
				// Clearing the null flags makes them be written as values, not NULL.
				A1066UsuDatos = AV15UsuDatos;
				n1066UsuDatos = false;
				A1377UsuContraF = AV22Fecha;
				// Only when the global Version is at least 45 is UsuContra replaced, by a SHA256
				// hash of the password as given rather than the padded, upper-cased copy.
				// Otherwise the stored value read above is written back.
				if ( AV25sdtGlobal.gxTpr_Version >= Convert.ToDecimal( 45) )
				{
					A1068UsuContra = AV24Hashing.dohash("SHA256", AV12UsuContrasenia)
					;
					n1068UsuContra = false;
				}
				/* Using cursor P009T4 */
				pr_default.execute(2, new Object[] {n1066UsuDatos, A1066UsuDatos, A1377UsuContraF, n1068UsuContra, A1068UsuContra, A79UsuNombre});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("Usuarios") ;
				// Only the first matching row is updated.
				if (true) break;
			}
			pr_default.close(1);
			this.cleanup();
		}

		public override void cleanup( )
		{
			// Commits the insert and the update made by this run before the connections may be
			// closed.
			context.CommitDataStores( "pgrabausuario",pr_default);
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
		/// Resets all working fields and builds the data-store provider. Buffer arrays are
		/// registered per cursor index, so cursor 1's six arrays are the ones getResults fills.
		/// </summary>
		public override void initialize( )
		{
			AV25sdtGlobal = new SdtsdtGlobal(context);
			AV16UsuNombreEnc = "";
			AV14error = "";
			AV22Fecha = DateTime.MinValue;
			AV9hora = "";
			AV15UsuDatos = "";
			AV18ContraEnc = "";
			AV19PerfilEnc = "";
			A79UsuNombre = "";
			A1377UsuContraF = DateTime.MinValue;
			Gx_emsg = "";
			scmdbuf = "";
			P009T3_A79UsuNombre = new string[] {""} ;
			P009T3_A1066UsuDatos = new string[] {""} ;
			P009T3_n1066UsuDatos = new bool[] {false} ;
			P009T3_A1377UsuContraF = new DateTime[] {DateTime.MinValue} ;
			P009T3_A1068UsuContra = new string[] {""} ;
			P009T3_n1068UsuContra = new bool[] {false} ;
			A1066UsuDatos = "";
			A1068UsuContra = "";
			AV24Hashing = new SdtHashing(context);
			pr_default = new DataStoreProvider(context, new pgrabausuario__default(),
				new Object[][] {
					new Object[] {
					},
					new Object[] {
					P009T3_A79UsuNombre, P009T3_A1066UsuDatos, P009T3_n1066UsuDatos, P009T3_A1377UsuContraF, P009T3_A1068UsuContra, P009T3_n1068UsuContra
					}
					,
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV10segundos ;
		private int GX_INS86 ;
		private string AV8UsuNombre ;
		private string AV11UsuNomCompleto ;
		private string AV13UsuPerfil ;
		private string AV12UsuContrasenia ;
		private string AV20Modo ;
		private string AV16UsuNombreEnc ;
		private string AV14error ;
		private string AV9hora ;
		private string AV15UsuDatos ;
		private string AV18ContraEnc ;
		private string AV19PerfilEnc ;
		private string A79UsuNombre ;
		private string Gx_emsg ;
		private string scmdbuf ;
		private string A1066UsuDatos ;
		private DateTime AV22Fecha ;
		private DateTime A1377UsuContraF ;
		private bool n1066UsuDatos ;
		private bool n1068UsuContra ;
		private string A1068UsuContra ;
		private IDataStoreProvider pr_default ;
		private string aP0_UsuNombre ;
		private string aP1_UsuNomCompleto ;
		private string aP2_UsuPerfil ;
		private string aP3_UsuContrasenia ;
		private string aP4_Modo ;
		private string[] P009T3_A79UsuNombre ;
		private string[] P009T3_A1066UsuDatos ;
		private bool[] P009T3_n1066UsuDatos ;
		private DateTime[] P009T3_A1377UsuContraF ;
		private string[] P009T3_A1068UsuContra ;
		private bool[] P009T3_n1068UsuContra ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster;
		private IGxDataStore dsDefault;
		private SdtsdtGlobal AV25sdtGlobal ;
		private SdtHashing AV24Hashing ;
	}

	/// <summary>
	/// Cursor index 0 is the insert, 1 the locked select by name and 2 the update; this order must
	/// match the indices executePrivate uses.
	/// </summary>
	public class pgrabausuario__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once on first use and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP009T2;
				 prmP009T2 = new Object[] {
				new ParDef("@UsuNombre",GXType.NChar,20,0) ,
				new ParDef("@UsuContraF",GXType.Date,8,0)
				};
				Object[] prmP009T3;
				 prmP009T3 = new Object[] {
				new ParDef("@AV16UsuNombreEnc",GXType.NChar,20,0)
				};
				Object[] prmP009T4;
				 prmP009T4 = new Object[] {
				new ParDef("@UsuDatos",GXType.NChar,72,0){Nullable=true} ,
				new ParDef("@UsuContraF",GXType.Date,8,0) ,
				new ParDef("@UsuContra",GXType.NVarChar,512,0){Nullable=true} ,
				new ParDef("@UsuNombre",GXType.NChar,20,0)
				};
				 def = new CursorDef[] {
					new CursorDef("P009T2", "INSERT INTO [Usuarios]([UsuNombre], [UsuContraF], [UsuDatos], [UsuComplet], [UsuContra], [UsuPermi], [UsuContErr]) VALUES(@UsuNombre, @UsuContraF, '', '', '', '', convert(int, 0))", GxErrorMask.GX_NOMASK, prmP009T2 )
					,new CursorDef("P009T3", "SELECT [UsuNombre], [UsuDatos], [UsuContraF], [UsuContra] FROM [Usuarios] WITH (UPDLOCK) WHERE [UsuNombre] = @AV16UsuNombreEnc ORDER BY [UsuNombre] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009T3,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P009T4", "UPDATE [Usuarios] SET [UsuDatos]=@UsuDatos, [UsuContraF]=@UsuContraF, [UsuContra]=@UsuContra  WHERE [UsuNombre] = @UsuNombre", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP009T4 )
				};
			 }
		}

		/// <summary>
		/// Only cursor 1 returns rows. Each value and null flag goes into element 0 of the arrays
		/// registered in initialize, in this order: name, data, data null flag, date, password,
		/// password null flag.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 20);
						((string[]) buf[1])[0] = rslt.getString(2, 72);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
						((string[]) buf[4])[0] = rslt.getVarchar(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						return;
			}
		}

	}

}

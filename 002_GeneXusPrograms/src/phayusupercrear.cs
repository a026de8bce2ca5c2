/*
 * Decides whether any user other than the given one has a profile whose decoded permissions hold
 * "S" at position 91, returning "S" in HayUsuario or "N" otherwise. executePrivate reads every
 * Usuarios row and skips the row whose stored name equals the name passed in. For each other row
 * it decodes UsuDatos with pencriptar mode "D" and takes the profile key from it. S111 then scans
 * all Perfiles rows for that key. The helper class defines both read-only cursors, and nothing is
 * written or committed.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class phayusupercrear : GXProcedure
	{
		public phayusupercrear( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public phayusupercrear( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( ref string aP0_UsuNombreEnc ,
							 ref string aP1_HayUsuario )
		{
			this.AV13UsuNombreEnc = aP0_UsuNombreEnc;
			this.AV9HayUsuario = aP1_HayUsuario;
			initialize();
			executePrivate();
			aP0_UsuNombreEnc=this.AV13UsuNombreEnc;
			aP1_HayUsuario=this.AV9HayUsuario;
		}

		/// <summary>
		/// Passes the class field aP1_HayUsuario and returns the result, which executePrivate sets
		/// to "N" before any other work.
		/// </summary>
		public string executeUdp( ref string aP0_UsuNombreEnc )
		{
			execute(ref aP0_UsuNombreEnc, ref aP1_HayUsuario);
			return AV9HayUsuario ;
		}

		/// <summary>
		/// Queues the check on a new instance on the thread pool and returns without waiting; the
		/// values copied back come from this instance, not from the queued one.
		/// </summary>
		public void executeSubmit( ref string aP0_UsuNombreEnc ,
								   ref string aP1_HayUsuario )
		{
			phayusupercrear objphayusupercrear;
			objphayusupercrear = new phayusupercrear();
			objphayusupercrear.AV13UsuNombreEnc = aP0_UsuNombreEnc;
			objphayusupercrear.AV9HayUsuario = aP1_HayUsuario;
			objphayusupercrear.context.SetSubmitInitialConfig(context);
			objphayusupercrear.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objphayusupercrear);
			aP0_UsuNombreEnc=this.AV13UsuNombreEnc;
			aP1_HayUsuario=this.AV9HayUsuario;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((phayusupercrear)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion",e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// Starts at "N". Only S111 sets "S", and nothing later in the run resets it.
			AV9HayUsuario = "N";
			new get_sdtglobal(context ).execute( out  AV12SdtGlobal) ;
			/* Using cursor P009S2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A79UsuNombre = P009S2_A79UsuNombre[0];
				A1066UsuDatos = P009S2_A1066UsuDatos[0];
				n1066UsuDatos = P009S2_n1066UsuDatos[0];
				// The argument is compared directly with the stored name, which is held in encoded
				// form; the matching user is left out of the check.
				if ( StringUtil.StrCmp(A79UsuNombre, AV13UsuNombreEnc) != 0 )
				{
					// Padded so the value has the 72 characters passed to pencriptar as its
					// length.
					AV14UsuPerfil = StringUtil.PadR( A1066UsuDatos, 72, " ");
					new pencriptar(context ).execute( AV14UsuPerfil, 72, "D", out  AV8error, out  AV14UsuPerfil) ;
					// Characters 53 to 72 are the profile slot: in the layout pgrabausuario packs,
					// 2 seconds digits, 30 name characters and 20 password characters come first.
					AV15PrfClave = StringUtil.Substring( AV14UsuPerfil, 53, 20);
					// S111 runs for every other user, even after HayUsuario is already "S".
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						this.cleanup();
						return;
					}
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			this.cleanup();
		}

		/// <summary>
		/// Scans every profile, padding each stored key to 20 and decoding it with mode "D" before
		/// comparing it with the key taken from the user's data. The first matching profile whose
		/// permissions hold "S" ends the scan.
		/// </summary>
		protected void S111( )
		{
			/* 'REVISARPERFIL' Routine */
			returnInSub = false;
			/* Using cursor P009S3 */
			pr_default.execute(1);
			while ( (pr_default.getStatus(1) != 101) )
			{
				A917PrfClave = P009S3_A917PrfClave[0];
				A918PrfDatos = P009S3_A918PrfDatos[0];
				AV11PrfClaveEnc = StringUtil.PadR( A917PrfClave, 20, " ");
				new pencriptar(context ).execute( AV11PrfClaveEnc, 20, "D", out  AV8error, out  AV11PrfClaveEnc) ;
				if ( StringUtil.StrCmp(AV11PrfClaveEnc, AV15PrfClave) == 0 )
				{
					// Only the first 282 characters are decoded; padding keeps short values at the
					// length passed to pencriptar.
					AV10Permisos = StringUtil.Substring( A918PrfDatos, 1, 282);
					AV10Permisos = StringUtil.PadR( AV10Permisos, 282, " ");
					new pencriptar(context ).execute( AV10Permisos, 282, "D", out  AV8error, out  AV10Permisos) ;
					// Position 91 of the decoded permissions is the flag checked; any other
					// character leaves HayUsuario unchanged.
					if ( StringUtil.StrCmp(StringUtil.Substring( AV10Permisos, 91, 1), "S") == 0 )
					{
						AV9HayUsuario = "S";
						if (true) break;
					}
				}
				pr_default.readNext(1);
			}
			// Closing the cursor lets the next call to S111, for the next user, reopen it from the
			// start.
			pr_default.close(1);
		}

		/// <summary>
		/// There is no commit here, as the cursors in this procedure only read.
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

		public override void initialize( )
		{
			AV12SdtGlobal = new SdtsdtGlobal(context);
			scmdbuf = "";
			P009S2_A79UsuNombre = new string[] {""} ;
			P009S2_A1066UsuDatos = new string[] {""} ;
			P009S2_n1066UsuDatos = new bool[] {false} ;
			A79UsuNombre = "";
			A1066UsuDatos = "";
			AV14UsuPerfil = "";
			AV8error = "";
			AV15PrfClave = "";
			P009S3_A917PrfClave = new string[] {""} ;
			P009S3_A918PrfDatos = new string[] {""} ;
			A917PrfClave = "";
			A918PrfDatos = "";
			AV11PrfClaveEnc = "";
			AV10Permisos = "";
			pr_default = new DataStoreProvider(context, new phayusupercrear__default(),
				new Object[][] {
					new Object[] {
					P009S2_A79UsuNombre, P009S2_A1066UsuDatos, P009S2_n1066UsuDatos
					}
					,
					new Object[] {
					P009S3_A917PrfClave, P009S3_A918PrfDatos
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV13UsuNombreEnc ;
		private string AV9HayUsuario ;
		private string scmdbuf ;
		private string A79UsuNombre ;
		private string A1066UsuDatos ;
		private string AV14UsuPerfil ;
		private string AV8error ;
		private string AV15PrfClave ;
		private string A917PrfClave ;
		private string AV11PrfClaveEnc ;
		private string AV10Permisos ;
		private bool n1066UsuDatos ;
		private bool returnInSub ;
		private string A918PrfDatos ;
		private IDataStoreProvider pr_default ;
		private string aP0_UsuNombreEnc ;
		private string aP1_HayUsuario ;
		private string[] P009S2_A79UsuNombre ;
		private string[] P009S2_A1066UsuDatos ;
		private bool[] P009S2_n1066UsuDatos ;
		private string[] P009S3_A917PrfClave ;
		private string[] P009S3_A918PrfDatos ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster;
		private IGxDataStore dsDefault;
		private SdtsdtGlobal AV12SdtGlobal ;
	}

	public class phayusupercrear__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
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
				Object[] prmP009S2;
				 prmP009S2 = new Object[] {
				};
				Object[] prmP009S3;
				 prmP009S3 = new Object[] {
				};
				// Both selects read whole tables with NOLOCK, ordered by key, and take no
				// parameters.
				def= new CursorDef[] {
					new CursorDef("P009S2", "SELECT [UsuNombre], [UsuDatos] FROM [Usuarios] WITH (NOLOCK) ORDER BY [UsuNombre] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009S2,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P009S3", "SELECT [PrfClave], [PrfDatos] FROM [Perfiles] WITH (NOLOCK) ORDER BY [PrfClave] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009S3,100, GxCacheFrequency.OFF ,true,false )
				};
			 }
		}

		/// <summary>
		/// Cursor 0 fills the name, the data and its null flag; cursor 1 fills the profile key and
		/// its data, read as a long varchar. Each value goes into element 0 of the arrays
		/// registered in initialize.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 20);
						((string[]) buf[1])[0] = rslt.getString(2, 72);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						return;
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 20);
						((string[]) buf[1])[0] = rslt.getLongVarchar(2);
						return;
			}
		}

	}

}

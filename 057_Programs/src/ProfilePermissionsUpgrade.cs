/*
 * Scans every row of cursor P009A2 and decrypts each 20-character profile key, comparing the
 * trimmed result with "SUPERVISOR". For a matching row it decrypts the 282-character data block
 * and reads the description out of it. SaveProfilePermissions then builds a new permission string,
 * saves the profile through pgrabaperfil and writes the string into the global SDT. That SDT is
 * read once with get_sdtglobal before the scan and written back through set_sdtglobal. After the
 * scan, auditoria and ppargns record version 4.0. initialize must run before executePrivate,
 * because it creates pr_default and the buffer arrays the cursor fills.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;

public class ProfilePermissionsUpgrade : GXProcedure
{
	public ProfilePermissionsUpgrade( )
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
	/// Shares the caller's context with IsMain false, so cleanup does not close the caller's
	/// connections.
	/// </summary>
	public ProfilePermissionsUpgrade( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
		dsMaster = context.GetDataStore("Master");
		dsDefault = context.GetDataStore("Default");
	}

	public void execute( )
	{
		initialize();
		executePrivate();
	}

	public void executeSubmit( )
	{
		ProfilePermissionsUpgrade objProfilePermissionsUpgrade;
		objProfilePermissionsUpgrade = new ProfilePermissionsUpgrade();
		objProfilePermissionsUpgrade.context.SetSubmitInitialConfig(context);
		objProfilePermissionsUpgrade.initialize();
		// The queued work runs on the new instance, which has its own initialized cursor and
		// buffers.
		System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objProfilePermissionsUpgrade);
	}

	private void executePrivateCatch( Object stateInfo )
	{
		try
		{
			((ProfilePermissionsUpgrade)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("PlanCapacitacion", e);
			throw ;
		}
	}

	void executePrivate( )
	{
		// The SDT is loaded once; every matching row overwrites its Permisos, so the last match
		// wins.
		new get_sdtglobal(context ).execute( out  AV19sdtGlobal) ;
		AV20UsuNombre = "SUPERVISOR";
		/* Using cursor P009A2 */
		pr_default.execute(0);
		while ( (pr_default.getStatus(0) != 101) )
		{
			// The cursor writes the current row into index 0 of the P009A2_ arrays, and readNext
			// refills them.
			A917PrfClave = P009A2_A917PrfClave[0];
			A918PrfDatos = P009A2_A918PrfDatos[0];
			A919PrfCorrela = P009A2_A919PrfCorrela[0];
			// The key is padded to the 20 characters given to pencriptar, then trimmed, so the
			// 10-character "SUPERVISOR" matches despite trailing padding.
			AV18PrfClave = StringUtil.PadR( A917PrfClave, 20, " ");
			new pencriptar(context ).execute(  AV18PrfClave,  20,  "D", out  AV13error, out  AV18PrfClave) ;
			AV18PrfClave = StringUtil.Trim( AV18PrfClave);
			if ( StringUtil.StrCmp(AV18PrfClave, AV20UsuNombre) == 0 )
			{
				AV11PrfDatos = StringUtil.PadR( A918PrfDatos, 282, " ");
				new pencriptar(context ).execute(  AV11PrfDatos,  282,  "D", out  AV13error, out  AV11PrfDatos) ;
				// The description is 60 characters starting at 23, ending at 82; the permissions
				// start right after it at 83.
				AV12PrfDesc = StringUtil.Trim( StringUtil.Substring( AV11PrfDatos, 23, 60));
				AV17PrfCorrelativo = A919PrfCorrela;
				/* Execute user subroutine: SaveProfilePermissions */
				SaveProfilePermissions ();
				if (returnInSub) 
				{
					pr_default.close(0);
					this.cleanup();
					if (true) return;
				}
			}
			// The scan continues after a match, so every row whose key decrypts to SUPERVISOR is
			// processed.
			pr_default.readNext(0);
		}
		pr_default.close(0);
		GXt_int1 = 12;
		GXt_char2 = "Conversión de Humano a versión 4";
		new auditoria(context).execute( ref  GXt_int1, ref  GXt_char2) ;
		AV9version = (decimal)(4.0);
		GXt_char2 = "VARIOS";
		GXt_char3 = "VERHU";
		GXt_int1 = 0;
		new ppargns(context ).execute( ref  GXt_char2, ref  GXt_char3, ref  GXt_int1, ref  AV9version) ;
		this.cleanup();
	}

	protected void SaveProfilePermissions( )
	{
		/* 'PERMISOS' Routine */
		returnInSub = false;
		// This takes the tail from 83 to the end of the 282-character block, keeps its first 110
		// characters and appends eight flag letters, giving at most 118 characters.
		AV15Permisos = StringUtil.Substring( AV11PrfDatos, 83, 200);
		AV15Permisos = StringUtil.Substring( AV15Permisos, 1, 110);
		AV15Permisos += "S" + "M" + "M" + "M" + "S" + "M" + "M" + "M";
		// The correlative read from the row is replaced by the one pgrabaperfil returns.
		new pgrabaperfil(context ).execute(  AV18PrfClave,  AV12PrfDesc,  AV15Permisos, out  AV17PrfCorrelativo) ;
		AV19sdtGlobal.gxTpr_Permisos = AV15Permisos;
		new set_sdtglobal(context ).execute( ref  AV19sdtGlobal) ;
	}

	public override void cleanup( )
	{
		CloseOpenCursors();
		// Connections are closed only when this instance owns its context.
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
		AV19sdtGlobal = new SdtsdtGlobal(context);
		AV20UsuNombre = "";
		scmdbuf = "";
		P009A2_A917PrfClave = new string[] {""} ;
		P009A2_A918PrfDatos = new string[] {""} ;
		P009A2_A919PrfCorrela = new short[1] ;
		A917PrfClave = "";
		A918PrfDatos = "";
		AV18PrfClave = "";
		AV13error = "";
		AV11PrfDatos = "";
		AV12PrfDesc = "";
		GXt_char2 = "";
		GXt_char3 = "";
		AV15Permisos = "";
		// Cursor 0 of cv004__default is bound to the three one-element arrays in column order:
		// key, data, correlative.
		pr_default = new DataStoreProvider(context, new GeneXus.Programs.cv004__default(),
			new Object[][ ]
			{
				new Object[] {
				P009A2_A917PrfClave, P009A2_A918PrfDatos, P009A2_A919PrfCorrela
				}
			}
		);
		context.Gx_err = 0;
	}

	private short A919PrfCorrela ;
	private short AV17PrfCorrelativo ;
	private short GXt_int1 ;
	private decimal AV9version ;
	private string AV20UsuNombre ;
	private string scmdbuf ;
	private string A917PrfClave ;
	private string AV18PrfClave ;
	private string AV13error ;
	private string AV12PrfDesc ;
	private string GXt_char2 ;
	private string GXt_char3 ;
	private string AV15Permisos ;
	private bool returnInSub ;
	private string A918PrfDatos ;
	private string AV11PrfDatos ;
	private IGxDataStore dsTELLAVIO_MASTER ;
	private IGxDataStore dsMaster ;
	private IGxDataStore dsDefault ;
	private IDataStoreProvider pr_default ;
	private string[] P009A2_A917PrfClave ;
	private string[] P009A2_A918PrfDatos ;
	private short[] P009A2_A919PrfCorrela ;
	private SdtsdtGlobal AV19sdtGlobal ;
}

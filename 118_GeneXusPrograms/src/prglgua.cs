/*
 * Reads or writes one row of table U in the TELLAVIO_MASTER store, whose key is built by
 * pmanuclave from the application id and a number. On "L" it looks the row up and unpacks its data
 * through pmanuaudata into the ref fields, and when no row exists it calls pmanuaudata with "I"
 * instead. On "G" it packs the fields with version 1, updates the row, and inserts it when the
 * update touched none. The class prglgua__tellavio_master holds the three statements (select,
 * update, insert) and reads the select's two columns. Every run ends in cleanup, which commits and
 * exits.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs
{
	/// <summary>
	/// Reads ("L") or saves ("G") one seat of the application licence: its counter, whether it is
	/// active, the start and last activity, and the user, computer and company holding it. The
	/// seat is one row of table U keyed by the encoded "UA" key of the application id and the seat
	/// number; its data is packed by pmanuaudata.
	/// </summary>
	public class prglgua : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// This is the standalone entry: it builds its own context, so IsMain is true and cleanup
		/// closes the connections.
		/// </summary>
		public prglgua( )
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
		/// Runs inside the caller's context. Since IsMain is false, cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public prglgua( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
		}

		/// <summary>
		/// The ref values go in as inputs and come back after the run. On "L" they are overwritten
		/// with the row's data; on "G" they return as given.
		/// </summary>
		public void execute( string aP0_accion ,
							 string aP1_AplId ,
							 short aP2_Numero ,
							 ref short aP3_Diferenciador ,
							 ref short aP4_Activo ,
							 ref DateTime aP5_FecIniAct ,
							 ref DateTime aP6_FecUltAct ,
							 ref string aP7_Usuario ,
							 ref string aP8_Pc ,
							 ref string aP9_Empresa )
		{
			this.AV8accion = aP0_accion;
			this.AV9AplId = aP1_AplId;
			this.AV10Numero = aP2_Numero;
			this.AV11Diferenciador = aP3_Diferenciador;
			this.AV12Activo = aP4_Activo;
			this.AV13FecIniAct = aP5_FecIniAct;
			this.AV14FecUltAct = aP6_FecUltAct;
			this.AV15Usuario = aP7_Usuario;
			this.AV16Pc = aP8_Pc;
			this.AV17Empresa = aP9_Empresa;
			initialize();
			executePrivate();
			aP3_Diferenciador=this.AV11Diferenciador;
			aP4_Activo=this.AV12Activo;
			aP5_FecIniAct=this.AV13FecIniAct;
			aP6_FecUltAct=this.AV14FecUltAct;
			aP7_Usuario=this.AV15Usuario;
			aP8_Pc=this.AV16Pc;
			aP9_Empresa=this.AV17Empresa;
		}

		/// <summary>
		/// Queues the run on a thread-pool thread with a separate instance and returns without
		/// waiting for it to finish.
		/// </summary>
		public void executeSubmit( string aP0_accion ,
								   string aP1_AplId ,
								   short aP2_Numero ,
								   ref short aP3_Diferenciador ,
								   ref short aP4_Activo ,
								   ref DateTime aP5_FecIniAct ,
								   ref DateTime aP6_FecUltAct ,
								   ref string aP7_Usuario ,
								   ref string aP8_Pc ,
								   ref string aP9_Empresa )
		{
			prglgua objprglgua;
			objprglgua = new prglgua();
			objprglgua.AV8accion = aP0_accion;
			objprglgua.AV9AplId = aP1_AplId;
			objprglgua.AV10Numero = aP2_Numero;
			objprglgua.AV11Diferenciador = aP3_Diferenciador;
			objprglgua.AV12Activo = aP4_Activo;
			objprglgua.AV13FecIniAct = aP5_FecIniAct;
			objprglgua.AV14FecUltAct = aP6_FecUltAct;
			objprglgua.AV15Usuario = aP7_Usuario;
			objprglgua.AV16Pc = aP8_Pc;
			objprglgua.AV17Empresa = aP9_Empresa;
			objprglgua.context.SetSubmitInitialConfig(context);
			objprglgua.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objprglgua);
			aP3_Diferenciador=this.AV11Diferenciador;
			aP4_Activo=this.AV12Activo;
			aP5_FecIniAct=this.AV13FecIniAct;
			aP6_FecUltAct=this.AV14FecUltAct;
			aP7_Usuario=this.AV15Usuario;
			aP8_Pc=this.AV16Pc;
			aP9_Empresa=this.AV17Empresa;
		}

		/// <summary>
		/// Logs the exception and rethrows it, so a failure on the pool thread is recorded and not
		/// swallowed.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((prglgua)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The GXt_char temporaries exist because pmanuclave takes every argument by ref. With
			// action "A" it writes the key into GXt_char1, which is then copied into AV18UClave.
			GXt_char1 = AV18UClave;
			GXt_char2 = "UA";
			new GeneXus.Programs.pmanuclave(context ).execute(  "A",  ref  GXt_char2,  ref  AV9AplId,  ref  AV10Numero,  ref  GXt_char1) ;
			AV18UClave = GXt_char1;
			// Any action other than "L" or "G" touches no row and goes straight to cleanup.
			if ( StringUtil.StrCmp(AV8accion, "L") == 0 )
			{
				AV21GXLvl8 = 0;
				/* Using cursor P003Y2 */
				pr_tellavio_master.execute(0, new Object[] {AV18UClave});
				// The loop ends at status 101, and the break after the first row means at most one
				// row is unpacked.
				while ( (pr_tellavio_master.getStatus(0) != 101) )
				{
					A1110UClave = P003Y2_A1110UClave[0];
					A1111UData = P003Y2_A1111UData[0];
					AV21GXLvl8 = 1;
					AV19UData = A1111UData;
					new GeneXus.Programs.pmanuaudata(context ).execute(  "D",  ref  AV20version,  ref  AV11Diferenciador,  ref  AV12Activo,  ref  AV13FecIniAct,  ref  AV14FecUltAct,  ref  AV15Usuario,  ref  AV16Pc,  ref  AV17Empresa,  ref  AV19UData) ;
					break;
				}
				pr_tellavio_master.close(0);
				// AV21GXLvl8 stays 0 only when the key matched no row.
				if ( AV21GXLvl8 == 0 )
				{
					new GeneXus.Programs.pmanuaudata(context ).execute(  "I",  ref  AV20version,  ref  AV11Diferenciador,  ref  AV12Activo,  ref  AV13FecIniAct,  ref  AV14FecUltAct,  ref  AV15Usuario,  ref  AV16Pc,  ref  AV17Empresa,  ref  AV19UData) ;
				}
			}
			else if ( StringUtil.StrCmp(AV8accion, "G") == 0 )
			{
				// The version is set before packing, so "A" writes version 1 into AV19UData
				// together with the fields.
				AV20version = 1;
				new GeneXus.Programs.pmanuaudata(context ).execute(  "A",  ref  AV20version,  ref  AV11Diferenciador,  ref  AV12Activo,  ref  AV13FecIniAct,  ref  AV14FecUltAct,  ref  AV15Usuario,  ref  AV16Pc,  ref  AV17Empresa,  ref  AV19UData) ;
				AV22GXLvl24 = 0;
				/* Using cursor P003Y3 */
				pr_tellavio_master.execute(1, new Object[] {AV19UData, AV18UClave});
				// A status other than 101 after the update means a row with this key existed, so
				// it is not inserted again.
				if ( (pr_tellavio_master.getStatus(1) != 101) )
				{
					AV22GXLvl24 = 1;
				}
				pr_tellavio_master.close(1);
				// Marks table U as changed for the data store's smart cache after each write.
				dsTELLAVIO_MASTER.SmartCacheProvider.SetUpdated("U") ;
				if ( AV22GXLvl24 == 0 )
				{
					A1110UClave = AV18UClave;
					A1111UData = AV19UData;
					/* Using cursor P003Y4 */
					pr_tellavio_master.execute(2, new Object[] {A1110UClave, A1111UData});
					pr_tellavio_master.close(2);
					dsTELLAVIO_MASTER.SmartCacheProvider.SetUpdated("U") ;
					// Status 1 from the insert sets Gx_err to 1 with the GXM_noupdate message; any
					// other status clears both.
					if ( (pr_tellavio_master.getStatus(2) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			this.context.CommitDataStores( "prglgua",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// The one-element arrays are the output buffers of cursor 0: the provider copies the
		/// UClave and UData columns into them, and executePrivate reads element 0. Cursors 1 and 2
		/// return nothing, so their buffer lists are empty.
		/// </summary>
		public override void initialize( )
		{
			AV18UClave = "";
			GXt_char1 = "";
			GXt_char2 = "";
			P003Y2_A1110UClave = new string[] {""} ;
			P003Y2_A1111UData = new string[] {""} ;
			A1110UClave = "";
			A1111UData = "";
			AV19UData = "";
			Gx_emsg = "";
			this.pr_tellavio_master = new DataStoreProvider(context, new GeneXus.Programs.prglgua__tellavio_master(),
				new Object[][] {
						new Object[] {
						P003Y2_A1110UClave, P003Y2_A1111UData
						}
						, new Object[] {
						}
						, new Object[] {
						}
					}
				);
			context.Gx_err = 0;
		}

		private short AV10Numero ;
		private short AV11Diferenciador ;
		private short AV12Activo ;
		private short AV20version ;
		private short AV21GXLvl8 ;
		private short AV22GXLvl24 ;
		private string AV8accion ;
		private string AV9AplId ;
		private string AV15Usuario ;
		private string AV16Pc ;
		private string AV17Empresa ;
		private string AV18UClave ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private string A1110UClave ;
		private string A1111UData ;
		private string AV19UData ;
		private string Gx_emsg ;
		private DateTime AV13FecIniAct ;
		private DateTime AV14FecUltAct ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_tellavio_master ;
		private string[] P003Y2_A1110UClave ;
		private string[] P003Y2_A1111UData ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>
	/// Holds the statements that prglgua runs by index: 0 selects by key, 1 updates UData by key,
	/// and 2 inserts a key and its data.
	/// </summary>
	public class prglgua__tellavio_master : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			 };
		}

		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP003Y2;
				 // The key is bound as a 50-character NChar and the data as a 500-character NChar,
				 // the same widths getResults reads back.
				 prmP003Y2 = new Object[] {
				new ParDef("@AV18UClave",GXType.NChar,50,0)
				};
				Object[] prmP003Y3;
				 prmP003Y3 = new Object[] {
				new ParDef("@UData",GXType.NChar,500,0) ,
				new ParDef("@AV18UClave",GXType.NChar,50,0)
				};
				Object[] prmP003Y4;
				 prmP003Y4 = new Object[] {
				new ParDef("@UClave",GXType.NChar,50,0) ,
				new ParDef("@UData",GXType.NChar,500,0)
				};
				 def = new CursorDef[] {
					 new CursorDef("P003Y2", "SELECT [UClave], [UData] FROM [TELLAVIO_MASTER]..[U] WITH (NOLOCK) WHERE [UClave] = @AV18UClave ORDER BY [UClave] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003Y2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P003Y3", "UPDATE [TELLAVIO_MASTER]..[U] SET [UData]=@UData  WHERE [UClave] = @AV18UClave", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003Y3)
					,new CursorDef("P003Y4", "INSERT INTO [TELLAVIO_MASTER]..[U]([UClave], [UData]) VALUES(@UClave, @UData)", GxErrorMask.GX_NOMASK,prmP003Y4)
				 };
			}
		}

		/// <summary>
		/// Only cursor 0 returns rows. Its two columns are read as fixed-width strings of 50 and
		/// 500 characters into the buffers that initialize bound.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 50);
					((string[]) buf[1])[0] = rslt.getString(2, 500);
					return;
			}
		}

		/// <summary>
		/// The name must match the store that prglgua opened as dsTELLAVIO_MASTER, because the
		/// statements name that store's table directly.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "TELLAVIO_MASTER";
		}

		void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, object[] parms)
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}

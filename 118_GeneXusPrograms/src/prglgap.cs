/*
 * Reads and writes one record in the TELLAVIO_MASTER store. The record is keyed by an encoded key
 * built from the prefix AP and the application id, and its data field carries the user counts, the
 * inactivity time, the cut-off date, the extras and the modules. Action L reads the record for the
 * given id. Action S scans for the first record whose decrypted key starts with AP and adopts its
 * id. Action G has pmanapudata produce the data from the current values and stores it. Any other
 * action only runs cleanup. Every ref parameter carries a value in and back out.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
using System.Data.SqlTypes;
using System.Threading;
using System.Web.UI.WebControls;
namespace GeneXus.Programs
{
	public class prglgap : GeneXus.Procedure.GXProcedure
	{
		public prglgap( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public prglgap( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
		}

		public void execute( string aP0_accion ,
							 ref string aP1_AplId ,
							 ref short aP2_CantUsuAct ,
							 ref short aP3_CantUsuAdi ,
							 ref short aP4_TiempoMinInact ,
							 ref DateTime aP5_FechaTope ,
							 ref string aP6_Adicionales ,
							 ref string aP7_Modulos )
		{
			this.AV8accion = aP0_accion;
			this.AV9AplId = aP1_AplId;
			this.AV10CantUsuAct = aP2_CantUsuAct;
			this.AV11CantUsuAdi = aP3_CantUsuAdi;
			this.AV12TiempoMinInact = aP4_TiempoMinInact;
			this.AV16FechaTope = aP5_FechaTope;
			this.AV19Adicionales = aP6_Adicionales;
			this.AV18Modulos = aP7_Modulos;
			initialize();
			executePrivate();
			aP1_AplId=this.AV9AplId;
			aP2_CantUsuAct=this.AV10CantUsuAct;
			aP3_CantUsuAdi=this.AV11CantUsuAdi;
			aP4_TiempoMinInact=this.AV12TiempoMinInact;
			aP5_FechaTope=this.AV16FechaTope;
			aP6_Adicionales=this.AV19Adicionales;
			aP7_Modulos=this.AV18Modulos;
		}

		public string executeUdp( string aP0_accion ,
								  ref string aP1_AplId ,
								  ref short aP2_CantUsuAct ,
								  ref short aP3_CantUsuAdi ,
								  ref short aP4_TiempoMinInact ,
								  ref DateTime aP5_FechaTope ,
								  ref string aP6_Adicionales )
		{
			// aP7_Modulos here is the instance field, so the modules go in as its current value
			// and come back as the return value.
			execute(aP0_accion, ref aP1_AplId, ref aP2_CantUsuAct, ref aP3_CantUsuAdi, ref aP4_TiempoMinInact, ref aP5_FechaTope, ref aP6_Adicionales, ref aP7_Modulos);
			return AV18Modulos ;
		}

		public void executeSubmit( string aP0_accion ,
								   ref string aP1_AplId ,
								   ref short aP2_CantUsuAct ,
								   ref short aP3_CantUsuAdi ,
								   ref short aP4_TiempoMinInact ,
								   ref DateTime aP5_FechaTope ,
								   ref string aP6_Adicionales ,
								   ref string aP7_Modulos )
		{
			prglgap objprglgap;
			objprglgap = new prglgap();
			objprglgap.AV8accion = aP0_accion;
			objprglgap.AV9AplId = aP1_AplId;
			objprglgap.AV10CantUsuAct = aP2_CantUsuAct;
			objprglgap.AV11CantUsuAdi = aP3_CantUsuAdi;
			objprglgap.AV12TiempoMinInact = aP4_TiempoMinInact;
			objprglgap.AV16FechaTope = aP5_FechaTope;
			objprglgap.AV19Adicionales = aP6_Adicionales;
			objprglgap.AV18Modulos = aP7_Modulos;
			objprglgap.context.SetSubmitInitialConfig(context);
			objprglgap.initialize();
			// The outputs below are copied from this instance, so they repeat the inputs rather
			// than the queued worker's results.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objprglgap);
			aP1_AplId=this.AV9AplId;
			aP2_CantUsuAct=this.AV10CantUsuAct;
			aP3_CantUsuAdi=this.AV11CantUsuAdi;
			aP4_TiempoMinInact=this.AV12TiempoMinInact;
			aP5_FechaTope=this.AV16FechaTope;
			aP6_Adicionales=this.AV19Adicionales;
			aP7_Modulos=this.AV18Modulos;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((prglgap)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// A blank id gives an empty key. Otherwise pmanuclave, in mode A, turns the prefix AP
			// and the id into the stored key form, with 0 passed for its numeric argument.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AplId)) )
			{
				GXt_char2 = AV13UClave;
				GXt_char1 = "AP";
				GXt_int3 = 0;
				new GeneXus.Programs.pmanuclave(context ).execute(  "A",  ref  GXt_char1,  ref  AV9AplId,  ref  GXt_int3,  ref  GXt_char2) ;
				AV13UClave = GXt_char2;
			}
			else
			{
				AV13UClave = "";
			}
			if ( StringUtil.StrCmp(AV8accion, "L") == 0 )
			{
				AV22GXLvl10 = 0;
				// Cursor 0 looks up the key. The break means at most one row is read, and the flag
				// records whether one was.
				pr_tellavio_master.execute(0, new Object[] {AV13UClave});
				while ( (pr_tellavio_master.getStatus(0) != 101) )
				{
					A1110UClave = P003X2_A1110UClave[0];
					A1111UData = P003X2_A1111UData[0];
					AV22GXLvl10 = 1;
					AV15UData = A1111UData;
					new GeneXus.Programs.pmanapudata(context ).execute(  "D",  ref  AV14version,  ref  AV10CantUsuAct,  ref  AV11CantUsuAdi,  ref  AV12TiempoMinInact,  ref  AV16FechaTope,  ref  AV19Adicionales,  ref  AV18Modulos,  ref  AV15UData) ;
					break;
				}
				pr_tellavio_master.close(0);
				if ( AV22GXLvl10 == 0 )
				{
					new GeneXus.Programs.pmanapudata(context ).execute(  "I",  ref  AV14version,  ref  AV10CantUsuAct,  ref  AV11CantUsuAdi,  ref  AV12TiempoMinInact,  ref  AV16FechaTope,  ref  AV19Adicionales,  ref  AV18Modulos,  ref  AV15UData) ;
				}
			}
			else if ( StringUtil.StrCmp(AV8accion, "S") == 0 )
			{
				AV9AplId = "***";
				new GeneXus.Programs.pmanapudata(context ).execute(  "I",  ref  AV14version,  ref  AV10CantUsuAct,  ref  AV11CantUsuAdi,  ref  AV12TiempoMinInact,  ref  AV16FechaTope,  ref  AV19Adicionales,  ref  AV18Modulos,  ref  AV15UData) ;
				// Each row's key is decrypted with pdecryp64 and checked for the AP prefix.
				// readNext advances only on a miss, so the loop ends at the first hit or when
				// status 101 signals no more rows.
				pr_tellavio_master.execute(1, new Object[] {AV13UClave});
				while ( (pr_tellavio_master.getStatus(1) != 101) )
				{
					A1110UClave = P003X3_A1110UClave[0];
					A1111UData = P003X3_A1111UData[0];
					GXt_char2 = AV13UClave;
					new GeneXus.Programs.pdecryp64(context ).execute( A1110UClave, out  GXt_char2) ;
					AV13UClave = GXt_char2;
					if ( StringUtil.StrCmp(StringUtil.Substring( AV13UClave, 1, 2), "AP") == 0 )
					{
						// Example: a decrypted key of AP followed by VENTAS and four spaces gives
						// characters 3 to 12, which trim to VENTAS.
						AV9AplId = StringUtil.Trim( StringUtil.Substring( AV13UClave, 3, 10));
						AV15UData = A1111UData;
						new GeneXus.Programs.pmanapudata(context ).execute(  "D",  ref  AV14version,  ref  AV10CantUsuAct,  ref  AV11CantUsuAdi,  ref  AV12TiempoMinInact,  ref  AV16FechaTope,  ref  AV19Adicionales,  ref  AV18Modulos,  ref  AV15UData) ;
						break;
					}
					pr_tellavio_master.readNext(1);
				}
				pr_tellavio_master.close(1);
			}
			else if ( StringUtil.StrCmp(AV8accion, "G") == 0 )
			{
				// version is forced to 1 before mode A of pmanapudata fills AV15UData, which is
				// what gets written below.
				AV14version = 1;
				new GeneXus.Programs.pmanapudata(context ).execute(  "A",  ref  AV14version,  ref  AV10CantUsuAct,  ref  AV11CantUsuAdi,  ref  AV12TiempoMinInact,  ref  AV16FechaTope,  ref  AV19Adicionales,  ref  AV18Modulos,  ref  AV15UData) ;
				AV24GXLvl49 = 0;
				// Cursor 2 takes the new data and the key. A status other than 101 sets the flag,
				// and the insert below is skipped.
				pr_tellavio_master.execute(2, new Object[] {AV15UData, AV13UClave});
				if ( (pr_tellavio_master.getStatus(2) != 101) )
				{
					AV24GXLvl49 = 1;
				}
				pr_tellavio_master.close(2);
				// Tells the store's smart cache that table U has changed.
				dsTELLAVIO_MASTER.SmartCacheProvider.SetUpdated("U") ;
				if ( AV24GXLvl49 == 0 )
				{
					A1110UClave = AV13UClave;
					A1111UData = AV15UData;
					pr_tellavio_master.execute(3, new Object[] {A1110UClave, A1111UData});
					pr_tellavio_master.close(3);
					dsTELLAVIO_MASTER.SmartCacheProvider.SetUpdated("U") ;
					// The insert's status is read after closing. A status of 1 sets Gx_err to 1
					// with the GXM_noupdate message; any other status clears the error.
					if ( (pr_tellavio_master.getStatus(3) == 1) )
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
			// The data stores are committed under this procedure's name before connections close,
			// so writes from action G are kept.
			this.context.CommitDataStores( "prglgap",pr_default);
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

		public override void initialize( )
		{
			AV13UClave = "";
			GXt_char1 = "";
			scmdbuf = "";
			P003X2_A1110UClave = new string[] {""} ;
			P003X2_A1111UData = new string[] {""} ;
			A1110UClave = "";
			A1111UData = "";
			AV15UData = "";
			P003X3_A1110UClave = new string[] {""} ;
			P003X3_A1111UData = new string[] {""} ;
			GXt_char2 = "";
			Gx_emsg = "";
			// Cursor 0 fills the P003X2 buffers and cursor 1 fills the P003X3 buffers, each with a
			// key and data; cursors 2 and 3 return no columns.
			this.pr_tellavio_master = new DataStoreProvider(context, new GeneXus.Programs.prglgap__tellavio_master(),
				new Object[][] {
						new Object[] {
						P003X2_A1110UClave, P003X2_A1111UData
						}
						, new Object[] {
						P003X3_A1110UClave, P003X3_A1111UData
						}
						, new Object[] {
						}
						, new Object[] {
						}
					}
				);
			context.Gx_err = 0;
		}

		private short AV10CantUsuAct ;
		private short AV11CantUsuAdi ;
		private short AV12TiempoMinInact ;
		private short GXt_int3 ;
		/// <summary>
		/// Set to 1 when action L finds a record.
		/// </summary>
		private short AV22GXLvl10 ;
		private short AV14version ;
		/// <summary>
		/// Set to 1 when cursor 2 in action G reports a row, which skips the insert.
		/// </summary>
		private short AV24GXLvl49 ;
		private int GX_INS97 ;
		private string AV8accion ;
		private string AV9AplId ;
		private string AV19Adicionales ;
		private string AV18Modulos ;
		private string AV13UClave ;
		private string GXt_char1 ;
		private string scmdbuf ;
		private string A1110UClave ;
		private string A1111UData ;
		private string AV15UData ;
		private string GXt_char2 ;
		private string Gx_emsg ;
		private DateTime AV16FechaTope ;
		private string aP1_AplId ;
		private short aP2_CantUsuAct ;
		private short aP3_CantUsuAdi ;
		private short aP4_TiempoMinInact ;
		private DateTime aP5_FechaTope ;
		private string aP6_Adicionales ;
		private string aP7_Modulos ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_tellavio_master ;
		private string[] P003X2_A1110UClave ;
		private string[] P003X2_A1111UData ;
		private string[] P003X3_A1110UClave ;
		private string[] P003X3_A1111UData ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
	}

}

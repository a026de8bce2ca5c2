/*
 * Computes a value for the EvResult row matched by AV12EvId, AV14EvOFunId, AV13EvOCarId and
 * AV15EvRFunId, and returns it either as is or converted by convpuntabsrel. executePrivate first
 * calls leediccionario and obtcocafecvig, which yield dictionary values and the date
 * AV8CoCaFecVig. It then opens cursor P00DN2 and passes the first matching row's EVODcArId and
 * EVODcDepId to calpuntajemaxmineval, which fills the maximum, the minimum and the value. The
 * helper class leecalifcompetaux__default holds the SQL and copies each result column into the
 * one-element arrays that initialize registers with the data-store provider.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Web;
using GeneXus.Xml;
namespace GeneXus.Programs {
	public class leecalifcompetaux : GXProcedure
	{
		public leecalifcompetaux( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public leecalifcompetaux( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( int aP0_CoCId ,
							 int aP1_EvId ,
							 int aP2_EvOFunId ,
							 short aP3_EvOCarId ,
							 DateTime aP4_EvFecIni ,
							 int aP5_CoCId ,
							 string aP6_valorTipo ,
							 int aP7_EvRFunId ,
							 out decimal aP8_valor )
		{
			this.AV9CoCId = aP0_CoCId;
			this.AV12EvId = aP1_EvId;
			this.AV14EvOFunId = aP2_EvOFunId;
			this.AV13EvOCarId = aP3_EvOCarId;
			this.AV11EvFecIni = aP4_EvFecIni;
			// This second assignment overwrites the one from aP0_CoCId, so aP5_CoCId is the value
			// that leediccionario and calpuntajemaxmineval receive.
			this.AV9CoCId = aP5_CoCId;
			this.AV23valorTipo = aP6_valorTipo;
			this.AV15EvRFunId = aP7_EvRFunId;
			// Starting at 0 means that when no EvResult row matches and valorTipo is A, the
			// procedure returns 0.
			this.AV22valor = 0 ;
			initialize();
			executePrivate();
			aP8_valor=this.AV22valor;
		}

		public decimal executeUdp( int aP0_CoCId ,
								   int aP1_EvId ,
								   int aP2_EvOFunId ,
								   short aP3_EvOCarId ,
								   DateTime aP4_EvFecIni ,
								   int aP5_CoCId ,
								   string aP6_valorTipo ,
								   int aP7_EvRFunId )
		{
			// The aP8_valor field only receives the out argument here. The return value is read
			// from AV22valor, which holds the same number.
			execute(aP0_CoCId, aP1_EvId, aP2_EvOFunId, aP3_EvOCarId, aP4_EvFecIni, aP5_CoCId, aP6_valorTipo, aP7_EvRFunId, out aP8_valor);
			return AV22valor ;
		}

		public void executeSubmit( int aP0_CoCId ,
								   int aP1_EvId ,
								   int aP2_EvOFunId ,
								   short aP3_EvOCarId ,
								   DateTime aP4_EvFecIni ,
								   int aP5_CoCId ,
								   string aP6_valorTipo ,
								   int aP7_EvRFunId ,
								   out decimal aP8_valor )
		{
			leecalifcompetaux objleecalifcompetaux;
			objleecalifcompetaux = new leecalifcompetaux();
			objleecalifcompetaux.AV9CoCId = aP0_CoCId;
			objleecalifcompetaux.AV12EvId = aP1_EvId;
			objleecalifcompetaux.AV14EvOFunId = aP2_EvOFunId;
			objleecalifcompetaux.AV13EvOCarId = aP3_EvOCarId;
			objleecalifcompetaux.AV11EvFecIni = aP4_EvFecIni;
			objleecalifcompetaux.AV9CoCId = aP5_CoCId;
			objleecalifcompetaux.AV23valorTipo = aP6_valorTipo;
			objleecalifcompetaux.AV15EvRFunId = aP7_EvRFunId;
			objleecalifcompetaux.AV22valor = 0 ;
			objleecalifcompetaux.context.SetSubmitInitialConfig(context);
			objleecalifcompetaux.initialize();
			// The queued object is a separate instance, so the aP8_valor copied on the next line
			// is this instance's AV22valor and not the background result.
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objleecalifcompetaux);
			aP8_valor=this.AV22valor;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((leecalifcompetaux)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			GXt_char3 = "";
			GXt_char4 = "";
			GXt_int2 = 0;
			// Looks up the dictionary entry for AV9CoCId. The three GXt_ temporaries take outputs
			// that are not read later; GXt_int2 is overwritten before its next use.
			new leediccionario(context ).execute(  AV9CoCId, out  GXt_char3, out  GXt_char4, out  GXt_int2, out  AV20CoEId, out  AV10ConEId, out  AV16boolean) ;
			GXt_date5 = AV8CoCaFecVig;
			// The date comes back through GXt_date5 and is copied to AV8CoCaFecVig, which is
			// passed to calpuntajemaxmineval as the date argument.
			new obtcocafecvig(context ).execute(  AV13EvOCarId,  AV11EvFecIni,  AV28DCArId,  AV27DCDepId, out  GXt_date5) ;
			AV8CoCaFecVig = GXt_date5;
			AV25cont = 0;
			AV26hay2registros = false;
			/* Using cursor P00DN2 */
			pr_default.execute(0, new Object[] {AV12EvId, AV14EvOFunId, AV13EvOCarId, AV15EvRFunId});
			// Status 101 means no row is left. Because of the break below, only the first row is
			// used. If no row matches, AV22valor, AV17califMax and AV18califMin keep the values
			// they held before.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1274EvRFunId = P00DN2_A1274EvRFunId[0];
				A1277EvOCarId = P00DN2_A1277EvOCarId[0];
				A1273EvOFunId = P00DN2_A1273EvOFunId[0];
				A1265EvId = P00DN2_A1265EvId[0];
				A1490EVODcArId = P00DN2_A1490EVODcArId[0];
				// The n-flags record whether the column was NULL. They are kept in fields, but the
				// call below receives only the short values.
				n1490EVODcArId = P00DN2_n1490EVODcArId[0];
				A1497EVODcDepId = P00DN2_A1497EVODcDepId[0];
				n1497EVODcDepId = P00DN2_n1497EVODcDepId[0];
				GXt_decimal1 = AV22valor;
				// This call also fills AV17califMax and AV18califMin, which the conversion below
				// needs along with the value.
				new calpuntajemaxmineval(context ).execute( AV13EvOCarId,  AV8CoCaFecVig,  AV12EvId,  AV14EvOFunId,  AV15EvRFunId,  AV9CoCId,  A1490EVODcArId,  A1497EVODcDepId, out  AV17califMax, out  AV18califMin, out  GXt_decimal1) ;
				AV22valor = GXt_decimal1;
				break;
			}
			pr_default.close(0);
			// Any valorTipo other than A converts the value. With A, the value returned is the one
			// from calpuntajemaxmineval, or the starting value if no row matched.
			if ( StringUtil.StrCmp(AV23valorTipo, "A") != 0 )
			{
				// GXt_int2 is a short, so after convpuntabsrel writes its output the returned
				// value is a whole number in short range, computed from the maximum, the minimum
				// and the value.
				GXt_int2 = (short)(AV22valor);
				new convpuntabsrel(context ).execute( AV17califMax,  AV18califMin,  AV22valor, out  GXt_int2) ;
				AV22valor = GXt_int2;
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
			// ExitApp runs after the connections are closed, whether or not this instance is main.
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			GXt_char3 = "";
			GXt_char4 = "";
			AV8CoCaFecVig = DateTime.MinValue;
			GXt_date5 = DateTime.MinValue;
			scmdbuf = "";
			// These are one-element buffers that getResults overwrites for each fetched row. They
			// must exist before the provider is built, because the provider receives these same
			// array objects.
			P00DN2_A1274EvRFunId = new int[1] ;
			P00DN2_A1277EvOCarId = new short[1] ;
			P00DN2_A1273EvOFunId = new int[1] ;
			P00DN2_A1265EvId = new int[1] ;
			P00DN2_A1490EVODcArId = new short[1] ;
			P00DN2_n1490EVODcArId = new bool[] {false} ;
			P00DN2_A1497EVODcDepId = new short[1] ;
			P00DN2_n1497EVODcDepId = new bool[] {false} ;
			// The outer array is indexed by cursor number, so entry 0 pairs with P00DN2. The inner
			// buffer order matches buf[0] through buf[7] in getResults.
			pr_default = new DataStoreProvider(context, new leecalifcompetaux__default(),
				new Object[][] {
					new Object[] {
					P00DN2_A1274EvRFunId, P00DN2_A1277EvOCarId, P00DN2_A1273EvOFunId, P00DN2_A1265EvId, P00DN2_A1490EVODcArId, P00DN2_n1490EVODcArId, P00DN2_A1497EVODcDepId, P00DN2_n1497EVODcDepId
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV13EvOCarId ;
		private short AV20CoEId ;
		private short AV10ConEId ;
		private short AV28DCArId ;
		private short AV27DCDepId ;
		private short AV25cont ;
		private short A1277EvOCarId ;
		private short A1490EVODcArId ;
		private short A1497EVODcDepId ;
		private short GXt_int2 ;
		private int AV9CoCId ;
		private int AV12EvId ;
		private int AV14EvOFunId ;
		private int AV15EvRFunId ;
		private int A1274EvRFunId ;
		private int A1273EvOFunId ;
		private int A1265EvId ;
		private decimal AV22valor ;
		private decimal GXt_decimal1 ;
		private decimal AV17califMax ;
		private decimal AV18califMin ;
		private string AV23valorTipo ;
		private string GXt_char3 ;
		private string GXt_char4 ;
		private string scmdbuf ;
		private DateTime AV11EvFecIni ;
		private DateTime AV8CoCaFecVig ;
		private DateTime GXt_date5 ;
		private bool AV16boolean ;
		private bool AV26hay2registros ;
		private bool n1490EVODcArId ;
		private bool n1497EVODcDepId ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00DN2_A1274EvRFunId ;
		private short[] P00DN2_A1277EvOCarId ;
		private int[] P00DN2_A1273EvOFunId ;
		private int[] P00DN2_A1265EvId ;
		private short[] P00DN2_A1490EVODcArId ;
		private bool[] P00DN2_n1490EVODcArId ;
		private short[] P00DN2_A1497EVODcDepId ;
		private bool[] P00DN2_n1497EVODcDepId ;
		private decimal aP8_valor ;
	}

	public class leecalifcompetaux__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// The field is static, so the cursor definitions are built on first use and shared by
		/// every helper instance afterwards.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // WITH (NOLOCK) reads EvResult without taking shared locks, so the row read may
				 // include uncommitted changes.
				 def = new CursorDef[] {
					 new CursorDef("P00DN2", "SELECT [EvRFunId], [EvOCarId], [EvOFunId], [EvId], [EVODcArId], [EVODcDepId] FROM [EvResult] WITH (NOLOCK) WHERE [EvId] = @AV12EvId and [EvOFunId] = @AV14EvOFunId and [EvOCarId] = @AV13EvOCarId and [EvRFunId] = @AV15EvRFunId ORDER BY [EvId], [EvOFunId], [EvOCarId], [EvRFunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{ new ParDef("@AV12EvId",GXType.Int32,8,0) ,new ParDef("@AV14EvOFunId",GXType.Int32,9,0) ,new ParDef("@AV13EvOCarId",GXType.Int16,4,0) ,new ParDef("@AV15EvRFunId",GXType.Int32,9,0)}, 1, GxCacheFrequency.OFF, true, true)
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Result columns are numbered from 1 in SELECT order. Each wasNull flag is stored
				// in the n-buffer that follows its value.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((short[]) buf[6])[0] = rslt.getShort(6);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			// Binding is left to the base class, which uses the ParDef list of the cursor
			// definition.
			base.setParameters(cursor, stmt, parms);
		}

	}

}

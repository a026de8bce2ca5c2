/*
 * Checks whether every stored value of one additional employee attribute still passes a proposed
 * new definition of that attribute, and reports the first value that does not. execute and
 * executeUdp copy the definition into fields, initialize builds the data store provider over the
 * single-row P004A2 buffers, and executePrivate then walks the FunAtrVa rows with the given
 * FunAId. Each row's value is checked by pvalfunavalor, and the first non-blank reply ends the
 * scan with a message in Gx_msg. An empty Gx_msg means every row passed or there were no rows.
 * executeSubmit runs the same check on a fresh instance on a thread pool thread.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Configuration;
using System;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Web.Security;
using GeneXus.Art;
using GeneXus.Http;
using System.Threading;
using System.Web.Services;
using System.Web.Caching;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public class pctrvalatadicionales : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates and loads its own context, so IsMain is true and
		/// cleanup closes that context's connections.
		/// </summary>
		public pctrvalatadicionales( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Constructor for a call inside another program's context; IsMain is false so cleanup
		/// leaves the shared connections open for the caller.
		/// </summary>
		public pctrvalatadicionales( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The inputs must be stored before initialize and executePrivate run, because
		/// executePrivate reads them from fields; the out message is read only after executePrivate
		/// has also run cleanup.
		/// </summary>
		public void execute( short aP0_FunAId ,
                           string aP1_FunATipo ,
                           string aP2_FunAObligatorio ,
                           short aP3_FunALongitud ,
                           short aP4_FunADecimales ,
                           string aP5_FunADescripcion ,
                           string aP6_FunAValidacion ,
                           out string aP7_Gx_msg )
		{
			this.AV9FunAId = aP0_FunAId;
			this.AV10FunATipo = aP1_FunATipo;
			this.AV11FunAObligatorio = aP2_FunAObligatorio;
			this.AV12FunALongitud = aP3_FunALongitud;
			this.AV13FunADecimales = aP4_FunADecimales;
			this.AV14FunADescripcion = aP5_FunADescripcion;
			this.AV15FunAValidacion = aP6_FunAValidacion;
			this.Gx_msg = "" ;
			initialize();
			executePrivate();
			aP7_Gx_msg=this.Gx_msg;
		}

		/// <summary>
		/// Same sequence as execute, but the message comes back as the return value instead of an
		/// out parameter.
		/// </summary>
		public String executeUdp( short aP0_FunAId ,
                                 string aP1_FunATipo ,
                                 string aP2_FunAObligatorio ,
                                 short aP3_FunALongitud ,
                                 short aP4_FunADecimales ,
                                 string aP5_FunADescripcion ,
                                 string aP6_FunAValidacion )
		{
			this.AV9FunAId = aP0_FunAId;
			this.AV10FunATipo = aP1_FunATipo;
			this.AV11FunAObligatorio = aP2_FunAObligatorio;
			this.AV12FunALongitud = aP3_FunALongitud;
			this.AV13FunADecimales = aP4_FunADecimales;
			this.AV14FunADescripcion = aP5_FunADescripcion;
			this.AV15FunAValidacion = aP6_FunAValidacion;
			this.Gx_msg = "" ;
			initialize();
			executePrivate();
			aP7_Gx_msg=this.Gx_msg;
			return Gx_msg ;
		}

		/// <summary>
		/// Fills a new instance, copies the submit settings from this context into it, and queues
		/// its executePrivate with the current culture propagated; the method returns without
		/// waiting for that work to finish.
		/// </summary>
		public void executeSubmit( short aP0_FunAId ,
                                 string aP1_FunATipo ,
                                 string aP2_FunAObligatorio ,
                                 short aP3_FunALongitud ,
                                 short aP4_FunADecimales ,
                                 string aP5_FunADescripcion ,
                                 string aP6_FunAValidacion ,
                                 out string aP7_Gx_msg )
		{
			pctrvalatadicionales objpctrvalatadicionales;
			objpctrvalatadicionales = new pctrvalatadicionales();
			objpctrvalatadicionales.AV9FunAId = aP0_FunAId;
			objpctrvalatadicionales.AV10FunATipo = aP1_FunATipo;
			objpctrvalatadicionales.AV11FunAObligatorio = aP2_FunAObligatorio;
			objpctrvalatadicionales.AV12FunALongitud = aP3_FunALongitud;
			objpctrvalatadicionales.AV13FunADecimales = aP4_FunADecimales;
			objpctrvalatadicionales.AV14FunADescripcion = aP5_FunADescripcion;
			objpctrvalatadicionales.AV15FunAValidacion = aP6_FunAValidacion;
			objpctrvalatadicionales.Gx_msg = "" ;
			objpctrvalatadicionales.context.SetSubmitInitialConfig(context);
			objpctrvalatadicionales.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objpctrvalatadicionales);
			aP7_Gx_msg=this.Gx_msg;
		}

		/// <summary>
		/// Thread pool entry point: any exception is written to the event log under a fixed source
		/// name and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pctrvalatadicionales)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			Gx_msg = "" ;
			/* Using cursor P004A2 */
			pr_default.execute(0, new Object[] {AV9FunAId});
			// Each pass handles the row now in the buffers; readNext refills the one-element
			// P004A2 arrays, and the loop ends when the cursor status becomes 101.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1136FunAId = P004A2_A1136FunAId[0] ;
				A1146FunAValor = P004A2_A1146FunAValor[0] ;
				n1146FunAValor = P004A2_n1146FunAValor[0] ;
				A81FunId = P004A2_A81FunId[0] ;
				A82FunAL = P004A2_A82FunAL[0] ;
				// Validates the stored value against the proposed type, required flag, length,
				// decimals, description and validation; a non-blank AV16msgAux means the value
				// fails.
				new pvalfunavalor(context ).execute(  AV10FunATipo,  AV11FunAObligatorio,  AV12FunALongitud,  AV13FunADecimales,  AV14FunADescripcion,  AV15FunAValidacion,  A1146FunAValor, out  AV16msgAux) ;
				// RTrim makes a reply made only of spaces count as passing.
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV16msgAux)) ) )
				{
					// Str(…,10,0) pads the number to ten characters and Trim removes the padding;
					// for example value "abc", description "X" and FunId 1234 give "Modificación
					// inválida. El valor abc de -X- del funcionario 1234".
					Gx_msg = "Modificación inválida. El valor " + StringUtil.Trim( A1146FunAValor) + " de -" + StringUtil.Trim( AV14FunADescripcion) + "- del funcionario " + StringUtil.Trim( StringUtil.Str( (decimal)(A81FunId), 10, 0));
					// The position clause is added only for a positive FunAL; with FunAL 2 the
					// text above gains " del cargo 2" before the validator's reply is appended.
					if ( A82FunAL > 0 )
					{
						Gx_msg = Gx_msg + " del cargo " + StringUtil.Trim( StringUtil.Str( (decimal)(A82FunAL), 10, 0));
					}
					Gx_msg += AV16msgAux;
					// Stops at the first failing row, so only one value is ever reported; the
					// cursor is still closed below.
					if (true) break;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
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
		/// Must run before executePrivate because it creates pr_default; the arrays are listed in
		/// the same order that getResults fills buf[0] to buf[4].
		/// </summary>
		public override void initialize( )
		{
			Gx_msg = "" ;
			scmdbuf = "" ;
			P004A2_A1136FunAId = new short[1] ;
			P004A2_A1146FunAValor = new string[] {""} ;
			P004A2_n1146FunAValor = new bool[] {false} ;
			P004A2_A81FunId = new int[1] ;
			P004A2_A82FunAL = new short[1] ;
			A1146FunAValor = "" ;
			AV16msgAux = "" ;
			pr_default = new DataStoreProvider(context, new pctrvalatadicionales__default(),
				new Object[][] {
					new Object[] {
					P004A2_A1136FunAId, P004A2_A1146FunAValor, P004A2_n1146FunAValor, P004A2_A81FunId, P004A2_A82FunAL
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV9FunAId ;
		private short AV12FunALongitud ;
		private short AV13FunADecimales ;
		private short A1136FunAId ;
		private short A82FunAL ;
		private int A81FunId ;
		private String Gx_msg ;
		private String scmdbuf ;
		private String AV10FunATipo ;
		private String AV11FunAObligatorio ;
		private String AV14FunADescripcion ;
		private String AV15FunAValidacion ;
		private String A1146FunAValor ;
		private String AV16msgAux ;
		private bool n1146FunAValor ;
		private IGxDataStore dsDefault ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private String aP7_Gx_msg ;
		private IDataStoreProvider pr_default ;
		private short[] P004A2_A1136FunAId ;
		private String[] P004A2_A1146FunAValor ;
		private bool[] P004A2_n1146FunAValor ;
		private int[] P004A2_A81FunId ;
		private short[] P004A2_A82FunAL ;
	}

	/// <summary>
	/// Holds the one statement P004A2 and copies its columns into the procedure's buffers.
	/// </summary>
	public class pctrvalatadicionales__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP004A2;
				 prmP004A2 = new Object[] {
				new ParDef("@AV9FunAId",GXType.Int16,4,0)
				};
				// Selects the rows holding this attribute's values, reading without locks; the
				// column order here is the order getResults reads.
				def= new CursorDef[] {
					new CursorDef("P004A2", "SELECT [FunAId], [FunAValor], [FunId], [FunAL] FROM [FunAtrVa] WITH (NOLOCK) WHERE [FunAId] = @AV9FunAId ORDER BY [FunAId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004A2, 100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// FunAValor is read up to 200 characters, and its null flag goes into buf[2]
					// right after it.
					case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 200);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((int[]) buf[3])[0] = rslt.getInt(3);
					((short[]) buf[4])[0] = rslt.getShort(4);
					return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                            IFieldSetter stmt ,
                                            Object[] parms )
		{
			// Parameters are bound by the base class from the ParDef list of the cursor.
			base.setParameters(cursor, stmt, parms);
		}

	}

}

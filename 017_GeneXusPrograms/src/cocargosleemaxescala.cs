/*
 * Returns, through an out parameter, the largest number of grades among the scales of the
 * competencies assigned to one position for a validity date, area and department. execute stores
 * the inputs in fields, initialize binds the result buffers to the cursor helper, and
 * executePrivate walks the first cursor, running the count cursor once per competency and keeping
 * the running maximum. The helper class below holds both SQL statements and copies each fetched
 * column into the buffers that initialize bound, by position.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// The largest scale among a position's competencies of a validity date, area and department:
	/// the most grades that one of their scales has (0 when the position has none). cocargos
	/// shows that many grade columns.
	/// </summary>
	public class cocargosleemaxescala : GXProcedure
	{
		/// <summary>
		/// Standalone use: makes its own context and loads the data stores, so IsMain is true and
		/// cleanup closes the connections.
		/// </summary>
		public cocargosleemaxescala( )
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
		/// Called from another program: shares the caller's context, and IsMain false leaves its
		/// connections open in cleanup.
		/// </summary>
		public cocargosleemaxescala( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( short aP0_CarId ,
							 DateTime aP1_CoCaFecVig ,
							 short aP2_DCArId ,
							 short aP3_DCDepId ,
							 out short aP4_MaxEscala )
		{
			this.AV8CarId = aP0_CarId;
			this.AV9CoCaFecVig = aP1_CoCaFecVig;
			this.AV10DCArId = aP2_DCArId;
			this.AV11DCDepId = aP3_DCDepId;
			this.AV12MaxEscala = 0 ;
			// initialize must run before executePrivate, since it creates the buffers and the
			// provider that the cursors fill.
			initialize();
			executePrivate();
			aP4_MaxEscala=this.AV12MaxEscala;
		}

		private void executePrivate( )
		{
			// The maximum starts at 0, so a position with no competencies, or only with scales
			// that have no grades, gives 0.
			AV12MaxEscala = 0;
			/* Using cursor P006S2 */
			pr_default.execute(0, new Object[] {AV8CarId, AV9CoCaFecVig, AV10DCArId, AV11DCDepId});
			// Status 101 from the provider ends the loop once the competency rows run out.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1407CoEId = P006S2_A1407CoEId[0];
				// The null flag travels with the scale key into the count, since that parameter is
				// declared nullable.
				n1407CoEId = P006S2_n1407CoEId[0];
				A1253CoCId = P006S2_A1253CoCId[0];
				/* Using cursor P006S3 */
				pr_default.execute(1, new Object[] {n1407CoEId, A1407CoEId});
				AV13Grados = P006S3_AV13Grados[0];
				// The count cursor is closed on each pass so that it can be opened again for the
				// next competency's scale.
				pr_default.close(1);
				// Example: scales of 3, 5 and 4 grades give a maximum of 3, then 5, and 5 stays
				// because 4 is not greater.
				if ( AV13Grados > AV12MaxEscala )
				{
					AV12MaxEscala = AV13Grados;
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

		public override void initialize( )
		{
			scmdbuf = "";
			P006S2_A1407CoEId = new short[1] ;
			P006S2_n1407CoEId = new bool[] {false} ;
			P006S2_A1253CoCId = new int[1] ;
			P006S3_AV13Grados = new short[1] ;
			pr_default = new DataStoreProvider(context, new cocargosleemaxescala__default(),
				new Object[][] {
					new Object[] {
					P006S2_A1407CoEId, P006S2_n1407CoEId, P006S2_A1253CoCId
					}
					, new Object[] {
					P006S3_AV13Grados
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV8CarId ;
		private short AV10DCArId ;
		private short AV11DCDepId ;
		private short AV12MaxEscala ;
		private short AV13Grados ;
		private short A1407CoEId ;
		private int A1253CoCId ;
		private string scmdbuf ;
		private DateTime AV9CoCaFecVig ;
		private bool n1407CoEId ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P006S2_A1407CoEId ;
		private bool[] P006S2_n1407CoEId ;
		private int[] P006S2_A1253CoCId ;
		private short[] P006S3_AV13Grados ;
	}

	public class cocargosleemaxescala__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// def is static, so it is built on the first call and every instance in the process shares
		/// the same definitions after that.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP006S2;
				prmP006S2 = new Object[] {
				new ParDef("@AV8CarId",GXType.Int16,4,0) ,
				new ParDef("@AV9CoCaFecVig",GXType.Date,8,0) ,
				new ParDef("@AV10DCArId",GXType.Int16,4,0) ,
				new ParDef("@AV11DCDepId",GXType.Int16,4,0)
				};
				Object[] prmP006S3;
				prmP006S3 = new Object[] {
				new ParDef("@CoEId",GXType.Int16,4,0){Nullable=true}
				};
				// P006S2 joins each position-competency row to the dictionary to get the
				// competency's scale key; P006S3 counts the rows of CoEscal1 for one scale key.
				def= new CursorDef[] {
					new CursorDef("P006S2", "SELECT T2.[CoEId], T1.[CoCId] FROM ([CoCargo] T1 WITH (NOLOCK) INNER JOIN [CoDiccio] T2 WITH (NOLOCK) ON T2.[CoCId] = T1.[CoCId]) WHERE T1.[CarId] = @AV8CarId and T1.[CoCaFecVig] = @AV9CoCaFecVig and T1.[DCArId] = @AV10DCArId and T1.[DCDepId] = @AV11DCDepId ORDER BY T1.[CarId], T1.[CoCaFecVig], T1.[DCArId], T1.[DCDepId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006S2,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P006S3", "SELECT COUNT(*) FROM [CoEscal1] WITH (NOLOCK) WHERE [CoEId] = @CoEId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006S3,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Cursor 0 fills the scale key, its null flag and the competency key, in the order
				// of the buffers that initialize bound.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((int[]) buf[2])[0] = rslt.getInt(2);
					return;
				// COUNT(*) is read as a short into the grade count.
				case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					return;
			}
		}

	}

}

/*
 * Returns the grades of one competency's scale as a collection of SDTCoCargo items. execute stores
 * the competency id and creates an empty collection, and initialize registers the cursor's buffers
 * with the provider. executePrivate then opens P00702 and, for each row, copies the three buffer
 * values into a new item, trimming the text and leaving the item unselected. cleanup closes the
 * connections only when this object runs as the main program. The helper class holds the single
 * cursor definition and fills the buffers for each fetched row.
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
	/// The grades of a competency's scale, in order: each grade's id and name, with the
	/// competency's description of that grade (none selected). hcocargo lists them to choose the
	/// grade that the position requires.
	/// </summary>
	public class leegradoscompetencia : GXProcedure
	{
		public leegradoscompetencia( )
		{
			// As the main program the procedure creates its own context and loads the data stores,
			// so cleanup later closes its connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public leegradoscompetencia( IGxContext context )
		{
			// When called from another program it shares the caller's context, so cleanup leaves
			// the caller's connections open.
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( int aP0_CoCId ,
							 out GXBaseCollection<SdtSDTCoCargo_SDTCoCargoItem> aP1_SDTCoCargo )
		{
			this.A1253CoCId = aP0_CoCId;
			// The collection is created before any row is read, so a competency with no grades
			// yields an empty collection rather than none.
			this.AV8SDTCoCargo = new GXBaseCollection<SdtSDTCoCargo_SDTCoCargoItem>( context, "SDTCoCargoItem", "HumanoV2") ;
			initialize();
			executePrivate();
			aP1_SDTCoCargo=this.AV8SDTCoCargo;
		}

		private void executePrivate( )
		{
			/* Using cursor P00702 */
			pr_default.execute(0, new Object[] {A1253CoCId});
			// The loop ends when the cursor reports status 101, which it treats as no more rows;
			// when the competency has no grades the body never runs.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1408CoEId1 = P00702_A1408CoEId1[0];
				A1411CoEGrado = P00702_A1411CoEGrado[0];
				A1412CoCGDes = P00702_A1412CoCGDes[0];
				// Each row gets its own item before being added to the collection.
				AV9SDTCoCargoItem = new SdtSDTCoCargo_SDTCoCargoItem(context);
				AV9SDTCoCargoItem.gxTpr_Coeid1 = A1408CoEId1;
				// RTrim drops trailing blanks from the values read at 10 and 2000 characters.
				AV9SDTCoCargoItem.gxTpr_Coegrado = StringUtil.RTrim( A1411CoEGrado);
				AV9SDTCoCargoItem.gxTpr_Cocgdes = StringUtil.RTrim( A1412CoCGDes);
				// No grade starts selected; the caller marks the one chosen.
				AV9SDTCoCargoItem.gxTpr_Selecc = false;
				AV8SDTCoCargo.Add(AV9SDTCoCargoItem, 0);
				pr_default.readNext(0);
			}
			// The cursor is closed before cleanup, which may close the connection it used.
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
			A1411CoEGrado = "";
			A1412CoCGDes = "";
			// Single-element arrays: getResults writes each fetched column into element 0, and the
			// loop reads it from there after each execute or readNext.
			P00702_A1408CoEId1 = new short[1] ;
			P00702_A1411CoEGrado = new string[] {""} ;
			P00702_A1412CoCGDes = new string[] {""} ;
			// The buffers are listed in the order that getResults fills them for cursor 0: grade
			// id, grade name, description.
			pr_default = new DataStoreProvider(context, new leegradoscompetencia__default(),
				new Object[][] {
					new Object[] {
					P00702_A1408CoEId1, P00702_A1411CoEGrado, P00702_A1412CoCGDes
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A1408CoEId1 ;
		private int A1253CoCId ;
		private string scmdbuf ;
		private string A1411CoEGrado ;
		private string A1412CoCGDes ;
		private GXBaseCollection<SdtSDTCoCargo_SDTCoCargoItem> AV8SDTCoCargo ;
		private SdtSDTCoCargo_SDTCoCargoItem AV9SDTCoCargoItem ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00702_A1408CoEId1 ;
		private string[] P00702_A1411CoEGrado ;
		private string[] P00702_A1412CoCGDes ;
	}

	public class leegradoscompetencia__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00702;
				prmP00702 = new Object[] {
				new ParDef("@CoCId",GXType.Int32,8,0)
				};
				// The inner join keeps only the grades of the scale that the competency uses
				// (CoDiccio.CoEId). The left join adds the competency's own text for each grade,
				// so a grade without such text still comes back. Ordering by scale and then grade
				// id keeps the scale's grade order.
				def= new CursorDef[] {
					new CursorDef("P00702", "SELECT T1.[CoEId1], T1.[CoEGrado], T3.[CoCGDes] FROM (([CoEscal1] T1 WITH (NOLOCK) INNER JOIN [CoDiccio] T2 WITH (NOLOCK) ON T2.[CoEId] = T1.[CoEId]) LEFT JOIN [CoDicci1] T3 WITH (NOLOCK) ON T3.[CoCId] = T2.[CoCId] AND T3.[CoEId1] = T1.[CoEId1]) WHERE T2.[CoCId] = @CoCId ORDER BY T1.[CoEId], T1.[CoEId1] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00702,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// The grade name is read at 10 characters, the description at 2000.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 10);
					((string[]) buf[2])[0] = rslt.getString(3, 2000);
					return;
			}
		}

	}

}

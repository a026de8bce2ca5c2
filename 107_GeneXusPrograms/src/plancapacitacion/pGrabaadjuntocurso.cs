/*
 * Adds an attachment record for one course, unless that course already has a document with the
 * same name. First it reads the highest existing CorrAdjCur for the CapaCabId/CurId pair, and the
 * next number is that plus one. Then it looks for a row with the same document name; if one exists
 * it adds a user message and inserts nothing. Otherwise it inserts a new FichaCur row, sets the
 * error state from the insert status, and commits in cleanup. The helper class
 * pgrabaadjuntocurso__default holds the three SQL statements and maps result columns into the
 * buffers that initialize() registers.
 */
using System;
using System.Security;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.plancapacitacion
{
	public class pgrabaadjuntocurso : GXProcedure
	{
		/// <summary>
		/// Runs as a standalone program with its own context, and IsMain makes cleanup() close the
		/// connections.
		/// </summary>
		public pgrabaadjuntocurso( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Runs inside a caller's context; the connections stay open when it finishes.
		/// </summary>
		public pgrabaadjuntocurso( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The inputs go straight into the key fields that the cursors and the insert use.
		/// </summary>
		public void execute( long aP0_CurId ,
							 long aP1_CapaCabId ,
							 string aP2_ArchivoAdjunto )
		{
			this.A1502CurId = aP0_CurId;
			this.A1512CapaCabId = aP1_CapaCabId;
			this.AV8ArchivoAdjunto = aP2_ArchivoAdjunto;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the insert on a thread-pool thread with a new instance and returns without waiting.
		/// </summary>
		public void executeSubmit( long aP0_CurId ,
								   long aP1_CapaCabId ,
								   string aP2_ArchivoAdjunto )
		{
			pgrabaadjuntocurso objpgrabaadjuntocurso;
			objpgrabaadjuntocurso = new pgrabaadjuntocurso();
			objpgrabaadjuntocurso.A1502CurId = aP0_CurId;
			objpgrabaadjuntocurso.A1512CapaCabId = aP1_CapaCabId;
			objpgrabaadjuntocurso.AV8ArchivoAdjunto = aP2_ArchivoAdjunto;
			objpgrabaadjuntocurso.context.SetSubmitInitialConfig(context);
			objpgrabaadjuntocurso.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpgrabaadjuntocurso);
		}

		/// <summary>
		/// Logs any exception under "PlanCapacitacion" and rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgrabaadjuntocurso)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P00ET2 */
			pr_default.execute(0, new Object[] {A1512CapaCabId, A1502CurId});
			// P00ET2 returns at most one row, the highest CorrAdjCur, so one pass is enough and
			// the loop breaks.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1569CorrAdjCur = P00ET2_A1569CorrAdjCur[0];
				AV10CorrAdjCur = A1569CorrAdjCur;
				break;
			}
			pr_default.close(0);
			// The new number is the highest plus one. Example: existing 1, 2 and 5 give 6; with no
			// rows AV10CorrAdjCur keeps its starting value 0, which gives 1.
			AV10CorrAdjCur = (int)(AV10CorrAdjCur+1);
			// Acts as a found flag, set to 1 if any row already has this document name.
			AV16GXLvl13 = 0;
			/* Using cursor P00ET3 */
			pr_default.execute(1, new Object[] {A1512CapaCabId, A1502CurId, AV8ArchivoAdjunto});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1570DocAdjCur = P00ET3_A1570DocAdjCur[0];
				A1569CorrAdjCur = P00ET3_A1569CorrAdjCur[0];
				AV16GXLvl13 = 1;
				// A duplicate adds this message for every matching row and blocks the insert
				// below.
				GX_msglist.addItem("La instancia ya tiene ese documento adjunto.");
				pr_default.readNext(1);
			}
			pr_default.close(1);
			if ( AV16GXLvl13 == 0 )
			{
				A1569CorrAdjCur = AV10CorrAdjCur;
				A1570DocAdjCur = AV8ArchivoAdjunto;
				/* Using cursor P00ET4 */
				pr_default.execute(2, new Object[] {A1512CapaCabId, A1502CurId, A1569CorrAdjCur, A1570DocAdjCur});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("FichaCur") ;
				// Status 1 from the insert sets Gx_err to 1 with the GXM_noupdate message; any
				// other status clears the error state.
				if ( pr_default.getStatus(2) == 1 )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits the insert under this procedure's name and then ends the run.
			context.CommitDataStores( "plancapacitacion.pgrabaadjuntocurso",pr_default);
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
		/// Each buffer group is listed in the same order as the cursors, and within each group in
		/// the same order as the columns getResults writes.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00ET2_A1512CapaCabId = new long[1] ;
			P00ET2_A1502CurId = new long[1] ;
			P00ET2_A1569CorrAdjCur = new int[1] ;
			P00ET3_A1512CapaCabId = new long[1] ;
			P00ET3_A1502CurId = new long[1] ;
			P00ET3_A1570DocAdjCur = new string[] {""} ;
			P00ET3_A1569CorrAdjCur = new int[1] ;
			A1570DocAdjCur = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new pgrabaadjuntocurso__default(),
				new Object[][ ]
				{
					new Object[] {
					P00ET2_A1512CapaCabId, P00ET2_A1502CurId, P00ET2_A1569CorrAdjCur
					}
					,new Object[] {
					P00ET3_A1512CapaCabId, P00ET3_A1502CurId, P00ET3_A1570DocAdjCur, P00ET3_A1569CorrAdjCur
					}
					,new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV16GXLvl13 ;
		private int A1569CorrAdjCur ;
		private int AV10CorrAdjCur ;
		private int GX_INS181 ;
		private long A1502CurId ;
		private long A1512CapaCabId ;
		private string AV8ArchivoAdjunto ;
		private string scmdbuf ;
		private string A1570DocAdjCur ;
		private string Gx_emsg ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00ET2_A1512CapaCabId ;
		private long[] P00ET2_A1502CurId ;
		private int[] P00ET2_A1569CorrAdjCur ;
		private long[] P00ET3_A1512CapaCabId ;
		private long[] P00ET3_A1502CurId ;
		private string[] P00ET3_A1570DocAdjCur ;
		private int[] P00ET3_A1569CorrAdjCur ;
	}

	/// <summary>
	/// Defines the cursors used by pgrabaadjuntocurso: index 0 reads the highest number, index 1
	/// finds a duplicate name, and index 2 inserts.
	/// </summary>
	public class pgrabaadjuntocurso__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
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
				 Object[] prmP00ET2;
				 prmP00ET2 = new Object[] {
				new ParDef("@CapaCabId",GXType.Int64,10,0) ,
				new ParDef("@CurId",GXType.Int64,10,0)
				};
				 Object[] prmP00ET3;
				 prmP00ET3 = new Object[] {
				new ParDef("@CapaCabId",GXType.Int64,10,0) ,
				new ParDef("@CurId",GXType.Int64,10,0) ,
				new ParDef("@AV8ArchivoAdjunto",GXType.NChar,100,0)
				};
				 Object[] prmP00ET4;
				 prmP00ET4 = new Object[] {
				new ParDef("@CapaCabId",GXType.Int64,10,0) ,
				new ParDef("@CurId",GXType.Int64,10,0) ,
				new ParDef("@CorrAdjCur",GXType.Int32,6,0) ,
				new ParDef("@DocAdjCur",GXType.NChar,100,0)
				};
				 // P00ET2 sorts CorrAdjCur in descending order and takes the first row to get the
				 // maximum. Both reads use NOLOCK, so they take no shared locks.
				 def = new CursorDef[] {
					new CursorDef("P00ET2", "SELECT TOP 1 [CapaCabId], [CurId], [CorrAdjCur] FROM [FichaCur] WITH (NOLOCK) WHERE [CapaCabId] = @CapaCabId and [CurId] = @CurId ORDER BY [CapaCabId], [CurId], [CorrAdjCur] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ET2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00ET3", "SELECT [CapaCabId], [CurId], [DocAdjCur], [CorrAdjCur] FROM [FichaCur] WITH (NOLOCK) WHERE ([CapaCabId] = @CapaCabId and [CurId] = @CurId) AND ([DocAdjCur] = @AV8ArchivoAdjunto) ORDER BY [CapaCabId], [CurId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ET3,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00ET4", "INSERT INTO [FichaCur]([CapaCabId], [CurId], [CorrAdjCur], [DocAdjCur], [DocSizeCur]) VALUES(@CapaCabId, @CurId, @CorrAdjCur, @DocAdjCur, convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00ET4)
				 };
			 }
		}

		/// <summary>
		/// Copies the current row into the buffers for cursor 0 or 1, in SELECT column order. The
		/// insert cursor returns no row, so it has no case here.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						return;
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((string[]) buf[2])[0] = rslt.getString(3, 100);
						((int[]) buf[3])[0] = rslt.getInt(4);
						return;
			}
		}

	}

}

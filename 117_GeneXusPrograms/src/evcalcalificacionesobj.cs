/*
 * Recomputes the stored grade column EvCalifAEv of EvResult rows for one EvId from their weighted
 * objective results in EvObjRes. execute, or executeSubmit on a thread-pool copy, stores the four
 * keys. initialize binds the result arrays to the three cursors of the helper class.
 * executePrivate then walks the locked EvResult rows, calls S111 for each and writes the grade
 * back with the update cursor. S111 and the loop share the A and AV fields as working state, so
 * S111 must take its key from the Calc copies, and the updates are committed in cleanup.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.Events;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GxClasses.Web;
namespace GeneXus.Programs {
	public class evcalcalificacionesobj : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores, and IsMain makes
		/// cleanup close the connections afterwards.
		/// </summary>
		public evcalcalificacionesobj( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = (IGxDataStore)(this.context.GetDataStore("TELLAVIO_MASTER"));
			dsMaster = (IGxDataStore)(this.context.GetDataStore("Master"));
			dsDefault = (IGxDataStore)(this.context.GetDataStore("Default"));
			IsMain = true ;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Nested entry: runs inside the caller's context and leaves its connections open at
		/// cleanup.
		/// </summary>
		public evcalcalificacionesobj( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = (IGxDataStore)(context.GetDataStore("TELLAVIO_MASTER"));
			dsMaster = (IGxDataStore)(context.GetDataStore("Master"));
			dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
		}

		/// <summary>
		/// Synchronous run. A zero in any of the three filter keys leaves that key unfiltered (see
		/// conditional_P00BX2), while EvId is always filtered.
		/// </summary>
		public void execute( int aP0_EvId ,
                           int aP1_EvOFunId ,
                           short aP2_EvOCarId ,
                           int aP3_EvRFunId )
		{
			this.A1265EvId = aP0_EvId;
			this.AV10EvOFunId = aP1_EvOFunId;
			this.AV11EvOCarId = aP2_EvOCarId;
			this.AV12EvRFunId = aP3_EvRFunId;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Fire-and-forget run: a fresh instance with its own context copies the keys and the
		/// submit configuration, and the work is queued on the thread pool, so this method returns
		/// before any row is updated.
		/// </summary>
		public void executeSubmit( int aP0_EvId ,
                                 int aP1_EvOFunId ,
                                 short aP2_EvOCarId ,
                                 int aP3_EvRFunId )
		{
			evcalcalificacionesobj objevcalcalificacionesobj;
			objevcalcalificacionesobj = new evcalcalificacionesobj();
			objevcalcalificacionesobj.A1265EvId = aP0_EvId;
			objevcalcalificacionesobj.AV10EvOFunId = aP1_EvOFunId;
			objevcalcalificacionesobj.AV11EvOCarId = aP2_EvOCarId;
			objevcalcalificacionesobj.AV12EvRFunId = aP3_EvRFunId;
			objevcalcalificacionesobj.context.SetSubmitInitialConfig(context);
			objevcalcalificacionesobj.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objevcalcalificacionesobj);
		}

		/// <summary>
		/// Thread-pool callback; any exception is written to the event log and rethrown.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((evcalcalificacionesobj)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
		   // Hands the seven values, each with a type code, to getDynamicStatement as
		   // dynConstraints; their order must match the parameters of conditional_P00BX2.
		   pr_default.dynParam(0, new Object[]{ new Object[]{
		                                        AV10EvOFunId ,
		                                        AV11EvOCarId ,
		                                        AV12EvRFunId ,
		                                        A1273EvOFunId ,
		                                        A1277EvOCarId ,
		                                        A1274EvRFunId ,
		                                        A1265EvId } ,
		                                        new int[]{
		                                        3, 2, 3, 3, 2, 3, 3
		                                        }
		   });
		   /* Using cursor P00BX2 */
		   pr_default.execute(0, new Object[] {A1265EvId, AV10EvOFunId, AV11EvOCarId, AV12EvRFunId});
		   // Status 101 marks the end of the cursor; each pass handles one EvResult row, read
		   // under an update lock.
		   while ( (pr_default.getStatus(0) != 101) )
		   {
		      A1274EvRFunId = P00BX2_A1274EvRFunId[0];
		      A1277EvOCarId = P00BX2_A1277EvOCarId[0];
		      A1273EvOFunId = P00BX2_A1273EvOFunId[0];
		      A1295EvCalifAEv = P00BX2_A1295EvCalifAEv[0];
		      // S111's own cursor reads into the same A fields, so the row key is copied into the
		      // Calc fields that S111 passes as its query parameters.
		      AV15EvOFunIdCalc = A1273EvOFunId;
		      AV16EvOCarIdCalc = A1277EvOCarId;
		      AV17EvRFunIdCalc = A1274EvRFunId;
		      S111 ();
		      if ( returnInSub )
		      {
		         pr_default.close(0);
		         cleanup();
		         return;
		      }
		      // S111 leaves either the weighted mean or a sentinel (-1 or -2) in AV13EvCalifAEval;
		      // its objective rows share this key, so the A key fields still address the current
		      // EvResult row for the update.
		      A1295EvCalifAEv = AV13EvCalifAEval;
		      /* Using cursor P00BX3 */
		      pr_default.execute(1, new Object[] {A1295EvCalifAEv, A1265EvId, A1273EvOFunId, A1277EvOCarId, A1274EvRFunId});
		      pr_default.close(1);
		      // Marks EvResult as changed for the smart cache after each write.
		      dsDefault.SmartCacheProvider.SetUpdated("EvResult") ;
		      pr_default.readNext(0);
		   }
		   pr_default.close(0);
		   cleanup();
		}

		/// <summary>
		/// Computes one row's grade from every EvObjRes row with the same four keys: the sum of
		/// weight times fulfilment, divided by the sum of weights. Example: weights 30 and 70 with
		/// fulfilment 4 and 5 give (120 + 350) / 100 = 4.70. A fulfilment of 0 counts as not
		/// evaluated: if some are 0 the result is -1, and if all are 0 or no row matches it is -2.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			AV13EvCalifAEval = 0;
			AV14TotEvObPond = 0;
			// Both flags start true, so an empty cursor leaves flagNingunoEvaluado set and yields
			// -2.
			AV18flagTodoEvaluado = true;
			AV19flagNingunoEvaluado = true;
			/* Using cursor P00BX4 */
			pr_default.execute(2, new Object[] {A1265EvId, AV15EvOFunIdCalc, AV16EvOCarIdCalc, AV17EvRFunIdCalc});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A1274EvRFunId = P00BX4_A1274EvRFunId[0];
				A1277EvOCarId = P00BX4_A1277EvOCarId[0];
				A1273EvOFunId = P00BX4_A1273EvOFunId[0];
				A1404EvObCump = P00BX4_A1404EvObCump[0];
				n1404EvObCump = P00BX4_n1404EvObCump[0];
				A1403EvObPond = P00BX4_A1403EvObPond[0];
				n1403EvObPond = P00BX4_n1403EvObPond[0];
				A1396EvObId = P00BX4_A1396EvObId[0];
				if ( A1404EvObCump == 0 )
				{
					AV18flagTodoEvaluado = false;
				}
				else
				{
					AV19flagNingunoEvaluado = false;
				}
				// Unevaluated rows add nothing to the sum, but their weight still counts toward
				// the total; that total is only used when every row is evaluated.
				AV13EvCalifAEval = (decimal)(AV13EvCalifAEval+((A1403EvObPond)*(A1404EvObCump)));
				// The running total is a short, so the cast wraps if the weights sum past 32767.
				AV14TotEvObPond = (short)(AV14TotEvObPond+A1403EvObPond);
				pr_default.readNext(2);
			}
			pr_default.close(2);
			if ( AV19flagNingunoEvaluado )
			{
				AV13EvCalifAEval = -2;
			}
			else if ( ! AV18flagTodoEvaluado )
			{
				AV13EvCalifAEval = -1;
			}
			else
			{
				// Guards the division; when the weights total zero or less, the undivided sum is
				// kept.
				if ( AV14TotEvObPond > 0 )
				{
					AV13EvCalifAEval = (decimal)(AV13EvCalifAEval/ (decimal)(AV14TotEvObPond));
				}
			}
		}

		/// <summary>
		/// Commits the EvResult updates made by this run, then closes connections only for a
		/// standalone run.
		/// </summary>
		public override void cleanup( )
		{
         this.context.CommitDataStores( "evcalcalificacionesobj", pr_default);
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
		/// Each one-element array receives the current row of a cursor. The DataStoreProvider gets
		/// them in the buffer order that getResults fills, and cursor 1, the update, has none.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00BX2_A1265EvId = new int[1] ;
			P00BX2_A1274EvRFunId = new int[1] ;
			P00BX2_A1277EvOCarId = new short[1] ;
			P00BX2_A1273EvOFunId = new int[1] ;
			P00BX2_A1295EvCalifAEv = new decimal[1] ;
			P00BX4_A1265EvId = new int[1] ;
			P00BX4_A1274EvRFunId = new int[1] ;
			P00BX4_A1277EvOCarId = new short[1] ;
			P00BX4_A1273EvOFunId = new int[1] ;
			P00BX4_A1404EvObCump = new short[1] ;
			P00BX4_n1404EvObCump = new bool[] {false} ;
			P00BX4_A1403EvObPond = new short[1] ;
			P00BX4_n1403EvObPond = new bool[] {false} ;
			P00BX4_A1396EvObId = new short[1] ;
			pr_default = new DataStoreProvider(context, new evcalcalificacionesobj__default(),
				new Object[][] {
            new Object[] {
            P00BX2_A1265EvId, P00BX2_A1274EvRFunId, P00BX2_A1277EvOCarId, P00BX2_A1273EvOFunId, P00BX2_A1295EvCalifAEv
            }
            , new Object[] {
            }
            , new Object[] {
            P00BX4_A1265EvId, P00BX4_A1274EvRFunId, P00BX4_A1277EvOCarId, P00BX4_A1273EvOFunId, P00BX4_A1404EvObCump, P00BX4_n1404EvObCump, P00BX4_A1403EvObPond, P00BX4_n1403EvObPond, P00BX4_A1396EvObId
            }
         }
			);
			context.Gx_err = 0 ;
		}

		private short AV11EvOCarId ;
		private short A1277EvOCarId ;
		private short AV16EvOCarIdCalc ;
		private short AV14TotEvObPond ;
		private short A1404EvObCump ;
		private short A1403EvObPond ;
		private short A1396EvObId ;
		private int A1265EvId ;
		private int AV10EvOFunId ;
		private int AV12EvRFunId ;
		private int A1273EvOFunId ;
		private int A1274EvRFunId ;
		private int AV15EvOFunIdCalc ;
		private int AV17EvRFunIdCalc ;
		private decimal A1295EvCalifAEv ;
		private decimal AV13EvCalifAEval ;
		private string scmdbuf ;
		private bool returnInSub ;
		private bool AV18flagTodoEvaluado ;
		private bool AV19flagNingunoEvaluado ;
		private bool n1404EvObCump ;
		private bool n1403EvObPond ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00BX2_A1265EvId ;
		private int[] P00BX2_A1274EvRFunId ;
		private short[] P00BX2_A1277EvOCarId ;
		private int[] P00BX2_A1273EvOFunId ;
		private decimal[] P00BX2_A1295EvCalifAEv ;
		private int[] P00BX4_A1265EvId ;
		private int[] P00BX4_A1274EvRFunId ;
		private short[] P00BX4_A1277EvOCarId ;
		private int[] P00BX4_A1273EvOFunId ;
		private short[] P00BX4_A1404EvObCump ;
		private bool[] P00BX4_n1404EvObCump ;
		private short[] P00BX4_A1403EvObPond ;
		private bool[] P00BX4_n1403EvObPond ;
		private short[] P00BX4_A1396EvObId ;
	}

	/// <summary>
	/// Supplies the SQL and the column mapping for the three cursors, indexed as executePrivate
	/// uses them: 0 reads EvResult, 1 updates it and 2 reads EvObjRes.
	/// </summary>
	public class evcalcalificacionesobj__default : DataStoreHelperBase, IDataStoreHelper
	{
      /// <summary>
      /// Shared by every instance and built once on first use.
      /// </summary>
      private static CursorDef[] def ;
      /// <summary>
      /// Builds the EvResult query text: the EvId condition is always added, and each of the three
      /// filters only when its value is nonzero. For example, EvOFunId 15 with the other two at 0
      /// gives a WHERE on EvId and EvOFunId only.
      /// </summary>
      protected Object[] conditional_P00BX2(IGxContext context, int AV10EvOFunId, short AV11EvOCarId, int AV12EvRFunId, int A1273EvOFunId, short A1277EvOCarId, int A1274EvRFunId, int A1265EvId )
      {
			 System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			 string scmdbuf;
			 short[] GXv_int5 = new short[4];
			 Object[] GXv_Object6 = new Object[2];
			 scmdbuf = "SELECT [EvId], [EvRFunId], [EvOCarId], [EvOFunId], [EvCalifAEv] FROM [EvResult] WITH (UPDLOCK)";
			 AddWhere(sWhereString, "([EvId] = @EvId)");
			 if ( ! (0==AV10EvOFunId) )
			 {
				AddWhere(sWhereString, "([EvOFunId] = @AV10EvOFunId)");
			 }
			 else
			 {
				// Flags at indices 1 to 3 follow the defParameters3 order and mark the parameters
				// that have no condition in the text.
				GXv_int5[1] = 1;
			 }
			 if ( ! (0==AV11EvOCarId) )
			 {
				AddWhere(sWhereString, "([EvOCarId] = @AV11EvOCarId)");
			 }
			 else
			 {
				GXv_int5[2] = 1;
			 }
			 if ( ! (0==AV12EvRFunId) )
			 {
				AddWhere(sWhereString, "([EvRFunId] = @AV12EvRFunId)");
			 }
			 else
			 {
				GXv_int5[3] = 1;
			 }
			 // AddWhere collects the conditions in sWhereString, which is appended before the
			 // ordering.
			 scmdbuf = scmdbuf + sWhereString;
			 scmdbuf = scmdbuf + " ORDER BY [EvId]";
			 // Returns the text together with the flag array.
			 GXv_Object6[0] = scmdbuf;
			 GXv_Object6[1] = GXv_int5;
         return GXv_Object6 ;
      }

      /// <summary>
      /// Only cursor 0 has dynamic text; the casts fix the order of the values passed to dynParam.
      /// </summary>
      public override Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00BX2(context, (int)dynConstraints[0] , (short)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (short)dynConstraints[4] , (int)dynConstraints[5] , (int)dynConstraints[6] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

		/// <summary>
		/// The order here is the cursor index that pr_default.execute, close and readNext use.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			ICursor[] cursors = new ICursor[3] ;
			cursors[0] = new ForEachCursor(def[0]) ;
			cursors[1] = new UpdateCursor(def[1])  ;
			cursors[2] = new ForEachCursor(def[2]) ;
			return cursors ;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// defParameters1 serves the update, whose grade parameter is a number with 7
				// digits and 2 decimals; defParameters3 belongs to the dynamic EvResult query and
				// defParameters2 to the EvObjRes read.
				Object[] defParameters1 = new Object[] {new ParDef("@EvCalifAEv",GXType.Number,7,2),new ParDef("@EvId",GXType.Int32,8,0),new ParDef("@EvOFunId",GXType.Int32,9,0),new ParDef("@EvOCarId",GXType.Int16,4,0),new ParDef("@EvRFunId",GXType.Int32,9,0)};
				Object[] defParameters2 = new Object[] {new ParDef("@EvId",GXType.Int32,8,0),new ParDef("@AV15EvOFunIdCalc",GXType.Int32,9,0),new ParDef("@AV16EvOCarIdCalc",GXType.Int16,4,0),new ParDef("@AV17EvRFunIdCalc",GXType.Int32,9,0)};
				Object[] defParameters3 = new Object[] {new ParDef("@EvId",GXType.Int32,8,0),new ParDef("@AV10EvOFunId",GXType.Int32,9,0),new ParDef("@AV11EvOCarId",GXType.Int16,4,0),new ParDef("@AV12EvRFunId",GXType.Int32,9,0)};
				// P00BX2 is marked dynamic, with its text built by conditional_P00BX2 through
				// getDynamicStatement; P00BX4 reads under NOLOCK.
				def = new CursorDef[] {
					new CursorDef("P00BX2", "scmdbuf", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, defParameters3, 1, GxCacheFrequency.OFF, true, false )
					,new CursorDef("P00BX3", "UPDATE [EvResult] SET [EvCalifAEv]=@EvCalifAEv  WHERE [EvId] = @EvId AND [EvOFunId] = @EvOFunId AND [EvOCarId] = @EvOCarId AND [EvRFunId] = @EvRFunId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, defParameters1)
					,new CursorDef("P00BX4", "SELECT [EvId], [EvRFunId], [EvOCarId], [EvOFunId], [EvObCump], [EvObPond], [EvObId] FROM [EvObjRes] WITH (NOLOCK) WHERE [EvId] = @EvId and [EvOFunId] = @AV15EvOFunIdCalc and [EvOCarId] = @AV16EvOCarIdCalc and [EvRFunId] = @AV17EvRFunIdCalc ORDER BY [EvId], [EvOFunId], [EvOCarId], [EvRFunId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, defParameters2, 100, GxCacheFrequency.OFF, false, false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into the arrays from initialize, with columns numbered from 1;
		/// for cursor 2 the extra bool slots record whether EvObCump and EvObPond were NULL.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((decimal[]) buf[4])[0] = rslt.getDecimal(5);
					break;
				case 2 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((short[]) buf[6])[0] = rslt.getShort(6);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					((short[]) buf[8])[0] = rslt.getShort(7);
					break;
			}
		}

		/// <summary>
		/// Parameter binding is left to the base class.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                         IFieldSetter stmt ,
                                         Object[] buf )
		{
			base.setParameters(cursor, stmt, buf);
		}

	}

}

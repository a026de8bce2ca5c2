/*
 * Computes the next identifier for one of six record kinds, chosen by the Objeto string. It reads
 * a row through a database cursor and adds one to that row's identifier, or returns 1 when the
 * cursor yields no row. initialize binds one-element buffers to six cursors in a fixed order. Each
 * branch opens the cursor at its index, copies the buffers into the A fields and closes the
 * cursor. All four arguments are passed by reference and written back after the run.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GeneXus.Programs.plancapacitacion {
	public class getidplancapa : GeneXus.Procedure.GXProcedure {
		public getidplancapa( )
		{
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public getidplancapa( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize does not touch these fields, so an Objeto that matches no branch leaves
		/// IdPlanCapa at the value the caller passed in.
		/// </summary>
		public void execute( ref string aP0_Objeto ,
					 ref long aP1_ClavePrimaria ,
					 ref long aP2_ClaveSecundaria ,
					 ref long aP3_IdPlanCapa )
		{
			this.AV9Objeto = aP0_Objeto;
			this.AV10ClavePrimaria = aP1_ClavePrimaria;
			this.AV11ClaveSecundaria = aP2_ClaveSecundaria;
			this.AV8IdPlanCapa = aP3_IdPlanCapa;
			initialize();
			executePrivate();
			aP0_Objeto=this.AV9Objeto;
			aP1_ClavePrimaria=this.AV10ClavePrimaria;
			aP2_ClaveSecundaria=this.AV11ClaveSecundaria;
			aP3_IdPlanCapa=this.AV8IdPlanCapa;
		}

		public long executeUdp( ref string aP0_Objeto ,
								ref long aP1_ClavePrimaria ,
								ref long aP2_ClaveSecundaria )
		{
			// aP3_IdPlanCapa is a field used as storage here. An unmatched name therefore returns
			// what that field held after the previous call, which is 0 on a new instance.
			execute(ref aP0_Objeto, ref aP1_ClavePrimaria, ref aP2_ClaveSecundaria, ref aP3_IdPlanCapa);
			return AV8IdPlanCapa ;
		}

		public void executeSubmit( ref string aP0_Objeto ,
								   ref long aP1_ClavePrimaria ,
								   ref long aP2_ClaveSecundaria ,
								   ref long aP3_IdPlanCapa )
		{
			getidplancapa stub = new getidplancapa();
			stub.AV9Objeto = aP0_Objeto;
			stub.AV10ClavePrimaria = aP1_ClavePrimaria;
			stub.AV11ClaveSecundaria = aP2_ClaveSecundaria;
			stub.AV8IdPlanCapa = aP3_IdPlanCapa;
			stub.context.SetSubmitInitialConfig(context);
			stub.initialize();
			// The queued instance gets copies of the four values. The ref arguments are refreshed
			// from this instance's fields at once, without waiting.
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),stub);
			aP0_Objeto=this.AV9Objeto;
			aP1_ClavePrimaria=this.AV10ClavePrimaria;
			aP2_ClaveSecundaria=this.AV11ClaveSecundaria;
			aP3_IdPlanCapa=this.AV8IdPlanCapa;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getidplancapa)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("PlanCapacitacion",e);
				throw;
			}
		}

		private void executePrivate( )
		{
			/* GeneXus formulas. */
			if ( StringUtil.StrCmp(AV9Objeto, "CURID") == 0 )
			{
				// The flag records whether the cursor gave any row. If status 101 is reported on
				// the first check, the flag stays 0 and the result becomes 1.
				AV14GXLvl5 = 0;
				/* Using cursor P00DV2 */
				pr_default.execute(0);
				// Status 101 ends the loop. The unconditional break keeps only the first row, so a
				// first row with CurId 41 gives 42.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1502CurId = P00DV2_A1502CurId[0];
					AV14GXLvl5 = 1;
					AV8IdPlanCapa = A1502CurId + 1;
					// Sends the value to the debug procedure as "CURID" plus the number formatted
					// to width 10 with no decimals. Only this branch does this.
					new GeneXus.Programs.debug(context ).execute(  "CURID "+StringUtil.Str( AV8IdPlanCapa, 10, 0));
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				if ( AV14GXLvl5 == 0 )
				{
					AV8IdPlanCapa = 1;
				}
			}
			else if ( StringUtil.StrCmp(AV9Objeto, "CURDOCID") == 0 )
			{
				AV15GXLvl17 = 0;
				/* Using cursor P00DV3 */
				pr_default.execute(1, new Object[] {AV10ClavePrimaria});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1502CurId = P00DV3_A1502CurId[0];
					A1509CurDocId = P00DV3_A1509CurDocId[0];
					AV15GXLvl17 = 1;
					AV8IdPlanCapa = A1509CurDocId + 1;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
				if ( AV15GXLvl17 == 0 )
				{
					AV8IdPlanCapa = 1;
				}
			}
			else if ( StringUtil.StrCmp(AV9Objeto, "CAPACABID") == 0 )
			{
				AV16GXLvl28 = 0;
				/* Using cursor P00DV4 */
				pr_default.execute(2);
				while ( (pr_default.getStatus(2) != 101) )
				{
					A1512CapaCabId = P00DV4_A1512CapaCabId[0];
					AV16GXLvl28 = 1;
					AV8IdPlanCapa = A1512CapaCabId + 1;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(2);
				if ( AV16GXLvl28 == 0 )
				{
					AV8IdPlanCapa = 1;
				}
			}
			else if ( StringUtil.StrCmp(AV9Objeto, "CAPALINID") == 0 )
			{
				AV17GXLvl38 = 0;
				// dynParam gets ClavePrimaria and the current CapaCabId field with the flags
				// shown. This branch sets CapaCabId only inside the loop, so the value passed is
				// whatever earlier code left there.
				pr_default.dynParam(3, new Object[]{ new Object[]{
													 AV10ClavePrimaria ,
													 A1512CapaCabId } ,
													 new int[]{
													 4, 4
													 }
				});
				/* Using cursor P00DV5 */
				pr_default.execute(3, new Object[] {AV10ClavePrimaria});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A1512CapaCabId = P00DV5_A1512CapaCabId[0];
					A1517CapaLinId = P00DV5_A1517CapaLinId[0];
					AV17GXLvl38 = 1;
					AV8IdPlanCapa = A1517CapaLinId + 1;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(3);
				if ( AV17GXLvl38 == 0 )
				{
					AV8IdPlanCapa = 1;
				}
			}
			else if ( StringUtil.StrCmp(AV9Objeto, "CAPACITADOR") == 0 )
			{
				AV18GXLvl49 = 0;
				/* Using cursor P00DV6 */
				pr_default.execute(4);
				while ( (pr_default.getStatus(4) != 101) )
				{
					A1498CapaId = P00DV6_A1498CapaId[0];
					AV18GXLvl49 = 1;
					AV8IdPlanCapa = A1498CapaId + 1;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(4);
				if ( AV18GXLvl49 == 0 )
				{
					AV8IdPlanCapa = 1;
				}
			}
			else if ( StringUtil.StrCmp(AV9Objeto, "CAPAIDRCD") == 0 )
			{
				AV19GXLvl61 = 0;
				/* Using cursor P00DV7 */
				pr_default.execute(5, new Object[] {AV10ClavePrimaria, AV11ClaveSecundaria});
				while ( (pr_default.getStatus(5) != 101) )
				{
					A1512CapaCabId = P00DV7_A1512CapaCabId[0];
					A1517CapaLinId = P00DV7_A1517CapaLinId[0];
					A1540CapaIdRCD = P00DV7_A1540CapaIdRCD[0];
					AV19GXLvl61 = 1;
					AV8IdPlanCapa = A1540CapaIdRCD + 1;
					pr_default.readNext(5);
				}
				pr_default.close(5);
				if ( AV19GXLvl61 == 0 )
				{
					AV8IdPlanCapa = 1;
				}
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
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// The provider writes each column of the current row into index 0 of these arrays.
			// That is why the loops copy index 0 after every execute or readNext.
			scmdbuf = "";
			P00DV2_A1502CurId = new long[1] ;
			P00DV3_A1502CurId = new long[1] ;
			P00DV3_A1509CurDocId = new short[1] ;
			P00DV4_A1512CapaCabId = new long[1] ;
			P00DV5_A1512CapaCabId = new long[1] ;
			P00DV5_A1517CapaLinId = new long[1] ;
			P00DV6_A1498CapaId = new int[1] ;
			P00DV7_A1512CapaCabId = new long[1] ;
			P00DV7_A1517CapaLinId = new long[1] ;
			P00DV7_A1540CapaIdRCD = new long[1] ;
			// The order of the inner arrays must match cursor numbers 0 to 5 in executePrivate and
			// the definitions in getidplancapa__default. Reordering them would misplace the values
			// copied into the A fields.
			pr_default = new DataStoreProvider(context, new getidplancapa__default(),
				new Object[][] {
					new Object[] {
					P00DV2_A1502CurId
					}
					, new Object[] {
					P00DV3_A1502CurId, P00DV3_A1509CurDocId
					}
					, new Object[] {
					P00DV4_A1512CapaCabId
					}
					, new Object[] {
					P00DV5_A1512CapaCabId, P00DV5_A1517CapaLinId
					}
					, new Object[] {
					P00DV6_A1498CapaId
					}
					, new Object[] {
					P00DV7_A1512CapaCabId, P00DV7_A1517CapaLinId, P00DV7_A1540CapaIdRCD
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV14GXLvl5 ;
		private short AV15GXLvl17 ;
		private short A1509CurDocId ;
		private short AV16GXLvl28 ;
		private short AV17GXLvl38 ;
		private short AV18GXLvl49 ;
		private short AV19GXLvl61 ;
		private int A1498CapaId ;
		private long AV10ClavePrimaria ;
		private long AV11ClaveSecundaria ;
		private long AV8IdPlanCapa ;
		private long A1502CurId ;
		private long A1512CapaCabId ;
		private long A1517CapaLinId ;
		private long A1540CapaIdRCD ;
		private string AV9Objeto ;
		private string scmdbuf ;
		private GeneXus.Data.IGxDataStore dsTELLAVIO_MASTER ;
		private GeneXus.Data.IGxDataStore dsMaster ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private string aP0_Objeto ;
		private long aP1_ClavePrimaria ;
		private long aP2_ClaveSecundaria ;
		private long aP3_IdPlanCapa ;
		private IDataStoreProvider pr_default ;
		private long[] P00DV2_A1502CurId ;
		private long[] P00DV3_A1502CurId ;
		private short[] P00DV3_A1509CurDocId ;
		private long[] P00DV4_A1512CapaCabId ;
		private long[] P00DV5_A1512CapaCabId ;
		private long[] P00DV5_A1517CapaLinId ;
		private int[] P00DV6_A1498CapaId ;
		private long[] P00DV7_A1512CapaCabId ;
		private long[] P00DV7_A1517CapaLinId ;
		private long[] P00DV7_A1540CapaIdRCD ;
	}

}

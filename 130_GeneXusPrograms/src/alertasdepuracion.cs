/*
 * Computes a cutoff date from a month count read through pparln40 (6 unless the call changes it)
 * and, unless that count is 99, walks cursor 0's rows for that cutoff. For each row's id it runs
 * cursors 1 and 2 and marks the "EnvCorr1" and "EnvCorre" smart-cache entries updated. execute
 * runs this synchronously on the current instance, while executeSubmit runs it on a thread-pool
 * thread using a fresh instance. cleanup then commits the data store and closes connections when
 * the instance is standalone.
 */
using System;

using GeneXus.Procedure;

using GeneXus;

using GeneXus.Utils;

using GeneXus.Data;

using GeneXus.Data.NTier;

using GeneXus.Application;

namespace GeneXus.Programs {

	

	public class alertasdepuracion:GXProcedure {

		

	public override void cleanup( )

		{

			// Pending changes are committed before the connections close. IsMain is true only for
			// the parameterless constructor, so a context shared with a caller keeps its
			// connections open.
			this.context.CommitDataStores( "alertasdepuracion",pr_default);

			CloseOpenCursors();

			if(IsMain){ context.CloseConnections(); }

			ExitApp();

		}

		

	protected void CloseOpenCursors()

		{

		}



	public override void initialize( )

		{

			GXt_char1 = "";

			GXt_char2 = "";

			AV9fecDepuracion = (DateTime)(DateTime.MinValue);

			scmdbuf = "";

			P00822_A1301ECoId = new int[1] ;

			P00822_A1302ECoFec = new DateTime[] {DateTime.MinValue} ;

			A1302ECoFec = DateTime.MinValue;

			// The first inner array binds cursor 0's two output columns to the P00822 buffers, and
			// each readNext refills element 0. Cursors 1 and 2 bind no output.
			pr_default = new DataStoreProvider(context, new alertasdepuracion__default(),

				new Object[][] {

				    new Object[] {

				    P00822_A1301ECoId, P00822_A1302ECoFec

				    }

				    , new Object[] {

				    }

				    , new Object[] {

				    }

				}

			);

			context.Gx_err = 0;

		}

		private short AV8MantHistoriaMeses ;

		private	short	GXt_int3 ;

		private	int	A1301ECoId ;

		private	String	GXt_char1 ;

		private	String	GXt_char2 ;

		private	String	scmdbuf ;

		private	DateTime	AV9fecDepuracion ;

		private	DateTime	A1302ECoFec ;

		private	IGxDataStore	dsTELLAVIO_MASTER;

		private	IGxDataStore	dsMaster;

		private	IGxDataStore	dsDefault;

		private	IDataStoreProvider	pr_default ;

		private	int[]	P00822_A1301ECoId ;

		private	DateTime[]	P00822_A1302ECoFec ;

		

		

		public alertasdepuracion( )

		{

			context = new GeneXus.Application.GxContext();

			DataStoreUtil.LoadDataStores( context);

			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");

			dsMaster = context.GetDataStore("Master");

			dsDefault = context.GetDataStore("Default");

			

			IsMain = true;

			context.SetDefaultTheme("Humano");

		}



		public alertasdepuracion( IGxContext context )

		{

			this.context = context;

			IsMain = false;

			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");

			dsMaster = context.GetDataStore("Master");

			dsDefault = context.GetDataStore("Default");

			

		}



	

		public void execute()

		{

			initialize();

			executePrivate();

		}



		public void executeSubmit()

	{

		alertasdepuracion objalertasdepuracion;

		objalertasdepuracion = new alertasdepuracion();

		objalertasdepuracion.context.SetSubmitInitialConfig(context);

		objalertasdepuracion.initialize();

		// The new instance is passed as the work-item state, so executePrivateCatch runs the work
		// on that instance and not on this one.
		System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objalertasdepuracion);

	}



	private void executePrivateCatch( object stateInfo )

		{

			try

				{

					alertasdepuracion stateinfoAlertasDepuracion = (alertasdepuracion)stateInfo;

					stateinfoAlertasDepuracion.executePrivate();

				}

				catch (Exception e)

				{

				// The exception is logged and then rethrown, so the failure still surfaces on the
				// worker thread.
				GXUtil.SaveToEventLog( "PlanCapacitacion", e);

				throw;

				}

			

		}



	private void executePrivate()

		{

			AV8MantHistoriaMeses = 6;

			GXt_char1 = "VencDocP";

			GXt_char2 = "MantHisMes";

			GXt_int3 = 0;

			// The month count is passed by ref, so pparln40 may overwrite the default of 6.
			new pparln40(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV8MantHistoriaMeses) ;

			if ( AV8MantHistoriaMeses != 99 )

			{

				AV9fecDepuracion = DateTimeUtil.ServerNow( context, pr_default);

				// Negating the count moves the date backward: with a count of 6, AddMth subtracts
				// six months from the server's current time.
				AV8MantHistoriaMeses = (short)(AV8MantHistoriaMeses*(-1));

				AV9fecDepuracion = DateTimeUtil.AddMth( AV9fecDepuracion, (int)AV8MantHistoriaMeses);

				/* Using cursor P00822 */

				pr_default.execute(0, new Object[] {AV9fecDepuracion});

				// A status of 101 marks the end of cursor 0's rows.
				while ( (pr_default.getStatus(0) != 101) )

				{

					A1301ECoId = P00822_A1301ECoId[0];

					A1302ECoFec = P00822_A1302ECoFec[0];

					/* Using cursor P00823 */

					pr_default.execute(1, new Object[] {A1301ECoId});

					pr_default.close(1);

					dsDefault.SmartCacheProvider.SetUpdated("EnvCorr1") ;

					/* Using cursor P00824 */

					pr_default.execute(2, new Object[] {A1301ECoId});

					pr_default.close(2);

					dsDefault.SmartCacheProvider.SetUpdated("EnvCorre") ;

					pr_default.readNext(0);

				}

				pr_default.close(0);

			}

			cleanup();

		}



	}



}

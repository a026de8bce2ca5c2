/*
 * Deletes one EdFunCap record, named by FunId, CapaCabId and CapaLinId, through a business
 * component and reports the outcome in Ret. executePrivate loads the record into the component and
 * deletes it. It commits the Default data store only when the component reports success; otherwise
 * Ret becomes "N" and nothing is committed here. initialize builds providers for TELLAVIO_MASTER,
 * Master and Default from helper classes that define no cursors. executeSubmit copies the keys
 * onto a fresh instance and runs it on the thread pool, returning this instance's Ret rather than
 * the worker's.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class peliminaeduplancapa : GXProcedure
	{
		/// <summary>
		/// Both constructors look up the data store handles by name, so a procedure sharing a
		/// caller's context uses that context's stores.
		/// </summary>
		IGxDataStore dsTELLAVIO_MASTER ;
		IGxDataStore dsMaster ;
		IGxDataStore dsDefault ;
		/// <summary>
		/// The only provider used after initialize, as the target of the commit.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private int AV11FunId ;
		private long AV8CapaCabId ;
		private long AV9CapaLinId ;
		private string AV12Ret ;
		private string aP3_Ret ;
		private IDataStoreProvider pr_tellavio_master ;
		private IDataStoreProvider pr_master ;
		private GeneXus.Programs.plancapacitacion.SdtEdFunCap AV10EdFunCap ;

		public peliminaeduplancapa( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public peliminaeduplancapa( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( int aP0_FunId ,
							 long aP1_CapaCabId ,
							 long aP2_CapaLinId ,
							 out string aP3_Ret )
		{
			this.AV11FunId = aP0_FunId;
			this.AV8CapaCabId = aP1_CapaCabId;
			this.AV9CapaLinId = aP2_CapaLinId;
			this.AV12Ret = "" ;
			initialize();
			executePrivate();
			aP3_Ret=this.AV12Ret;
		}

		public string executeUdp( int aP0_FunId ,
								  long aP1_CapaCabId ,
								  long aP2_CapaLinId )
		{
			execute(aP0_FunId, aP1_CapaCabId, aP2_CapaLinId, out aP3_Ret);
			return AV12Ret ;
		}

		public void executeSubmit( int aP0_FunId ,
								   long aP1_CapaCabId ,
								   long aP2_CapaLinId ,
								   out string aP3_Ret )
		{
			peliminaeduplancapa objpeliminaeduplancapa;
			objpeliminaeduplancapa = new peliminaeduplancapa();
			objpeliminaeduplancapa.AV11FunId = aP0_FunId;
			objpeliminaeduplancapa.AV8CapaCabId = aP1_CapaCabId;
			objpeliminaeduplancapa.AV9CapaLinId = aP2_CapaLinId;
			objpeliminaeduplancapa.AV12Ret = "" ;
			objpeliminaeduplancapa.context.SetSubmitInitialConfig(context);
			objpeliminaeduplancapa.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(object)(objpeliminaeduplancapa));
			aP3_Ret=this.AV12Ret;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((peliminaeduplancapa)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Delete acts on whatever Load left in the component, so the three keys together must
			// name the record. Success after Delete then decides between commit and "N".
			AV10EdFunCap.Load(AV11FunId, AV8CapaCabId, AV9CapaLinId);
			AV10EdFunCap.Delete();
			if ( AV10EdFunCap.Success() )
			{
				// Only the Default store is committed, and only after Success, so a failed delete
				// leaves nothing committed by this procedure.
				context.CommitDataStores( "peliminaeduplancapa", pr_default);
			}
			else
			{
				// Failure is the only case that writes Ret, so "N" means the delete failed and an
				// empty Ret means it was committed.
				AV12Ret = "N";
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV12Ret = "";
			AV10EdFunCap = new GeneXus.Programs.plancapacitacion.SdtEdFunCap(context);
			// The helpers passed here declare empty cursor lists, so these providers run no
			// queries of their own.
			pr_tellavio_master = new GeneXus.Data.NTier.DataStoreProvider(context, new peliminaeduplancapa__tellavio_master(), new Object[][]{
			});
			pr_master = new GeneXus.Data.NTier.DataStoreProvider(context, new peliminaeduplancapa__master(), new Object[][]{
			});
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new peliminaeduplancapa__default(), new Object[][]{
			});
			context.Gx_err = 0;
		}

	}

}
namespace GeneXus.Programs {
	/// <summary>
	/// Each helper builds its cursor definitions lazily into a static array shared by all
	/// instances, and here that array is always empty. getResults has no cursors to map.
	/// </summary>
	public class peliminaeduplancapa__tellavio_master : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursorList = new Cursor[]{
			};
			return cursorList;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		/// <summary>
		/// Names the data store this helper belongs to. The Default helper below does not override
		/// it.
		/// </summary>
		public override string getDataStoreName( ) {
			return "TELLAVIO_MASTER";
		}

	}

	public class peliminaeduplancapa__master : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursorList = new Cursor[]{
			};
			return cursorList;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public override string getDataStoreName( ) {
			return "MASTER";
		}

	}

	public class peliminaeduplancapa__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursorList = new Cursor[]{
			};
			return cursorList;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

	}

}

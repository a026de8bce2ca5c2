/*
 * Deletes every row that matches one combination of CarId, CoCaFecVig, DCArId and DCDepId from
 * seven tables of the Default data store. execute or executeSubmit stores the four keys in fields,
 * and initialize builds a DataStoreProvider over elivigencia__default. executePrivate then runs
 * cursors 0 through 6 in turn, each bound to the same four values, and marks each table as updated
 * in the smart cache after its delete. cleanup commits and, only for an instance that created its
 * own context, closes the connections. elivigencia__default holds the seven DELETE statements, and
 * their array positions are the cursor numbers that executePrivate passes.
 */
using GeneXus.Data;
using GeneXus.Data.Reports;
using GeneXus.Printer;
using System;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System.Web.UI;
namespace GeneXus.Programs {
	public class elivigencia : GXProcedure {
		/// <summary>
		/// Standalone entry: builds its own context, loads the data stores and sets IsMain, so
		/// cleanup closes the connections this instance opened.
		/// </summary>
		public elivigencia( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano") ;
		}
		/// <summary>
		/// Nested use: shares the caller's context, so IsMain is false and cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public elivigencia( IGxContext context )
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
							 short aP3_DCDepId )
		{
			this.AV8CarId = aP0_CarId;
			this.AV9CoCaFecVig = aP1_CoCaFecVig;
			this.AV10DCArId = aP2_DCArId;
			this.AV11DCDepId = aP3_DCDepId;
			// initialize must run after the keys are stored and before executePrivate, because it
			// creates pr_default, which every cursor call uses.
			initialize();
			executePrivate();
		}

		public void executeSubmit( short aP0_CarId ,
								   DateTime aP1_CoCaFecVig ,
								   short aP2_DCArId ,
								   short aP3_DCDepId )
		{
			elivigencia objelivigencia;
			objelivigencia = new elivigencia();
			objelivigencia.AV8CarId = aP0_CarId;
			objelivigencia.AV9CoCaFecVig = aP1_CoCaFecVig;
			objelivigencia.AV10DCArId = aP2_DCArId;
			objelivigencia.AV11DCDepId = aP3_DCDepId;
			// The queued copy has its own context from the parameterless constructor;
			// SetSubmitInitialConfig takes the submit settings from this instance's context.
			objelivigencia.context.SetSubmitInitialConfig(context);
			objelivigencia.initialize();
			// The delegate is this instance's executePrivateCatch, but the state object is the new
			// copy, so the copy's fields and context are the ones used on the pool thread.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objelivigencia);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((elivigencia)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs under the "PlanCapacitacion" source and then rethrows, so the exception
				// still propagates out of the callback.
				GXUtil.SaveToEventLog("PlanCapacitacion",e);
				throw;
			}
		}

		/// <summary>
		/// Runs the deletes in the fixed order DCReqEsp, DCAtrVal, DCReqIdi, DCReqEdu, DCActPri,
		/// CoCargo, DescCarg. The index passed to execute selects the matching entry in def, so
		/// reordering def changes which table each step clears. No commit runs between steps; the
		/// single CommitDataStores in cleanup follows the seventh delete.
		/// </summary>
		void executePrivate( )
		{
			/* Using cursor P00932 */
			pr_default.execute(0, new Object[] {AV8CarId, AV9CoCaFecVig, AV10DCArId, AV11DCDepId});
			// Closing right after execute is enough because a DELETE cursor returns no rows; both
			// calls must use the same index.
			pr_default.close(0);
			// Tells the smart cache provider that DCReqEsp changed; each later SetUpdated names
			// the table its preceding cursor deleted from.
			dsDefault.SmartCacheProvider.SetUpdated("DCReqEsp") ;
			/* Using cursor P00933 */
			pr_default.execute(1, new Object[] {AV8CarId, AV9CoCaFecVig, AV10DCArId, AV11DCDepId});
			pr_default.close(1);
			dsDefault.SmartCacheProvider.SetUpdated("DCAtrVal") ;
			/* Using cursor P00934 */
			pr_default.execute(2, new Object[] {AV8CarId, AV9CoCaFecVig, AV10DCArId, AV11DCDepId});
			pr_default.close(2);
			dsDefault.SmartCacheProvider.SetUpdated("DCReqIdi") ;
			/* Using cursor P00935 */
			pr_default.execute(3, new Object[] {AV8CarId, AV9CoCaFecVig, AV10DCArId, AV11DCDepId});
			pr_default.close(3);
			dsDefault.SmartCacheProvider.SetUpdated("DCReqEdu") ;
			/* Using cursor P00936 */
			pr_default.execute(4, new Object[] {AV8CarId, AV9CoCaFecVig, AV10DCArId, AV11DCDepId});
			pr_default.close(4);
			dsDefault.SmartCacheProvider.SetUpdated("DCActPri") ;
			/* Using cursor P00937 */
			pr_default.execute(5, new Object[] {AV8CarId, AV9CoCaFecVig, AV10DCArId, AV11DCDepId});
			pr_default.close(5);
			dsDefault.SmartCacheProvider.SetUpdated("CoCargo") ;
			/* Using cursor P00938 */
			pr_default.execute(6, new Object[] {AV8CarId, AV9CoCaFecVig, AV10DCArId, AV11DCDepId});
			pr_default.close(6);
			dsDefault.SmartCacheProvider.SetUpdated("DescCarg") ;
			// cleanup is the last step and also ends the procedure through ExitApp.
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits the data stores of this instance's context under the procedure name, which
			// for a nested instance is the caller's context.
			this.context.CommitDataStores( "elivigencia",pr_default);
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
			// One empty result buffer per cursor, seven in all, matching the seven cursors from
			// getCursors; none is filled, because the cursors are deletes and getResults reads
			// nothing.
			pr_default = new DataStoreProvider(context, new elivigencia__default(),
				new Object[][] {
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					}
				}
			);
			// Clears any error code left on the context before the cursors run.
			context.Gx_err = 0;
		}

		private short AV8CarId ;
		private short AV10DCArId ;
		private short AV11DCDepId ;
		private DateTime AV9CoCaFecVig ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>
	/// Supplies the cursor definitions and parameter binding for the provider built in initialize.
	/// </summary>
	public class elivigencia__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Array position equals the cursor number used in executePrivate; each is an
			// UpdateCursor because the statements change rows and return none.
			Cursor[] cursors = new Cursor[7] ;
			cursors[0] = new UpdateCursor(def[0])
			 ;
			cursors[1] = new UpdateCursor(def[1])
			 ;
			cursors[2] = new UpdateCursor(def[2])
			 ;
			cursors[3] = new UpdateCursor(def[3])
			 ;
			cursors[4] = new UpdateCursor(def[4])
			 ;
			cursors[5] = new UpdateCursor(def[5])
			 ;
			cursors[6] = new UpdateCursor(def[6])
			 ;
			return cursors ;
		}

		/// <summary>
		/// Static, so the definitions are built on the first getCursors call and shared by every
		/// later instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Each statement gets its own parameter list with the same four entries, in the
				// order of the values passed to execute: CarId and both Id keys as Int16,
				// CoCaFecVig as a Date.
				Object[] prmP00932 ;
				prmP00932 = new Object[] {
				new ParDef("@AV8CarId",GXType.Int16,4,0) ,
				new ParDef("@AV9CoCaFecVig",GXType.Date,8,0) ,
				new ParDef("@AV10DCArId",GXType.Int16,4,0) ,
				new ParDef("@AV11DCDepId",GXType.Int16,4,0)
				} ;
				Object[] prmP00933 ;
				prmP00933 = new Object[] {
				new ParDef("@AV8CarId",GXType.Int16,4,0) ,
				new ParDef("@AV9CoCaFecVig",GXType.Date,8,0) ,
				new ParDef("@AV10DCArId",GXType.Int16,4,0) ,
				new ParDef("@AV11DCDepId",GXType.Int16,4,0)
				} ;
				Object[] prmP00934 ;
				prmP00934 = new Object[] {
				new ParDef("@AV8CarId",GXType.Int16,4,0) ,
				new ParDef("@AV9CoCaFecVig",GXType.Date,8,0) ,
				new ParDef("@AV10DCArId",GXType.Int16,4,0) ,
				new ParDef("@AV11DCDepId",GXType.Int16,4,0)
				} ;
				Object[] prmP00935 ;
				prmP00935 = new Object[] {
				new ParDef("@AV8CarId",GXType.Int16,4,0) ,
				new ParDef("@AV9CoCaFecVig",GXType.Date,8,0) ,
				new ParDef("@AV10DCArId",GXType.Int16,4,0) ,
				new ParDef("@AV11DCDepId",GXType.Int16,4,0)
				} ;
				Object[] prmP00936 ;
				prmP00936 = new Object[] {
				new ParDef("@AV8CarId",GXType.Int16,4,0) ,
				new ParDef("@AV9CoCaFecVig",GXType.Date,8,0) ,
				new ParDef("@AV10DCArId",GXType.Int16,4,0) ,
				new ParDef("@AV11DCDepId",GXType.Int16,4,0)
				} ;
				Object[] prmP00937 ;
				prmP00937 = new Object[] {
				new ParDef("@AV8CarId",GXType.Int16,4,0) ,
				new ParDef("@AV9CoCaFecVig",GXType.Date,8,0) ,
				new ParDef("@AV10DCArId",GXType.Int16,4,0) ,
				new ParDef("@AV11DCDepId",GXType.Int16,4,0)
				} ;
				Object[] prmP00938 ;
				prmP00938 = new Object[] {
				new ParDef("@AV8CarId",GXType.Int16,4,0) ,
				new ParDef("@AV9CoCaFecVig",GXType.Date,8,0) ,
				new ParDef("@AV10DCArId",GXType.Int16,4,0) ,
				new ParDef("@AV11DCDepId",GXType.Int16,4,0)
				} ;
				// All seven statements use the same WHERE clause on the four key columns, so one
				// run removes the same key's rows from every table; a table with no match has
				// nothing deleted.
				def= new CursorDef[] {
					new CursorDef("P00932", "DELETE FROM [DCReqEsp]  WHERE [CarId] = @AV8CarId and [CoCaFecVig] = @AV9CoCaFecVig and [DCArId] = @AV10DCArId and [DCDepId] = @AV11DCDepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00932)
					,new CursorDef("P00933", "DELETE FROM [DCAtrVal]  WHERE [CarId] = @AV8CarId and [CoCaFecVig] = @AV9CoCaFecVig and [DCArId] = @AV10DCArId and [DCDepId] = @AV11DCDepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00933)
					,new CursorDef("P00934", "DELETE FROM [DCReqIdi]  WHERE [CarId] = @AV8CarId and [CoCaFecVig] = @AV9CoCaFecVig and [DCArId] = @AV10DCArId and [DCDepId] = @AV11DCDepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00934)
					,new CursorDef("P00935", "DELETE FROM [DCReqEdu]  WHERE [CarId] = @AV8CarId and [CoCaFecVig] = @AV9CoCaFecVig and [DCArId] = @AV10DCArId and [DCDepId] = @AV11DCDepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00935)
					,new CursorDef("P00936", "DELETE FROM [DCActPri]  WHERE [CarId] = @AV8CarId and [CoCaFecVig] = @AV9CoCaFecVig and [DCArId] = @AV10DCArId and [DCDepId] = @AV11DCDepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00936)
					,new CursorDef("P00937", "DELETE FROM [CoCargo]  WHERE [CarId] = @AV8CarId and [CoCaFecVig] = @AV9CoCaFecVig and [DCArId] = @AV10DCArId and [DCDepId] = @AV11DCDepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00937)
					,new CursorDef("P00938", "DELETE FROM [DescCarg]  WHERE [CarId] = @AV8CarId and [CoCaFecVig] = @AV9CoCaFecVig and [DCArId] = @AV10DCArId and [DCDepId] = @AV11DCDepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00938)
				};
			}
		}

		/// <summary>
		/// Empty because no cursor here yields rows.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		/// <summary>
		/// Defers binding to the base class with the ParDef lists attached to each CursorDef.
		/// </summary>
		public void setParameters(int cursor,IFieldSetter stmt, Object[] parms)
		{ base.setParameters(cursor,stmt, parms);
		}
	}

}

/*
 * Computes the next DCNivel id: the largest stored DCNiId plus one, wrapping to 1 when that
 * largest value is 9999 and starting at 1 when the table has no rows. executePrivate opens the one
 * cursor defined by calcdcniid__default through pr_default and reads at most one row. getResults
 * copies that row into the buffer array that initialize registers, and the cursor is closed before
 * cleanup. The result leaves through execute's out parameter.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Reports;
using GeneXus.Application;
using GeneXus.Data;
using System;
using System.Threading;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	public class calcdcniid : GXProcedure
	{
		public calcdcniid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Humano");
		}

		public calcdcniid( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
		}

		public void execute( out short aP0_DCNiId )
		{
			this.AV9DCNiId = 0 ;
			initialize();
			executePrivate();
			aP0_DCNiId=this.AV9DCNiId;
		}

		public short executeUdp( )
		{
			execute(out aP0_DCNiId);
			return AV9DCNiId ;
		}

		public void executeSubmit( out short aP0_DCNiId )
		{
			calcdcniid objcalcdcniid;
			objcalcdcniid = new calcdcniid();
			objcalcdcniid.AV9DCNiId = 0 ;
			objcalcdcniid.context.SetSubmitInitialConfig(context);
			objcalcdcniid.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objcalcdcniid);
			aP0_DCNiId=this.AV9DCNiId;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((calcdcniid)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);throw;
			}
		}

		void executePrivate( )
		{
			// This flag stays 0 unless the loop body runs, so an empty table falls through to the
			// default id of 1.
			AV12GXLvl1 = 0;
			/* Using cursor P008S2 */
			pr_default.execute(0);
			// The query returns the highest DCNiId first, and the unconditional break stops after
			// that one row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1319DCNiId = P008S2_A1319DCNiId[0];
				AV12GXLvl1 = 1;
				// Example: a stored maximum of 41 gives 42, and a maximum of 9999 gives 1.
				if ( ( A1319DCNiId == 9999 ) )
				{
					AV9DCNiId = 1;
				}
				else
				{
					// The addition yields an int, so it is cast back to short.
					AV9DCNiId = (short)(A1319DCNiId+1);
				}
				if (true) break;
			}
			pr_default.close(0);
			if ( AV12GXLvl1 == 0 )
			{
				AV9DCNiId = 1;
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
			scmdbuf = "";
			P008S2_A1319DCNiId = new short[1] ;
			// The inner object array's first slot is the same array that getResults fills for
			// cursor 0, which is how P008S2_A1319DCNiId[0] receives the row.
			pr_default = new DataStoreProvider(context, new calcdcniid__default(),
				new Object[][] {
					new Object[] {
					P008S2_A1319DCNiId
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV9DCNiId ;
		private short AV12GXLvl1 ;
		private short A1319DCNiId ;
		private string scmdbuf ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P008S2_A1319DCNiId ;
		private short aP0_DCNiId ;
	}

	public class calcdcniid__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{
				new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions()
		{
			// def is static, so the definition is built on the first call and reused by every
			// later instance.
			if ( def == null )
			{
				 Object[] prmP008S2;
				 prmP008S2 = new Object[] {
				};
				// The query takes no parameters; NOLOCK reads without taking shared locks, and TOP
				// 1 with DESC yields only the largest id.
				def= new CursorDef[] {
						new CursorDef("P008S2", "SELECT TOP 1 [DCNiId] FROM [DCNivel] WITH (NOLOCK) ORDER BY [DCNiId] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008S2,1, GxCacheFrequency.OFF ,false,true )
					};
			}
		}
		private static CursorDef[] def;
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						return;
			}
		}

		void  GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                       			             	 IFieldSetter stmt ,
                                       			             	 Object[] parms )
        {
 			base.setParameters(cursor, stmt, parms);
        }
	}

}

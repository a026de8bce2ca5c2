/*
 * Works out the next institute id: it reads one value from the first row of cursor 0 and returns
 * that value plus one. If the cursor returns no row, the result is 1. If the row holds 9999, a
 * message is queued and the result stays 0. initialize must run before executePrivate, because it
 * binds the one-element buffer that the cursor fills. executePrivate finishes by calling cleanup.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Search;
using GeneXus.Programs;
using System;
using GeneXus.IO;
using GeneXus.Http;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public class calcmediid : GXProcedure {
		public calcmediid( )    {
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public calcmediid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( out short aP0_MedIId )
		{
			// The reset matters for the 9999 case, which never assigns a result: the caller gets 0
			// instead of a leftover value.
			this.AV9MedIId = 0 ;
			initialize();
			executePrivate();
			aP0_MedIId=this.AV9MedIId;
		}

		public short executeUdp( )
		{
			execute(out aP0_MedIId);
			return AV9MedIId ;
		}

		public void executeSubmit( out short aP0_MedIId )
		{
			calcmediid objcalcmediid;
			objcalcmediid = new calcmediid();
			objcalcmediid.AV9MedIId = 0 ;
			objcalcmediid.context.SetSubmitInitialConfig(context);
			objcalcmediid.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objcalcmediid);
			aP0_MedIId=this.AV9MedIId;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((calcmediid)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// Flags whether the cursor produced a row, so a missing row can be told apart from a
			// found one.
			AV12GXLvl5 = 0 ;
			/* Using cursor P005O2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1224MedIId = P005O2_A1224MedIId[0] ;
				AV12GXLvl5 = 1 ;
				// Examples: a row holding 41 gives 42; a row holding 9999 adds the message and
				// leaves the result at 0, so the short never climbs past 9999.
				if ( (A1224MedIId==9999) )
				{
					base.GX_msglist.addItem("No puede crear más insitutos prestadores de servicios");
				}
				else
				{
					AV9MedIId = (short)(A1224MedIId+1) ;
				}
				// Only the first row is read; any later rows are ignored.
				break;
			}
			pr_default.close(0);
			// The flag is still 0 only when the cursor returned nothing, so numbering starts at 1.
			if ( AV12GXLvl5 == 0 )
			{
				AV9MedIId = 1 ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when the no-argument constructor created this instance's
			// own context; a shared context stays open for its owner.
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
			P005O2_A1224MedIId = new short[1] ;
			pr_default = new DataStoreProvider(context, new calcmediid__default(),
				new Object[][] {
					new Object[] {
					P005O2_A1224MedIId
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV9MedIId ;
		private short AV12GXLvl5 ;
		private short A1224MedIId ;
		private string scmdbuf ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private short aP0_MedIId ;
		private IDataStoreProvider pr_default ;
		private short[] P005O2_A1224MedIId ;
	}

}

/*
 * Looks up a locality description in the comma-delimited file locali.txt in the application path,
 * matching a department id and a locality id. Each record is read as three fields: department id,
 * locality id and description. The first record whose two ids equal the inputs supplies the
 * description. If either input is 0, the open call does not return 0, or no record matches, the
 * description comes back empty. executeSubmit runs the same search on a pool thread over a new
 * instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	using GeneXus.Http.Server;
	public class pleelocali : GXProcedure
	{
		public pleelocali( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public pleelocali( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref short aP0_DepId ,
                          ref short aP1_LolId ,
                          ref String aP2_LolDsc )
		{
			this.AV10DepId = aP0_DepId;
			this.AV8LolId = aP1_LolId;
			this.AV9LolDsc = aP2_LolDsc;
			initialize();
			executePrivate();
			aP0_DepId=this.AV10DepId;
			aP1_LolId=this.AV8LolId;
			aP2_LolDsc=this.AV9LolDsc;
		}

		public String executeUdp( ref short aP0_DepId ,
                                ref short aP1_LolId )
		{
			execute(ref aP0_DepId, ref aP1_LolId, ref aP2_LolDsc);
			return AV9LolDsc ;
		}

		public void executeSubmit( ref short aP0_DepId ,
                                 ref short aP1_LolId ,
                                 ref String aP2_LolDsc )
		{
			pleelocali objpleelocali;
			objpleelocali = new pleelocali();
			objpleelocali.AV10DepId = aP0_DepId;
			objpleelocali.AV8LolId = aP1_LolId;
			objpleelocali.AV9LolDsc = aP2_LolDsc;
			objpleelocali.context.SetSubmitInitialConfig(context);
			objpleelocali.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpleelocali);
			aP0_DepId=this.AV10DepId;
			aP1_LolId=this.AV8LolId;
			aP2_LolDsc=this.AV9LolDsc;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pleelocali)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas */
			AV9LolDsc = "";
			// Zero in either id skips the file altogether and leaves the empty description set
			// above.
			if ( ( AV10DepId != 0 ) && ( AV8LolId != 0 ) )
			{
				GXt_char1 = "";
				new getpathapplication(context ).execute( out  GXt_char1) ;
				AV16NumArch = context.FileIOInstance.dfropen( GXt_char1+"\\locali.txt", 1024, ",", "", "");
				// The records are read only when the open call returns 0.
				if ( AV16NumArch == 0 )
				{
					while ( context.FileIOInstance.dfrnext( ) == 0 )
					{
						GXt_int2 = context.FileIOInstance.dfrgtxt( out  AV13linea, 200);
						AV16NumArch = GXt_int2;
						// Each field is read up to 200 characters and parsed with a dot as decimal
						// separator before the cast to short; the record 3,12,Centro gives DepId1
						// 3, LolId1 12 and the description "Centro".
						AV11DepId1 = (short)(NumberUtil.Val( AV13linea, "."));
						GXt_int2 = context.FileIOInstance.dfrgtxt( out  AV13linea, 200);
						AV16NumArch = GXt_int2;
						AV12LolId1 = (short)(NumberUtil.Val( AV13linea, "."));
						GXt_int2 = context.FileIOInstance.dfrgtxt( out  AV13linea, 200);
						AV16NumArch = GXt_int2;
						AV9LolDsc = StringUtil.Trim( AV13linea);
						// On a match the file is closed here before cleanup, because the return
						// skips the close after the loop.
						if ( ( AV10DepId == AV11DepId1 ) && ( AV12LolId1 == AV8LolId ) )
						{
							AV16NumArch = context.FileIOInstance.dfrclose( );
							cleanup();
							return;
						}
					}
					// The description field still holds the last record read, so it is cleared
					// when the loop ends with no match.
					AV9LolDsc = "";
					AV16NumArch = context.FileIOInstance.dfrclose( );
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			/* GeneXus formulas. */
			GXt_char1 = "";
			AV13linea = "";
			/* Execute Start event if defined. */
			context.Gx_err = 0;
		}

		private short AV10DepId ;
		private short AV8LolId ;
		private short AV16NumArch ;
		private short AV11DepId1 ;
		private short AV12LolId1 ;
		private short GXt_int2 ;
		private String AV9LolDsc ;
		private String GXt_char1 ;
		private String AV13linea ;
		private short aP0_DepId ;
		private short aP1_LolId ;
		private String aP2_LolDsc ;
	}

}

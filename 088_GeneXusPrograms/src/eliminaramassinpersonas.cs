/*
 * Prunes an org-chart tree in place, level by level, dropping items whose branch holds no people.
 * For each item of the collection passed by reference, an item already flagged as having people is
 * kept and its children are pruned by a recursive run. Any other item has its children checked by
 * ramaconpersonas, which answers through a flag, and if that flag comes back false its position
 * number is queued. A second pass removes the queued positions from this level. Each recursive run
 * is a new instance on the caller's context.
 */
using GeneXus.Data.PseudoTypes;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;


namespace GeneXus.Programs
{
	public class eliminaramassinpersonas : GXProcedure
	{
		/// <summary>
		/// Standalone form: it creates and owns its context, so cleanup closes that context's
		/// connections when the run ends.
		/// </summary>
		public eliminaramassinpersonas( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Form used by callers and by this class's own recursion; IsMain stays false, so cleanup
		/// leaves the shared connections open.
		/// </summary>
		public eliminaramassinpersonas( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The pruning changes the collection object the caller passed; the same reference is
		/// handed back through aP0_OrganizationalChartSDT.
		/// </summary>
		public void execute( ref GXBaseCollection<SdtOrganizationalChartSDT_OrganizationalChartSDTItem> aP0_OrganizationalChartSDT )
		{
			this.AV8OrganizationalChartSDT = aP0_OrganizationalChartSDT;
			initialize();
			executePrivate();
			aP0_OrganizationalChartSDT=this.AV8OrganizationalChartSDT;
		}

		public GXBaseCollection<SdtOrganizationalChartSDT_OrganizationalChartSDTItem> executeUdp( )
		{
			execute(ref aP0_OrganizationalChartSDT);
			return AV8OrganizationalChartSDT;
		}

		/// <summary>
		/// Queues the work on a thread-pool thread with a fresh instance that takes the collection
		/// and this context's submit settings; the call returns before pruning happens.
		/// </summary>
		public void executeSubmit( ref GXBaseCollection<SdtOrganizationalChartSDT_OrganizationalChartSDTItem> aP0_OrganizationalChartSDT )
		{
			eliminaramassinpersonas objeliminaramassinpersonas;
			objeliminaramassinpersonas = new eliminaramassinpersonas();
			objeliminaramassinpersonas.AV8OrganizationalChartSDT = aP0_OrganizationalChartSDT;
			objeliminaramassinpersonas.context.SetSubmitInitialConfig(context);
			objeliminaramassinpersonas.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objeliminaramassinpersonas);
			aP0_OrganizationalChartSDT=this.AV8OrganizationalChartSDT;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((eliminaramassinpersonas)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// A failure on the pool thread is written to the event log under
				// "PlanCapacitacion" and then rethrown.
				GXUtil.SaveToEventLog( "PlanCapacitacion", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// Positions are only queued during the scan and deleted afterwards, so the first loop
			// walks a collection whose size does not change.
			AV11CarIdEliminarCollection.Clear();
			AV15GXV1 = 1;
			while ( AV15GXV1 <= AV8OrganizationalChartSDT.Count )
			{
				AV9OrganizationalChartSDTItem = ((SdtOrganizationalChartSDT_OrganizationalChartSDTItem)AV8OrganizationalChartSDT.Item(AV15GXV1));
				if ( AV9OrganizationalChartSDTItem.gxTpr_Tienepersonas )
				{
					GXt_objcol_SdtOrganizationalChartSDT_OrganizationalChartSDTItem1 = AV9OrganizationalChartSDTItem.gxTpr_Children;
					new GeneXus.Programs.eliminaramassinpersonas(context ).execute(  ref GXt_objcol_SdtOrganizationalChartSDT_OrganizationalChartSDTItem1) ;
					AV9OrganizationalChartSDTItem.gxTpr_Children = GXt_objcol_SdtOrganizationalChartSDT_OrganizationalChartSDTItem1;
				}
				else
				{
					GXt_objcol_SdtOrganizationalChartSDT_OrganizationalChartSDTItem2 = AV9OrganizationalChartSDTItem.gxTpr_Children;
					// ramaconpersonas receives the children by reference and sets
					// AV10tienePersonas; whatever collection it hands back is stored on the item
					// again.
					new GeneXus.Programs.ramaconpersonas(context ).execute(  ref GXt_objcol_SdtOrganizationalChartSDT_OrganizationalChartSDTItem2,  ref  AV10tienePersonas) ;
					AV9OrganizationalChartSDTItem.gxTpr_Children = GXt_objcol_SdtOrganizationalChartSDT_OrganizationalChartSDTItem2;
					// Example: an unflagged item with Carid 7 whose branch reports false queues 7,
					// and the second pass then removes items of this level whose Carid is 7.
					if ( ! AV10tienePersonas )
					{
						AV11CarIdEliminarCollection.Add((short)(AV9OrganizationalChartSDTItem.gxTpr_Carid), 0);
					}
				}
				AV15GXV1 = (int)(AV15GXV1+1);
			}
			AV16GXV2 = 1;
			while ( AV16GXV2 <= AV11CarIdEliminarCollection.Count )
			{
				AV12CarIdEliminar = (short)(AV11CarIdEliminarCollection.GetNumeric(AV16GXV2));
				AV17GXV3 = 1;
				while ( AV17GXV3 <= AV8OrganizationalChartSDT.Count )
				{
					AV9OrganizationalChartSDTItem = ((SdtOrganizationalChartSDT_OrganizationalChartSDTItem)AV8OrganizationalChartSDT.Item(AV17GXV3));
					if ( AV9OrganizationalChartSDTItem.gxTpr_Carid == AV12CarIdEliminar )
					{
						// Items are matched by Carid, not by being the object queued earlier; the
						// matching item's current index is found with IndexOf and that entry is
						// removed.
						AV8OrganizationalChartSDT.RemoveItem(AV8OrganizationalChartSDT.IndexOf(AV9OrganizationalChartSDTItem));
					}
					AV17GXV3 = (int)(AV17GXV3+1);
				}
				AV16GXV2 = (int)(AV16GXV2+1);
			}
			cleanup();
		}

		public override void cleanup( )
		{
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

		public override void initialize( )
		{
			AV11CarIdEliminarCollection = new GxSimpleCollection<short>();
			AV9OrganizationalChartSDTItem = new SdtOrganizationalChartSDT_OrganizationalChartSDTItem(context);
			GXt_objcol_SdtOrganizationalChartSDT_OrganizationalChartSDTItem1 = new GXBaseCollection<SdtOrganizationalChartSDT_OrganizationalChartSDTItem>( context, "OrganizationalChartSDTItem", "HumanoV2");
			GXt_objcol_SdtOrganizationalChartSDT_OrganizationalChartSDTItem2 = new GXBaseCollection<SdtOrganizationalChartSDT_OrganizationalChartSDTItem>( context, "OrganizationalChartSDTItem", "HumanoV2");
			context.Gx_err = 0;
		}

		private short AV12CarIdEliminar ;
		private int AV15GXV1 ;
		private int AV16GXV2 ;
		private int AV17GXV3 ;
		private bool AV10tienePersonas ;
		private GxSimpleCollection<short> AV11CarIdEliminarCollection ;
		private GXBaseCollection<SdtOrganizationalChartSDT_OrganizationalChartSDTItem> aP0_OrganizationalChartSDT ;
		private GXBaseCollection<SdtOrganizationalChartSDT_OrganizationalChartSDTItem> AV8OrganizationalChartSDT ;
		private GXBaseCollection<SdtOrganizationalChartSDT_OrganizationalChartSDTItem> GXt_objcol_SdtOrganizationalChartSDT_OrganizationalChartSDTItem1 ;
		private GXBaseCollection<SdtOrganizationalChartSDT_OrganizationalChartSDTItem> GXt_objcol_SdtOrganizationalChartSDT_OrganizationalChartSDTItem2 ;
		private SdtOrganizationalChartSDT_OrganizationalChartSDTItem AV9OrganizationalChartSDTItem ;
	}
}

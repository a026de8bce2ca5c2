/*
 * Reports whether any item in an organizational chart tree, at any depth, has its Tienepersonas
 * flag set. executePrivate walks the given collection in order. For each item without the flag, it
 * calls a new instance on that item's children, sharing the same context. The search therefore
 * goes depth first and stops at the first flagged item. The collection and the flag are passed by
 * ref and handed back after the walk.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Threading;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class ramaconpersonas : GXProcedure
	{
		public ramaconpersonas( )
		{
			// Only a top-level instance built here is main. Nested instances get the caller's
			// context, so their cleanup leaves its connections open.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public ramaconpersonas( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref GXBaseCollection<SdtOrganizationalChartSDT_OrganizationalChartSDTItem> aP0_OrganizationalChartSDT ,
                             ref bool aP1_tienePersonas )
		{
			this.AV8OrganizationalChartSDT = aP0_OrganizationalChartSDT;
			this.AV12tienePersonas = aP1_tienePersonas;
			initialize();
			executePrivate();
			aP0_OrganizationalChartSDT=this.AV8OrganizationalChartSDT;
			aP1_tienePersonas=this.AV12tienePersonas;
		}

		public bool executeUdp( ref GXBaseCollection<SdtOrganizationalChartSDT_OrganizationalChartSDTItem> aP0_OrganizationalChartSDT )
		{
			execute(ref aP0_OrganizationalChartSDT, ref aP1_tienePersonas);
			return AV12tienePersonas ;
		}

		public void executeSubmit( ref GXBaseCollection<SdtOrganizationalChartSDT_OrganizationalChartSDTItem> aP0_OrganizationalChartSDT ,
                                   ref bool aP1_tienePersonas )
		{
			ramaconpersonas objramaconpersonas;
			objramaconpersonas = new ramaconpersonas();
			objramaconpersonas.AV8OrganizationalChartSDT = aP0_OrganizationalChartSDT;
			objramaconpersonas.AV12tienePersonas = aP1_tienePersonas;
			objramaconpersonas.context.SetSubmitInitialConfig(context);
			objramaconpersonas.initialize();
			// The queued instance does the search. The ref arguments are set from this instance's
			// own fields, not from the queued instance's result.
			ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objramaconpersonas);
			aP0_OrganizationalChartSDT=this.AV8OrganizationalChartSDT;
			aP1_tienePersonas=this.AV12tienePersonas;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((ramaconpersonas)stateInfo).executePrivate();
			}
			catch ( Exception ex )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", ex);
				throw;
			}
		}

		void executePrivate( )
		{
			// An empty collection skips the loop and returns false. Example: for items A (flag
			// false, with one child B whose flag is true) and C, A's nested call finds B and
			// returns true, so C is never visited.
			AV12tienePersonas = false;
			AV15GXV1 = 1;
			// Items are read from index 1 up to Count.
			while ( AV15GXV1 <= AV8OrganizationalChartSDT.Count )
			{
				AV9OrganizationalChartSDTItem = ((SdtOrganizationalChartSDT_OrganizationalChartSDTItem)AV8OrganizationalChartSDT.Item(AV15GXV1));
				if ( AV9OrganizationalChartSDTItem.gxTpr_Tienepersonas )
				{
					AV12tienePersonas = true;
					cleanup();
					if (true) return;
				}
				else
				{
					// The children collection goes in by ref and is assigned back to the item, so
					// whatever collection the nested call hands back replaces the original.
					GXt_objcol_SdtOrganizationalChartSDT_OrganizationalChartSDTItem1 = AV9OrganizationalChartSDTItem.gxTpr_Children;
					new ramaconpersonas(context ).execute( ref  GXt_objcol_SdtOrganizationalChartSDT_OrganizationalChartSDTItem1, ref  AV12tienePersonas) ;
					AV9OrganizationalChartSDTItem.gxTpr_Children = GXt_objcol_SdtOrganizationalChartSDT_OrganizationalChartSDTItem1;
					// Staff found below ends the search too: a later sibling's nested call would
					// set the flag back to false.
					if ( AV12tienePersonas )
					{
						cleanup();
						if (true) return;
					}
				}
				AV15GXV1 = (int)(AV15GXV1+1);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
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
			AV9OrganizationalChartSDTItem = new SdtOrganizationalChartSDT_OrganizationalChartSDTItem(context);
			// Holds the children of the item being searched while the nested call runs.
			GXt_objcol_SdtOrganizationalChartSDT_OrganizationalChartSDTItem1 = new GXBaseCollection<SdtOrganizationalChartSDT_OrganizationalChartSDTItem>( context, "OrganizationalChartSDTItem", "HumanoV2");
			context.Gx_err = 0;
		}

		private int AV15GXV1 ;
		private bool AV12tienePersonas ;
		private GXBaseCollection<SdtOrganizationalChartSDT_OrganizationalChartSDTItem> aP0_OrganizationalChartSDT ;
		private bool aP1_tienePersonas ;
		private GXBaseCollection<SdtOrganizationalChartSDT_OrganizationalChartSDTItem> AV8OrganizationalChartSDT ;
		private GXBaseCollection<SdtOrganizationalChartSDT_OrganizationalChartSDTItem> GXt_objcol_SdtOrganizationalChartSDT_OrganizationalChartSDTItem1 ;
		private SdtOrganizationalChartSDT_OrganizationalChartSDTItem AV9OrganizationalChartSDTItem ;
	}

}

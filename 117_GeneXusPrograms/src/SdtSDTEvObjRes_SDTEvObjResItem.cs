/*
 * A serializable data holder with one property per value: each gxTpr_ property reads and writes a
 * protected gxTv_ field and does nothing else. Both constructors call initialize, which sets the
 * string fields to empty and creates the Escalas collection. A fresh item therefore has no null
 * strings and an empty grade list, and its numeric fields start at 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One objective of an evaluated employee's form by objectives (resulevalobj): its id, name and description,
	/// its scale of compliance (EsCOId, its name and its grades, Escalas), its weighting, compliance, result and
	/// observations, as EvObjRes keeps them.
	/// </summary>
	public class SdtSDTEvObjRes_SDTEvObjResItem : GxUserType
	{
		/// <summary>
		/// Used where no context is at hand; initialize still runs, so the item is usable at once.
		/// </summary>
		public SdtSDTEvObjRes_SDTEvObjResItem( )
		{
			/* Constructor for serialization */
			initialize( ) ;
		}

		public SdtSDTEvObjRes_SDTEvObjResItem( IGxContext context ) : base(context)
		{
			initialize( ) ;
		}

		public short gxTpr_Evobid
		{
			get { return gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobid ; }
			set { gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobid = value; }
		}

		public string gxTpr_Evobnom
		{
			get { return gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobnom ; }
			set { gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobnom = value; }
		}

		public string gxTpr_Evobdesc
		{
			get { return gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobdesc ; }
			set { gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobdesc = value; }
		}

		public short gxTpr_Escoid
		{
			get { return gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Escoid ; }
			set { gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Escoid = value; }
		}

		public string gxTpr_Esconom
		{
			get { return gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Esconom ; }
			set { gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Esconom = value; }
		}

		/// <summary>
		/// Evobpond, Evobcump and Evobres are shorts, so only whole numbers from -32768 to 32767
		/// fit.
		/// </summary>
		public short gxTpr_Evobpond
		{
			get { return gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobpond ; }
			set { gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobpond = value; }
		}

		public short gxTpr_Evobcump
		{
			get { return gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobcump ; }
			set { gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobcump = value; }
		}

		public short gxTpr_Evobres
		{
			get { return gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobres ; }
			set { gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobres = value; }
		}

		public string gxTpr_Evobobs
		{
			get { return gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobobs ; }
			set { gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobobs = value; }
		}

		/// <summary>
		/// The setter replaces the collection reference rather than copying the items, so the
		/// assigned collection is then shared between the caller and this item.
		/// </summary>
		public GXBaseCollection<SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem> gxTpr_Escalas
		{
			get { return gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Escalas ; }
			set { gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Escalas = value; }
		}

		public void initialize( )
		{
			gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobnom = "";
			gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobdesc = "";
			gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Esconom = "";
			gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobobs = "";
			// The grade list starts empty and bound to this item's context, with the item type
			// name and the HumanoV2 namespace given to the collection.
			gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Escalas = new GXBaseCollection<SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem>( context, "SDTEvObjRes.SDTEvObjResItem.EscalasItem", "HumanoV2");
		}

		protected short gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobid ;
		protected string gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobnom ;
		protected string gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobdesc ;
		protected short gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Escoid ;
		protected string gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Esconom ;
		protected short gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobpond ;
		protected short gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobcump ;
		protected short gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobres ;
		protected string gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobobs ;
		protected GXBaseCollection<SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem> gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Escalas ;
	}

}

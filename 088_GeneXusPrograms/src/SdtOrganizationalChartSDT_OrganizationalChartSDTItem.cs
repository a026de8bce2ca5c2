/*
 * Holds one node of an org chart tree: Children is a collection of this same type, so the chart
 * can nest to any depth and is walked by descending into each node's Children. Both constructors
 * call initialize, which sets Text and Tooltip to "" and creates an empty Children collection, so
 * a new node is a leaf with no null field. Carid and Tienepersonas are not set there and keep 0
 * and false until a builder assigns them. The setters store whatever reference or value they are
 * given.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// A node of the org chart that organigrama and buscahijos build: its label (HTML), tooltip,
	/// position, whether the position has people, and its children.
	/// </summary>
	public class SdtOrganizationalChartSDT_OrganizationalChartSDTItem : GxUserType
	{
		public SdtOrganizationalChartSDT_OrganizationalChartSDTItem( )
		{
			/* Constructor for serialization */
			initialize( ) ;
		}

		public SdtOrganizationalChartSDT_OrganizationalChartSDTItem( IGxContext context ) : base(context)
		{
			initialize( ) ;
		}

		public string gxTpr_Text
		{
			get { return gxTv_SdtOrganizationalChartSDT_OrganizationalChartSDTItem_Text ; }
			set { gxTv_SdtOrganizationalChartSDT_OrganizationalChartSDTItem_Text = value; }
		}

		public string gxTpr_Tooltip
		{
			get { return gxTv_SdtOrganizationalChartSDT_OrganizationalChartSDTItem_Tooltip ; }
			set { gxTv_SdtOrganizationalChartSDT_OrganizationalChartSDTItem_Tooltip = value; }
		}

		/// <summary>
		/// A short, so the position id ranges from -32768 to 32767.
		/// </summary>
		public short gxTpr_Carid
		{
			get { return gxTv_SdtOrganizationalChartSDT_OrganizationalChartSDTItem_Carid ; }
			set { gxTv_SdtOrganizationalChartSDT_OrganizationalChartSDTItem_Carid = value; }
		}

		/// <summary>
		/// False on a new node until a builder sets it.
		/// </summary>
		public bool gxTpr_Tienepersonas
		{
			get { return gxTv_SdtOrganizationalChartSDT_OrganizationalChartSDTItem_Tienepersonas ; }
			set { gxTv_SdtOrganizationalChartSDT_OrganizationalChartSDTItem_Tienepersonas = value; }
		}

		/// <summary>
		/// Assigning replaces the whole children collection; an empty collection marks a leaf.
		/// </summary>
		public GXBaseCollection<SdtOrganizationalChartSDT_OrganizationalChartSDTItem> gxTpr_Children
		{
			get { return gxTv_SdtOrganizationalChartSDT_OrganizationalChartSDTItem_Children ; }
			set { gxTv_SdtOrganizationalChartSDT_OrganizationalChartSDTItem_Children = value; }
		}

		public void initialize( )
		{
			gxTv_SdtOrganizationalChartSDT_OrganizationalChartSDTItem_Text = "";
			gxTv_SdtOrganizationalChartSDT_OrganizationalChartSDTItem_Tooltip = "";
			// Items of this collection are serialized under the element name
			// "OrganizationalChartSDTItem".
			gxTv_SdtOrganizationalChartSDT_OrganizationalChartSDTItem_Children = new GXBaseCollection<SdtOrganizationalChartSDT_OrganizationalChartSDTItem>( context, "OrganizationalChartSDTItem", "HumanoV2");
		}

		protected string gxTv_SdtOrganizationalChartSDT_OrganizationalChartSDTItem_Text ;
		protected string gxTv_SdtOrganizationalChartSDT_OrganizationalChartSDTItem_Tooltip ;
		protected short gxTv_SdtOrganizationalChartSDT_OrganizationalChartSDTItem_Carid ;
		protected bool gxTv_SdtOrganizationalChartSDT_OrganizationalChartSDTItem_Tienepersonas ;
		protected GXBaseCollection<SdtOrganizationalChartSDT_OrganizationalChartSDTItem> gxTv_SdtOrganizationalChartSDT_OrganizationalChartSDTItem_Children ;
	}
}

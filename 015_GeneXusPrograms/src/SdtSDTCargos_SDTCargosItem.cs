/*
 * Holds one position row as plain fields behind get and set properties, with no logic of its own
 * beyond start values. Both constructors call initialize, so a new item's strings start as "" and
 * its date as DateTime.MinValue, while the three short ids start at 0 as C# fields do.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One row of the position list (cargos): the position, its area, department and level, the
	/// date its description is in force from (none: DateTime.MinValue), and the texts the list is
	/// sorted by (DCArDescOrden, DCDepDescOrden, DCNiDescOrden).
	/// </summary>
	public class SdtSDTCargos_SDTCargosItem : GxUserType
	{
		public SdtSDTCargos_SDTCargosItem( )
		{
			/* Constructor for serialization */
			initialize( ) ;
		}

		/// <summary>
		/// Constructor taking the program's context; it sets the same start values as the
		/// serialization constructor.
		/// </summary>
		public SdtSDTCargos_SDTCargosItem( IGxContext context ) : base(context)
		{
			initialize( ) ;
		}

		/// <summary>
		/// Position id; 0 on a new item.
		/// </summary>
		public short gxTpr_Carid
		{
			get { return gxTv_SdtSDTCargos_SDTCargosItem_Carid ; }
			set { gxTv_SdtSDTCargos_SDTCargosItem_Carid = value; }
		}

		public string gxTpr_Cardesc1
		{
			get { return gxTv_SdtSDTCargos_SDTCargosItem_Cardesc1 ; }
			set { gxTv_SdtSDTCargos_SDTCargosItem_Cardesc1 = value; }
		}

		public short gxTpr_Dcarid
		{
			get { return gxTv_SdtSDTCargos_SDTCargosItem_Dcarid ; }
			set { gxTv_SdtSDTCargos_SDTCargosItem_Dcarid = value; }
		}

		public string gxTpr_Dcardesc
		{
			get { return gxTv_SdtSDTCargos_SDTCargosItem_Dcardesc ; }
			set { gxTv_SdtSDTCargos_SDTCargosItem_Dcardesc = value; }
		}

		public short gxTpr_Dcdepid
		{
			get { return gxTv_SdtSDTCargos_SDTCargosItem_Dcdepid ; }
			set { gxTv_SdtSDTCargos_SDTCargosItem_Dcdepid = value; }
		}

		public string gxTpr_Dcdepdesc
		{
			get { return gxTv_SdtSDTCargos_SDTCargosItem_Dcdepdesc ; }
			set { gxTv_SdtSDTCargos_SDTCargosItem_Dcdepdesc = value; }
		}

		public string gxTpr_Dcnidesc
		{
			get { return gxTv_SdtSDTCargos_SDTCargosItem_Dcnidesc ; }
			set { gxTv_SdtSDTCargos_SDTCargosItem_Dcnidesc = value; }
		}

		public DateTime gxTpr_Cocafecvig
		{
			get { return gxTv_SdtSDTCargos_SDTCargosItem_Cocafecvig ; }
			set { gxTv_SdtSDTCargos_SDTCargosItem_Cocafecvig = value; }
		}

		/// <summary>
		/// The three ...orden texts are separate fields from the shown descriptions, so the sort
		/// text of an area, department or level can differ from the text displayed.
		/// </summary>
		public string gxTpr_Dcardescorden
		{
			get { return gxTv_SdtSDTCargos_SDTCargosItem_Dcardescorden ; }
			set { gxTv_SdtSDTCargos_SDTCargosItem_Dcardescorden = value; }
		}

		public string gxTpr_Dcdepdescorden
		{
			get { return gxTv_SdtSDTCargos_SDTCargosItem_Dcdepdescorden ; }
			set { gxTv_SdtSDTCargos_SDTCargosItem_Dcdepdescorden = value; }
		}

		public string gxTpr_Dcnidescorden
		{
			get { return gxTv_SdtSDTCargos_SDTCargosItem_Dcnidescorden ; }
			set { gxTv_SdtSDTCargos_SDTCargosItem_Dcnidescorden = value; }
		}

		/// <summary>
		/// Resets only the strings and the date; the short ids keep their values, so calling it on
		/// a used item does not clear Carid, Dcarid or Dcdepid.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSDTCargos_SDTCargosItem_Cardesc1 = "";
			gxTv_SdtSDTCargos_SDTCargosItem_Dcardesc = "";
			gxTv_SdtSDTCargos_SDTCargosItem_Dcdepdesc = "";
			gxTv_SdtSDTCargos_SDTCargosItem_Dcnidesc = "";
			gxTv_SdtSDTCargos_SDTCargosItem_Cocafecvig = DateTime.MinValue;
			gxTv_SdtSDTCargos_SDTCargosItem_Dcardescorden = "";
			gxTv_SdtSDTCargos_SDTCargosItem_Dcdepdescorden = "";
			gxTv_SdtSDTCargos_SDTCargosItem_Dcnidescorden = "";
		}

		/// <summary>
		/// Backing fields, protected so that a derived type can reach them directly.
		/// </summary>
		protected short gxTv_SdtSDTCargos_SDTCargosItem_Carid ;
		protected string gxTv_SdtSDTCargos_SDTCargosItem_Cardesc1 ;
		protected short gxTv_SdtSDTCargos_SDTCargosItem_Dcarid ;
		protected string gxTv_SdtSDTCargos_SDTCargosItem_Dcardesc ;
		protected short gxTv_SdtSDTCargos_SDTCargosItem_Dcdepid ;
		protected string gxTv_SdtSDTCargos_SDTCargosItem_Dcdepdesc ;
		protected string gxTv_SdtSDTCargos_SDTCargosItem_Dcnidesc ;
		protected DateTime gxTv_SdtSDTCargos_SDTCargosItem_Cocafecvig ;
		protected string gxTv_SdtSDTCargos_SDTCargosItem_Dcardescorden ;
		protected string gxTv_SdtSDTCargos_SDTCargosItem_Dcdepdescorden ;
		protected string gxTv_SdtSDTCargos_SDTCargosItem_Dcnidescorden ;
	}

}

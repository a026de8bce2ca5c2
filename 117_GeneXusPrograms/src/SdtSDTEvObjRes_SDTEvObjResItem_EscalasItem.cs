/*
 * Holds four values behind get/set properties over protected fields; both constructors call
 * initialize, so the text starts empty instead of null.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One grade of an objective's scale of compliance (EsCuObjV): its id, its text and the range of compliance
	/// (from, to) that it names.
	/// </summary>
	public class SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem : GxUserType
	{
		/// <summary>
		/// Parameterless form for serialization; it still calls initialize.
		/// </summary>
		public SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem( )
		{
			/* Constructor for serialization */
			initialize( ) ;
		}

		public SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem( IGxContext context ) : base(context)
		{
			initialize( ) ;
		}

		public short gxTpr_Escovid
		{
			get { return gxTv_SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem_Escovid ; }
			set { gxTv_SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem_Escovid = value; }
		}

		public string gxTpr_Escovacl
		{
			get { return gxTv_SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem_Escovacl ; }
			set { gxTv_SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem_Escovacl = value; }
		}

		/// <summary>
		/// Both bounds are shorts that start at 0, so an item whose range was never set reads as 0
		/// to 0.
		/// </summary>
		public short gxTpr_Escovpord
		{
			get { return gxTv_SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem_Escovpord ; }
			set { gxTv_SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem_Escovpord = value; }
		}

		public short gxTpr_Escovporh
		{
			get { return gxTv_SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem_Escovporh ; }
			set { gxTv_SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem_Escovporh = value; }
		}

		public void initialize( )
		{
			gxTv_SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem_Escovacl = "";
		}

		protected short gxTv_SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem_Escovid ;
		protected string gxTv_SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem_Escovacl ;
		protected short gxTv_SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem_Escovpord ;
		protected short gxTv_SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem_Escovporh ;
	}

}

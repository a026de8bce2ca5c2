using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One range of an objective scale (a row of EsCuObjV) as mansdtesccuobj keeps it in its list:
	/// the range's number and its percentages from and to.
	/// </summary>
	public class SdtSDTEscCuObj_SDTEscCuObjItem : GxUserType
	{
		public SdtSDTEscCuObj_SDTEscCuObjItem( )
		{
			/* Constructor for serialization */
			initialize( ) ;
		}

		public SdtSDTEscCuObj_SDTEscCuObjItem( IGxContext context ) : base(context)
		{
			initialize( ) ;
		}

		public short gxTpr_Escovid
		{
			get { return gxTv_SdtSDTEscCuObj_SDTEscCuObjItem_Escovid ; }
			set { gxTv_SdtSDTEscCuObj_SDTEscCuObjItem_Escovid = value; }
		}

		public short gxTpr_Escovpord
		{
			get { return gxTv_SdtSDTEscCuObj_SDTEscCuObjItem_Escovpord ; }
			set { gxTv_SdtSDTEscCuObj_SDTEscCuObjItem_Escovpord = value; }
		}

		public short gxTpr_Escovporh
		{
			get { return gxTv_SdtSDTEscCuObj_SDTEscCuObjItem_Escovporh ; }
			set { gxTv_SdtSDTEscCuObj_SDTEscCuObjItem_Escovporh = value; }
		}

		public void initialize( )
		{
		}

		protected short gxTv_SdtSDTEscCuObj_SDTEscCuObjItem_Escovid ;
		protected short gxTv_SdtSDTEscCuObj_SDTEscCuObjItem_Escovpord ;
		protected short gxTv_SdtSDTEscCuObj_SDTEscCuObjItem_Escovporh ;
	}
}

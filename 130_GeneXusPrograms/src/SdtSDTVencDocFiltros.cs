using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The filters of vencdoc (document type, whom to alert, the expiry range) that it keeps in the
	/// session's "SDTVencDocFiltros" when it sends the alerts.
	/// </summary>
	public class SdtSDTVencDocFiltros : GxUserType
	{
		public SdtSDTVencDocFiltros( )
		{
			/* Constructor for serialization */
			initialize( ) ;
		}

		public SdtSDTVencDocFiltros( IGxContext context ) : base(context)
		{
			initialize( ) ;
		}

		public short gxTpr_Tdocid
		{
			get { return gxTv_SdtSDTVencDocFiltros_Tdocid ; }
			set { gxTv_SdtSDTVencDocFiltros_Tdocid = value; }
		}

		public short gxTpr_Alertara
		{
			get { return gxTv_SdtSDTVencDocFiltros_Alertara ; }
			set { gxTv_SdtSDTVencDocFiltros_Alertara = value; }
		}

		public DateTime gxTpr_Docvtodesde
		{
			get { return gxTv_SdtSDTVencDocFiltros_Docvtodesde ; }
			set { gxTv_SdtSDTVencDocFiltros_Docvtodesde = value; }
		}

		public DateTime gxTpr_Docvtohasta
		{
			get { return gxTv_SdtSDTVencDocFiltros_Docvtohasta ; }
			set { gxTv_SdtSDTVencDocFiltros_Docvtohasta = value; }
		}

		public void initialize( )
		{
			gxTv_SdtSDTVencDocFiltros_Docvtodesde = DateTime.MinValue;
			gxTv_SdtSDTVencDocFiltros_Docvtohasta = DateTime.MinValue;
		}
		protected short gxTv_SdtSDTVencDocFiltros_Tdocid ;
		protected short gxTv_SdtSDTVencDocFiltros_Alertara ;
		protected DateTime gxTv_SdtSDTVencDocFiltros_Docvtodesde ;
		protected DateTime gxTv_SdtSDTVencDocFiltros_Docvtohasta ;
	}
}

using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The values of a typed search condition, as valcondw splits it (the ends of a range a:b as two values):
	/// Valores, a list of texts. In no part: written from valcondw, which fills it, and busdatpers, which reads it.
	/// </summary>
	public class SdtSdtValores : GxUserType
	{
		public SdtSdtValores( )
		{
			/* Constructor for serialization */
			initialize( ) ;
		}

		public SdtSdtValores( IGxContext context ) : base(context)
		{
			initialize( ) ;
		}

		public GxSimpleCollection<string> gxTpr_Valores
		{
			get { return gxTv_SdtSdtValores_Valores ; }
			set { gxTv_SdtSdtValores_Valores = value; }
		}

		public void initialize( )
		{
			gxTv_SdtSdtValores_Valores = new GxSimpleCollection<string>();
		}

		protected GxSimpleCollection<string> gxTv_SdtSdtValores_Valores ;
	}
}

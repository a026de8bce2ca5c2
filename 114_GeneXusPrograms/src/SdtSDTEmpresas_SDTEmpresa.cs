using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One company of the list kept in the session under "Empresas": the name of its database.
	/// </summary>
	public class SdtSDTEmpresas_SDTEmpresa : GxUserType
	{
		public SdtSDTEmpresas_SDTEmpresa( )
		{
			/* Constructor for serialization */
			gxTv_SdtSDTEmpresas_SDTEmpresa_Nombrebd = "";
		}

		public SdtSDTEmpresas_SDTEmpresa( IGxContext context ) : base(context)
		{
			gxTv_SdtSDTEmpresas_SDTEmpresa_Nombrebd = "";
		}

		public string gxTpr_Nombrebd
		{
			get {
				return gxTv_SdtSDTEmpresas_SDTEmpresa_Nombrebd ;
			}

			set {
				gxTv_SdtSDTEmpresas_SDTEmpresa_Nombrebd = value;
			}

		}

		protected string gxTv_SdtSDTEmpresas_SDTEmpresa_Nombrebd ;
	}

}
